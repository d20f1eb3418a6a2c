/// <summary>
/// Per-small-stage record of stageID, times, star and buyTimes; both constructors set all four to
/// zero or the given ID.
/// </summary>
public class C_BossIroIroInfoOfTargetSmallStage
{
	public C_BossIroIroInfoOfTargetSmallStage(int inputStargeID)
	{
		this.stageID = inputStargeID;
		this.times = 0;
		this.star = 0;
		this.buyTimes = 0;
	}

	public C_BossIroIroInfoOfTargetSmallStage()
	{
		this.stageID = 0;
		this.times = 0;
		this.star = 0;
		this.buyTimes = 0;
	}

	/// <summary>
	/// Clears buyTimes, and clears times only when it is positive, so negative times and the star
	/// count are kept.
	/// </summary>
	public void Reset()
	{
		if (this.times > 0)
		{
			this.times = 0;
		}
		this.buyTimes = 0;
	}

	public int stageID;

	public int times;

	public int star;

	public int buyTimes;
}
