/// <summary>
/// Plain data holder: an ID and an isUnlock flag.
/// </summary>
public class C_GambleStoneMasterInfo
{
	public C_GambleStoneMasterInfo()
	{
	}

	public int ID;

	public bool isUnlock;
}
