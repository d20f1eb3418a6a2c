/*
 * Builds the daily task list from vitality info: it sorts the items and feeds each one to a
 * DailyTaskProp row. After a confirmed claim, it marks the registered item as collected and
 * rebuilds the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class DailyTaskPropRoot : UICustomPropRoot
{
    
    public DailyTaskListPanel theDailyTaskListPanel;
    List<C_VitalityItem> vitalityItemList = new List<C_VitalityItem>();
    C_VitalityInfo vitalityInfoCache;
    /// <summary>
    /// Holds -1 until a claim registers an ID.
    /// </summary>
    int vitalityIDWaitingForServerComfirm = -1;

    public void ApplyInfo(C_VitalityInfo inputVitalityInfo)
    {
        vitalityInfoCache = inputVitalityInfo;
        vitalityItemList.Clear();
        vitalityItemList.AddRange(inputVitalityInfo.vitalityItemList);
        vitalityItemList.Sort(CompareVitalityItem);
        CreateProp(vitalityItemList.Count);
        for (int i = 0; i < vitalityItemList.Count; i++)
        {
            customPropList[i].GetComponent<DailyTaskProp>().ApplyInfo(vitalityItemList[i]);
        }
    }
    /// <summary>
    /// Sorts items not yet collected first, then finished items before unfinished ones, then by
    /// ascending vitalityID. For example, a finished but uncollected ID 5 precedes an unfinished ID
    /// 2, which precedes a collected ID 1. When exactly one of the two items is null, the null one
    /// sorts last.
    /// </summary>
    static int CompareVitalityItem(C_VitalityItem a, C_VitalityItem b)
    {
        if (a == null && b != null)
        {
            return 1;
        }
        if (a != null && b == null)
        {
            return -1;
        }
        int AisGotten = a.isGotten ? 0 : 1;
        int BisGotten = b.isGotten ? 0 : 1;
        int AisFinished = a.isFinished ? 1 : 0;
        int BisFinished = b.isFinished ? 1 : 0;

        if (AisGotten > BisGotten)
        {
            return -1;
        }
        if (AisGotten < BisGotten)
        {
            return 1;
        }
        if (AisFinished > BisFinished)
        {
            return -1;
        }
        if (AisFinished < BisFinished)
        {
            return 1;
        }
        if (a.vitalityID < b.vitalityID)
        {
            return -1;
        }
        if (a.vitalityID > b.vitalityID)
        {
            return 1;
        }
        return 0;
    }

    public void OnClaimRewardServerConfirmed()
    {
        for (int i = 0; i < vitalityInfoCache.vitalityItemList.Count; i++)
        {
            if(vitalityInfoCache.vitalityItemList[i].vitalityID == vitalityIDWaitingForServerComfirm)
            {
                vitalityInfoCache.vitalityItemList[i].isGotten = true;
            }
        }

        // Reapplying the cached info re-sorts the list, so the newly collected item moves toward
        // the end.
        ApplyInfo(vitalityInfoCache);
    }

    public void RegisterClaimRewardVitalityItemID(int inputVitalityID)
    {
        vitalityIDWaitingForServerComfirm = inputVitalityID;
    }
}
