/// <summary>
/// Plain data holder of needTotalNum, luckyPlayerName and luckyRecharge, with no behavior.
/// </summary>
public class C_DialLuckyInfo
{
	public C_DialLuckyInfo()
	{
	}

	public int needTotalNum;

	public string luckyPlayerName;

	public int luckyRecharge;
}
