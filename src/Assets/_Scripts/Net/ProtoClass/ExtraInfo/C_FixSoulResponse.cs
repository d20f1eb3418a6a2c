/// <summary>
/// Plain data holder of five int fields, the first being result.
/// </summary>
public class C_FixSoulResponse
{
	public C_FixSoulResponse()
	{
	}

	public int result;

	public int soulLevel;

	public int soulPt;

	public int soul;

	public int soulID;
}
