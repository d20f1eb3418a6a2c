/// <summary>
/// Plain data holder of three ints: result, curBreakRank and weaponID.
/// </summary>
public class C_AlchemyBreakResponse
{
	public C_AlchemyBreakResponse()
	{
	}

	public int result;

	public int curBreakRank;

	public int weaponID;
}
