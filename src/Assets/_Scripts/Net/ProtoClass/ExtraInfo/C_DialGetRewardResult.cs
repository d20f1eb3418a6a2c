/*
 * Plain data holder: result, two IDs and two C_Item lists that start null.
 */
using System.Collections.Generic;

public class C_DialGetRewardResult
{
	public C_DialGetRewardResult()
	{
	}

	public int result;

	public List<C_Item> rewardList;

	public int mainID;

	public int acitivityID;

	public List<C_Item> newRewardList;
}
