using System.Collections.Generic;

/// <summary>
/// Plain data holder: result, an unlock flag, onekeyResultType, and reward and nested master-info
/// lists that stay null until assigned.
/// </summary>
public class C_GambleStoneResponse
{
	public C_GambleStoneResponse()
	{
	}

	public int result;

	public List<C_GambleStoneReward> gamebleStoneRewardList;

	public bool isUnlockNext;

	public List<List<C_GambleStoneMasterInfo>> masterInfoListList;

	public int onekeyResultType;
}
