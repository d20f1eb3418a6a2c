/*
 * Creates one row per reward entry and fills each one; the loop runs over customPropList, so that
 * list must not have more entries than inputInfoList.
 */
using System;
using System.Collections.Generic;

public class GeneralRankingActivityRewardPropRoot : UICustomPropRoot
{
	public void ApplyInfo(List<C_ActivityRankReward> inputInfoList)
	{
		this.CreateProp(inputInfoList.Count);
		for (int i = 0; i < this.customPropList.Count; i++)
		{
			this.customPropList[i].GetComponent<GeneralRankingActivityRewardProp>().ApplyInfo(inputInfoList[i]);
		}
	}
}
