/// <summary>
/// Result code, amount, money spent, first-purchase flag and diamonds gained.
/// </summary>
public class C_BuyDiamandResponse
{
	public int result;
	public int amount;
	public int MoneyMinus;
	public bool isFirst;
	public int diamandGet;
}
