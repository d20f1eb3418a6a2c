/*
 * Result code and item list for the first recharge reward.
 */
using System.Collections.Generic;

public class C_FirstRechargeReward
{
	public int result;
	public List<C_Item> rewardItemList;
}
