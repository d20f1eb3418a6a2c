/// <summary>
/// The numeric codes for type are listed on that field.
/// </summary>
public class C_BuyTimesResponse
{
	public int result;
	public int type;//1竞技场 2哥布林 3小怪魔 4骷髏頭
	public int battleTimes;
	public int buyTimes;
}
