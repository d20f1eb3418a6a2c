/// <summary>
/// Plain data holder: result, showCaptureId and a C_BlackMarketInfo.
/// </summary>
public class C_CapturePotResponse
{
	public C_CapturePotResponse()
	{
	}

	public int result;

	public int showCaptureId;

	public C_BlackMarketInfo blackMarket;
}
