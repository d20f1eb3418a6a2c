/// <summary>
/// Result code, item, count and diamonds spent for a purchase.
/// </summary>
public class C_DiamondBuyCommodityResponse
{
	public int result;
	public int itemID;
	public int itemNum;
	public int diamondCost;
}
