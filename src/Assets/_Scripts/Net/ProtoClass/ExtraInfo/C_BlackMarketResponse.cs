/// <summary>
/// Plain data holder: an int result and a C_BlackMarketInfo.
/// </summary>
public class C_BlackMarketResponse
{
	public C_BlackMarketResponse()
	{
	}

	public int result;

	public C_BlackMarketInfo blackMarket;
}
