/*
 * Creates one row per entry, then applies entry i to row i, so CreateProp must yield at least as
 * many rows as entries.
 */
using System;
using System.Collections.Generic;

public class GeneralRankingActivityRankingPropRoot : UICustomPropRoot
{
	public void ApplyInfo(List<C_ActivityRankDetail> inputInfoList)
	{
		this.CreateProp(inputInfoList.Count);
		for (int i = 0; i < inputInfoList.Count; i++)
		{
			this.customPropList[i].GetComponent<GeneralRankingActivityRankingProp>().ApplyInfo(inputInfoList[i]);
		}
	}
}
