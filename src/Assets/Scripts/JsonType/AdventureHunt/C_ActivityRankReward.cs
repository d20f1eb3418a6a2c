/*
 * Pairs two rank numbers with the items they reward; the item list starts empty.
 */
using System.Collections.Generic;

public class C_ActivityRankReward {

	public int lastRank;
	public int rank;
	public List<C_Item> rewardItemList = new List<C_Item>();
}
