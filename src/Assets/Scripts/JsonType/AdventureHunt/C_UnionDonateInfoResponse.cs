/*
 * Donation status: result, progress, donated flag, today's donation count, and reached and gotten
 * reward id lists.
 */
using System.Collections.Generic;

public class C_UnionDonateInfoResponse {
	public int result;

	public int process;

	public bool hasDonated; //20160709 - Add today2ndTime check
	public int todayAlreadyDonatedNum;

	public List<int> reachedRewardList = new List<int>();
	public List<int> gottenRewardList = new List<int>();
}
