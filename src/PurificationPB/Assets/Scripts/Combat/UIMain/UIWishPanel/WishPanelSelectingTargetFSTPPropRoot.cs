/*
 * Backs the soul-transfer target picker. A data object carries either a retinue or a weapon, and
 * each prop shows the matching list view for it. A click passes that data to the wish panel's FSTP
 * panel, which decides which slot it fills. The prop root creates one prop per data entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingTargetFSTPPropData : VellaVexPropData
{
    public C_Retinue relatedRetinue;
    public C_Weapon relatedWeapon;

    /// <summary>
    /// Each constructor sets exactly one of the two references and leaves the other null.
    /// </summary>
    public WishPanelSelectingTargetFSTPPropData(C_Retinue inputRetinue)
    {
        this.relatedRetinue = inputRetinue;
        this.relatedWeapon = null;
    }

    public WishPanelSelectingTargetFSTPPropData(C_Weapon inputWeapon)
    {
        this.relatedRetinue = null;
        this.relatedWeapon = inputWeapon;
    }
}

public class WishPanelSelectingTargetFSTPProp : UICustomProp
{
    public EquipmentListPanelSingleEquipmentProp theEquipmentPart;

    public RetinueListRetinueProp theRetinuePart;

    private WishPanelSelectingTargetFSTPPropData dataCache;

    public void ApplyInfo(WishPanelSelectingTargetFSTPPropData inputData)
    {
        this.dataCache = inputData;
        // A weapon takes priority when both references are set; when neither is set, the prop logs
        // an error and hides both parts.
        if (inputData.relatedWeapon != null)
        {
            this.theEquipmentPart.gameObject.SetActive(true);
            this.theRetinuePart.gameObject.SetActive(false);
            this.theEquipmentPart.ApplyInfo(inputData.relatedWeapon);
        }
        else if (inputData.relatedRetinue != null)
        {
            this.theEquipmentPart.gameObject.SetActive(false);
            this.theRetinuePart.gameObject.SetActive(true);
            this.theRetinuePart.ApplyInfo(inputData.relatedRetinue, false);
        }
        else
        {
            Debug.LogError("EpicFail");
            this.theEquipmentPart.gameObject.SetActive(false);
            this.theRetinuePart.gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        // The FSTP panel is reached through the UIMain singleton, not through the prop root.
        UIMain.Instance.theWishPanel.theFSTPanel.SelectTarget(this.dataCache);
    }
}

public class WishPanelSelectingTargetFSTPPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<WishPanelSelectingTargetFSTPPropData> inputPropDataList)
    {
        this.CreateProp(inputPropDataList.Count);
        for (int i = 0; i < this.customPropList.Count; ++i)
        {
            this.customPropList[i].GetComponent<WishPanelSelectingTargetFSTPProp>().ApplyInfo(inputPropDataList[i]);
        }
    }
}
