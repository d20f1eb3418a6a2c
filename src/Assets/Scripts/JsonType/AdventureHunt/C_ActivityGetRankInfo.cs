/*
 * Carries one activity ranking: its definition, the ranked entries, the reward brackets and the
 * current player's own entry, with each list and that entry starting as empty instances.
 */
using System.Collections.Generic;

public class C_ActivityGetRankInfo {

	public int mainID;

	public C_ActivityRankItem rankItem;
	public List<C_ActivityRankDetail> rankDetailList = new List<C_ActivityRankDetail>();
	public List<C_ActivityRankReward> rewardList = new List<C_ActivityRankReward>();

	public C_ActivityRankDetail playerRankDetail = new C_ActivityRankDetail();

}
