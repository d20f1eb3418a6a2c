/*
 * The player's union state: gold, union ID, quit time, boss challenge and claim flags, and pending
 * application IDs.
 */
using System.Collections.Generic;

public class C_UnionInfo {
	public int unionGold = 0;
	public int unionID = 0;//工会ID
	public long lastQuitTime = 0;
	public int bossChallengeTimes = 0;
	public bool bossBoxClaimed = false;
	public bool bossUnionGoldClaimed = false;

	public List<int> unionApplyIDList = new List<int>();//公会申请ID列表
}
