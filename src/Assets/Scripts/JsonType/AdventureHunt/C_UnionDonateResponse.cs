/*
 * Reply to a donation: progress, reward id lists, gained progress and exp, a critical flag, and
 * union gold.
 */
using System.Collections.Generic;

public class C_UnionDonateResponse {
	public int result;
	public int process;
	//gotten process
	public List<int> reachedRewardList;
	public List<int> gottenRewardList;
	public int gottenProcess;
	public double gottenExp;

	public bool isCritical;
	
	//7.28 新增聯盟倉庫金幣數據
	public int unionGold;
}
