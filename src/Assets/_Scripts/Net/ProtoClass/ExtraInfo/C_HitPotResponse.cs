/// <summary>
/// Plain data holder: result, two IDs and a C_BlackMarketInfo.
/// </summary>
public class C_HitPotResponse
{
	public C_HitPotResponse()
	{
	}

	public int result;

	public int showPlayerHitId;

	public int npcPotID;

	public C_BlackMarketInfo blackMarket;
}
