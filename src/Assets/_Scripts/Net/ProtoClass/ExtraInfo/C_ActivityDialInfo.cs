/*
 * Plain data holder for a dial activity: int counters, start and end times kept as strings, and
 * four lists (three of C_Item, one of C_DialLuckyInfo), each created empty at construction.
 */
using System.Collections.Generic;

public class C_ActivityDialInfo
{
	public C_ActivityDialInfo()
	{
	}

	public int itemID;

	public string startTime;

	public string endTime;

	public int currentNum;

	public int maxNum;

	public int mainID;

	public int curTotalNum;

	public int nextNeedTotalNum;

	public int playerRechargeNum;

	public List<C_Item> rewardList = new List<C_Item>();

	public List<C_Item> luckyRewardList = new List<C_Item>();

	public List<C_Item> drawRewardList = new List<C_Item>();

	public List<C_DialLuckyInfo> luckyInfolist = new List<C_DialLuckyInfo>();
}
