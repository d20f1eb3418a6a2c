/*
 * Shows one reward cell in the mail detail: either item type is passed to its GeneralItem, and
 * SetVisibility toggles only the claimed mark over it.
 */
using UnityEngine;

public class MailDetailRewardProp : UICustomProp {
    
    public GeneralItem theGeneralItem;
    public GameObject claimedMark;

    public void ApplyInfo(C_RewardItem inputRewardItem)
    {
        theGeneralItem.ApplyInfo(inputRewardItem);
    }
    public void ApplyInfo(C_Item inputItem)
    {
        theGeneralItem.ApplyInfo(inputItem);
    }

    public void SetVisibility(bool inputVisibility)
    {
        claimedMark.SetActive(inputVisibility);
    }
}
