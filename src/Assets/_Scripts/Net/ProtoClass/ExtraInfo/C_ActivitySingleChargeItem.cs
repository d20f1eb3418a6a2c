/*
 * Plain data holder for one single-charge entry; unlike the lists in its sibling classes, reward
 * has no initializer and starts null.
 */
using System.Collections.Generic;

public class C_ActivitySingleChargeItem
{
	public C_ActivitySingleChargeItem()
	{
	}

	public int id;

	public string endTime;

	public int currentNum;

	public int maxNum;

	public List<C_ActivityItem> reward;

	public int rewardGotten;

	public string startTime;

	public int needRechargeNum;
}
