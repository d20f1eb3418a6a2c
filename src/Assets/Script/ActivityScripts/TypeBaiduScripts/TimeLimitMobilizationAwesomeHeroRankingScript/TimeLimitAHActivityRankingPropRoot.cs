/*
 * Builds the ranking rows by creating one prop per entry in the response's detail list, then
 * filling each row from the entry at the same index.
 */
using UnityEngine;

public class TimeLimitAHActivityRankingPropRoot : UICustomPropRoot
{
    public TimeLimitAHActivityRankingPropRoot()
    {

    }

    public void ApplyInfo(C_ActivityRankInfo inputRankInfo)
    {
        this.CreateProp(inputRankInfo.rankDetailList.Count);
        for (int i = 0; i < this.customPropList.Count; i++)
        {
            (this.customPropList[i].GetComponent<TimeLimitAHActivityRankingProp>()).ApplyInfo(inputRankInfo.rankDetailList[i]);
        }
    }
}
