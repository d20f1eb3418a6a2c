/// <summary>
/// Result code, store, item bought and any relic gained.
/// </summary>
public class C_SecretStoreBuyItemResponse
{
	public int result;
	public int storeID;
	public int storeItemID;
	public int getRelicID;
}
