/// <summary>
/// Plain data holder of three ints: soulLevel, soulPoint and soulID.
/// </summary>
public class C_FixSoulInfo
{
	public C_FixSoulInfo()
	{
	}

	public int soulLevel;

	public int soulPoint;

	public int soulID;
}
