/*
 * Union donation progress overall, plus per-donation progress, reached and claimed reward IDs, and
 * donated flag.
 */
using System.Collections.Generic;

public class C_UnionDonateInfo {
	public int process = 0;
	public List<C_UnionDonateDetail> detailList;
}

public class C_UnionDonateDetail
{
	public int id = 0;
	public int process = 0;
	public List<int> reachedReward;
	public List<int> gottenReward;
	public bool hasDonated = false;
}
