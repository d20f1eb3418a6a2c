/*
 * Builds one MailDetailRewardProp per reward through CreateProp and fills each in list order,
 * converting activity items with GetCItemVersion first. SetClaimedMarkVisibility sets the same
 * mark state on every prop.
 */
using UnityEngine;
using System.Collections.Generic;

public class MailDetailRewardPropRoot : UICustomPropRoot {

    public UIScrollView theScrollView;

    public void ApplyInfo(List<C_RewardItem> inputRewardItemList)
    {
        CreateProp(inputRewardItemList.Count);
        for (int i = 0; i < customPropList.Count; ++i)
        {
            customPropList[i].GetComponent<MailDetailRewardProp>().ApplyInfo(inputRewardItemList[i]);
        }
    }

    public void ApplyInfo(List<C_ActivityItem> inputActivityItemList)
    {
        CreateProp(inputActivityItemList.Count);
        for(int i = 0; i < customPropList.Count; ++i)
        {
            customPropList[i].GetComponent<MailDetailRewardProp>().ApplyInfo(inputActivityItemList[i].GetCItemVersion());
        }
    }

    public void SetClaimedMarkVisibility(bool inputVisibility)
    {
        for (int i = 0; i < customPropList.Count; ++i)
        {
            customPropList[i].GetComponent<MailDetailRewardProp>().SetVisibility(inputVisibility);
        }
    }
}
