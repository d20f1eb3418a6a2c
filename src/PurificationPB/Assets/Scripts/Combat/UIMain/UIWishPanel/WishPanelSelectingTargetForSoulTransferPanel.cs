/*
 * Lists candidate retinues and weapons for one soul-transfer slot and reports the picked entry
 * back to the wish panel. The bool given to ApplyInfo is kept, and SelectTarget later uses it to
 * decide whether the pick fills the source slot or the destination slot.
 */
using System.Collections.Generic;
using UnityEngine;

public class WishPanelSelectingTargetForSoulTransferPanel : MonoBehaviour
{
    public WishPanelSelectingTargetFSTPPropRoot theFSTPPropRoot;

    public void ApplyInfo(List<C_Retinue> inputRetinueList, List<C_Weapon> inputWeaponList,bool inputIsForFromSlot)
    {
        this.isForFromSlotCache = inputIsForFromSlot;
        List<WishPanelSelectingTargetFSTPPropData> collectedWishPanelSTFSTPPropData = new List<WishPanelSelectingTargetFSTPPropData>();
        // Retinues are added first, then weapons, so the props show all retinues before any
        // weapon.
        for(int i = 0; i < inputRetinueList.Count; ++i)
        {
            collectedWishPanelSTFSTPPropData.Add(new WishPanelSelectingTargetFSTPPropData(inputRetinueList[i]));
        }
        for (int i = 0; i < inputWeaponList.Count; ++i)
        {
            collectedWishPanelSTFSTPPropData.Add(new WishPanelSelectingTargetFSTPPropData(inputWeaponList[i]));
        }
        this.theFSTPPropRoot.ApplyInfo(collectedWishPanelSTFSTPPropData);
    }

    private bool isForFromSlotCache;


    /// <summary>
    /// Sends the data as the first argument for the source slot and as the second argument for the
    /// destination slot, leaving the other argument null.
    /// </summary>
    public void SelectTarget(WishPanelSelectingTargetFSTPPropData dataCache)
    {
        if(this.isForFromSlotCache)
        {
            UIMain.Instance.theWishPanel.SelectTargetFromFSTP(dataCache, null);
        }
        else
        {
            UIMain.Instance.theWishPanel.SelectTargetFromFSTP(null, dataCache);
        }
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.theWishPanel.ShiftToSoulTransferPanel();
    }
}
