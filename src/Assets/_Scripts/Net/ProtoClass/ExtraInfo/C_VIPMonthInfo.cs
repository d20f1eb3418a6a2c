/// <summary>
/// Data for one VIP month entry; its only constructor takes all four fields, so none of them can be
/// left out.
/// </summary>
public class C_VIPMonthInfo
{
	public C_VIPMonthInfo(int inputID, long inputVIPLastDate, long inputLastRewardDate, bool inputGetFirst)
	{
		id = inputID;
		vipLastDate = inputVIPLastDate;
		lastRewardDate = inputLastRewardDate;
		getFirst = inputGetFirst;
	}

	public int id;
	public long vipLastDate;
	public long lastRewardDate;
	public bool getFirst;
}
