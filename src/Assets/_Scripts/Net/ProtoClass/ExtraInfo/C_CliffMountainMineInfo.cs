/// <summary>
/// Plain data holder for one mine: type, level, counts, an opponent and two long times.
/// </summary>
public class C_CliffMountainMineInfo
{
	public C_CliffMountainMineInfo()
	{
	}

	public int id;

	public int mineType;

	public int level;

	public int outputNum;

	public C_OpponentInfo opponentInfo;

	public long ownTime;

	public int remainNum;

	public long quitTime;
}
