/// <summary>
/// One target: description, type, BigDecimal max and current progress, achieved and gotten flags,
/// peak info and reward.
/// </summary>
public class C_TimesTargetItem
{
	public int id;
	public string description;
	public int type;
	public BigDecimal maxNum;
	public BigDecimal currentNum;
	public bool achieved;
	public bool gotten;
	public string peakName;
	public C_Reward rewardItem;
	public int peakID;
}
