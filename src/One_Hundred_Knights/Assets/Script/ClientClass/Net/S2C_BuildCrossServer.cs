/// <summary>
/// Data holders for entering the peak arena: a result code and a nested info object with counts, an
/// end time in milliseconds and grade percentages.
/// </summary>
public class C_EnterPeakArenaResponse
{
	public int result;
	public C_PeakArenaInfoResponse peakArenaInfo;
	public C_EnterPeakArenaResponse ()
	{
	}
}

public class C_PeakArenaInfoResponse
{
	public int totalChallengeTimes;
	public int totalBuyTimes;
	public long endTimeMS;
	public C_PAPlayerInfo paPlayerInfo;
	public int totalPlayerNum;
	public int upGradePercent;
	public int stayGradePercent;
	public C_PeakArenaInfoResponse ()
	{

	}
}
