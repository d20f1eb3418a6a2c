/// <summary>
/// Result code, stage, rank, bought count and battle count after a purchase.
/// </summary>
public class C_BuyStageBossResponse
{
	public int result;
	public int stageID;
	public int rankID;
	public int buyTimes;
	public int battleTimes;
}
