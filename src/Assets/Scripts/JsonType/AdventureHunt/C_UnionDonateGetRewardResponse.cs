/*
 * Reply to claiming donation rewards: result, claimed ids and reward items.
 */
using System.Collections.Generic;

public class C_UnionDonateGetRewardResponse {
	public int result;
	public List<int> gottenRewardList;
	public List<C_Item> rewardItemList = new List<C_Item>();
}
