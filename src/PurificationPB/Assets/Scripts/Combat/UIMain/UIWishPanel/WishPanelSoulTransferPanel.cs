/*
 * Soul-transfer screen. The player picks a source and a destination, both retinues or both
 * weapons, then spends diamonds to send a transfer of 10, 100 or 1000 to the server. Each slot is
 * picked through the FSTP picker, which comes back via Init with one side filled; a new source
 * always resets the destination. The three buttons appear only when both slots hold the same kind.
 * CheckThreeBtnVisibility then prices them from the two aptitude sums and enables each one by the
 * source's numCache. A server response refreshes both slots and recomputes the prices.
 */
using System.Collections.Generic;
using UnityEngine;

public class WishPanelSoulTransferPanel : MonoBehaviour
{
    /// <summary>
    /// Amount sent by each button; it is also the minimum numCache the source needs for that button
    /// to be enabled.
    /// </summary>
    private const int leftTransferNum = 10;
    private const int middleTransferNum = 100;
    private const int rightTransferNum = 1000;

    public WishPanelSoulTransferSelectedItem transferFromItem;

    public WishPanelSoulTransferSelectedItem transferToItem;

    public GameObject leftBtn;

    public GameObject middleBtn;

    public GameObject rightBtn;

    public GameObject leftBtnDisabled;

    public GameObject middleBtnDisabled;

    public GameObject rightBtnDisabled;

    public UILabel leftCostLabel;

    public UILabel leftCostLabel2;
     
    public UILabel middleCostLabel;

    public UILabel middleCostLabel2;

    public UILabel rightCostLabel;

    public UILabel rightCostLabel2;
    /// <summary>
    /// Diamond multiplier applied to the transfer amount: 2 when the source's aptitude sum is at
    /// least the destination's, 10 otherwise.
    /// </summary>
    private int costForEqualOrLowerApptitude = 2;
    private int costForHigherApptitude = 10;

    /// <summary>
    /// Current button prices; these start values are replaced every time CheckThreeBtnVisibility
    /// runs.
    /// </summary>
    private int leftBtnCost = 10;
    private int middleBtnCost = 100;
    private int rightBtnCost = 1000;
    /// <summary>
    /// Empties both slots and hides every button, enabled and disabled versions alike.
    /// </summary>
    public void Init()
    {
        this.transferFromItem.Clear(true);
        this.transferToItem.Clear(false);
        this.HideThreeBtn();
    }

    /// <summary>
    /// Applies the picker's result; a null side leaves that slot untouched. A non-null source
    /// always clears the destination, so the destination must be picked again after every source
    /// change.
    /// </summary>
    public void Init(WishPanelSelectingTargetFSTPPropData inputDataFrom, WishPanelSelectingTargetFSTPPropData inputDataTo)
    {
        if (inputDataFrom != null)
        {
            if (inputDataFrom.relatedRetinue != null)
            {
                this.transferFromItem.ApplyInfo(inputDataFrom.relatedRetinue);
            }
            else if (inputDataFrom.relatedWeapon != null)
            {
                this.transferFromItem.ApplyInfo(inputDataFrom.relatedWeapon);
            }
            this.transferToItem.Clear(true);
        }

        if (inputDataTo != null)
        {
            if (inputDataTo.relatedRetinue != null)
            {
                this.transferToItem.ApplyInfo(inputDataTo.relatedRetinue);
            }
            else if (inputDataTo.relatedWeapon != null)
            {
                this.transferToItem.ApplyInfo(inputDataTo.relatedWeapon);
            }
        }

        // Prices and buttons are shown only when both slots are retinues or both are weapons; any
        // other pair hides all six button objects.
        if (this.transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue
             && this.transferToItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue)
        {
            CheckThreeBtnVisibility();
        }
        else if (this.transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon
             && this.transferToItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon)
        {
            CheckThreeBtnVisibility();
        }
        else
        {
            this.HideThreeBtn();
        }
    }

    /// <summary>
    /// Builds an NGUI colour-tagged price that is red when the player's Diamond is below the cost
    /// and white otherwise; e.g. 150 diamonds and a cost of 200 give "[FF0000]x200".
    /// </summary>
    private string AssembleCostString(int cost)
    {
        string toReturn = GameData.Instance.playerInfo.Diamond < cost ? "[FF0000]" : "[FFFFFF]";
        toReturn = toReturn + "x" + cost.ToString();
        return toReturn;
    }

    private void CheckThreeBtnVisibility()
    {
        // Example: a source sum of 30 and a destination sum of 30 price the buttons at 20, 200 and
        // 2000; a destination sum of 40 prices them at 100, 1000 and 10000.
        if (this.transferFromItem.recentTargetApptitudeSum >= this.transferToItem.recentTargetApptitudeSum)
        {
            this.leftBtnCost = (this.costForEqualOrLowerApptitude) * WishPanelSoulTransferPanel.leftTransferNum;
            this.middleBtnCost = (this.costForEqualOrLowerApptitude) * WishPanelSoulTransferPanel.middleTransferNum;
            this.rightBtnCost = (this.costForEqualOrLowerApptitude) * WishPanelSoulTransferPanel.rightTransferNum;
        }
        else
        {
            this.leftBtnCost = (this.costForHigherApptitude) * WishPanelSoulTransferPanel.leftTransferNum;
            this.middleBtnCost = (this.costForHigherApptitude) * WishPanelSoulTransferPanel.middleTransferNum;
            this.rightBtnCost = (this.costForHigherApptitude) * WishPanelSoulTransferPanel.rightTransferNum;
        }

        this.leftCostLabel.text = this.AssembleCostString(this.leftBtnCost);
        this.leftCostLabel2.text = this.AssembleCostString(this.leftBtnCost);
        this.middleCostLabel.text = this.AssembleCostString(this.middleBtnCost);
        this.middleCostLabel2.text = this.AssembleCostString(this.middleBtnCost);
        this.rightCostLabel.text = this.AssembleCostString(this.rightBtnCost);
        this.rightCostLabel2.text = this.AssembleCostString(this.rightBtnCost);
        // Each button shows its enabled object only if the source's numCache reaches that button's
        // amount; e.g. a numCache of 150 enables the 10 and 100 buttons and shows the 1000 button
        // disabled.
        if (this.transferFromItem.numCache < WishPanelSoulTransferPanel.leftTransferNum)
        {
            this.leftBtn.SetActive(false);
            this.leftBtnDisabled.SetActive(true);
        }
        else
        {
            this.leftBtn.SetActive(true);
            this.leftBtnDisabled.SetActive(false);
        }

        if(this.transferFromItem.numCache < WishPanelSoulTransferPanel.middleTransferNum)
        {
            this.middleBtn.SetActive(false);
            this.middleBtnDisabled.SetActive(true);
        }
        else
        {
            this.middleBtn.SetActive(true);
            this.middleBtnDisabled.SetActive(false);
        }

        if (this.transferFromItem.numCache < WishPanelSoulTransferPanel.rightTransferNum)
        {
            this.rightBtn.SetActive(false);
            this.rightBtnDisabled.SetActive(true);
        }
        else
        {
            this.rightBtn.SetActive(true);
            this.rightBtnDisabled.SetActive(false);
        }
    }

    private void HideThreeBtn()
    {
        // Also hides the disabled versions, whereas CheckThreeBtnVisibility always shows one
        // object of each pair.
        this.leftBtn.SetActive(false);
        this.middleBtn.SetActive(false);
        this.rightBtn.SetActive(false);
        this.leftBtnDisabled.SetActive(false);
        this.middleBtnDisabled.SetActive(false);
        this.rightBtnDisabled.SetActive(false);
    }

    public void OnTransferFromBtnClicked()
    {
        // Source candidates are every retinue and every weapon whose config aptitude passes
        // TargetAptitudeValueCanUseTransferSoulFunction; when there are none, a short popup
        // appears instead of the picker.
        List<C_Retinue> filteredRetinueList = new List<C_Retinue>();
        List<C_Weapon> filteredWeaponList = new List<C_Weapon>();
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; ++i)
        {
            RetinueConfigManger.RetinueConfig rtConfig = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[i].ItemID);
            if (HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(rtConfig.totalAptitude))
            {
                filteredRetinueList.Add(GameData.Instance.playerInfo.retinueList[i]);
            }
        }
        for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; ++i)
        {
            EquipmentConfigManger.EquipmentConfig eqConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID);
            if (HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(eqConfig.totalAptitudeNum))
            {
                filteredWeaponList.Add(GameData.Instance.playerInfo.Weapons.Weapons[i]);
            }
        }
        if (filteredRetinueList.Count > 0 || filteredWeaponList.Count > 0)
        {
            // true makes the picker fill the source slot.
            UIMain.Instance.theWishPanel.ShiftToFSTP(filteredRetinueList, filteredWeaponList, true);
        }
        else
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel("没有梦幻或以上品质的装备或随从");
        }
    }

    public void OnTransferToBtnClicked()
    {
        // Destination candidates are the same kind as the source, pass the same aptitude check,
        // and have a config ID different from the source's realtedRetinueOrWeaponID. If the source
        // is in neither state, nothing happens.
        List<C_Retinue> filteredRetinueList = new List<C_Retinue>();
        List<C_Weapon> filteredWeaponList = new List<C_Weapon>();
        if (this.transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue)
        {
            for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; ++i)
            {
                RetinueConfigManger.RetinueConfig rtConfig = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[i].ItemID);
                if (HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(rtConfig.totalAptitude)
                    && (this.transferFromItem.realtedRetinueOrWeaponID != rtConfig.ID))
                {
                    filteredRetinueList.Add(GameData.Instance.playerInfo.retinueList[i]);
                }
            }
            if(filteredRetinueList.Count > 0)
            {
                // false makes the picker fill the destination slot; the weapon list is empty in
                // this branch, just as the retinue list is empty in the weapon branch.
                UIMain.Instance.theWishPanel.ShiftToFSTP(filteredRetinueList, filteredWeaponList, false);
            }
            else
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel("没有符合条件的随从");
            }
        }
        else if (this.transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon)
        {
            for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; ++i)
            {
                EquipmentConfigManger.EquipmentConfig eqConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID);
                if (HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(eqConfig.totalAptitudeNum)
                    && (this.transferFromItem.realtedRetinueOrWeaponID != eqConfig.ID))
                {
                    filteredWeaponList.Add(GameData.Instance.playerInfo.Weapons.Weapons[i]);
                }
            }
            if (filteredWeaponList.Count > 0)
            {
                UIMain.Instance.theWishPanel.ShiftToFSTP(filteredRetinueList, filteredWeaponList, false);
            }
            else
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel("没有符合条件的装备");
            }
        }
    }

    public void OnLeftSoulTransferBtnClicked()
    {
        // Checks diamonds against the current left price, shows the wait panel and sends both
        // slots' recentContainingID values with an amount of 10. When the balance is short, the
        // popup gets the missing amount; e.g. 150 diamonds against a price of 200 reports 50.
        if (GameData.Instance.playerInfo.Diamond >= this.leftBtnCost)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_SOUL_CONVERT(this.transferFromItem.recentContainingID, this.transferToItem.recentContainingID, WishPanelSoulTransferPanel.leftTransferNum);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(leftBtnCost - GameData.Instance.playerInfo.Diamond);
        }
    }

    public void OnMiddleSoulTransferBtnClicked()
    {
        // Same flow as the left button, with an amount of 100 and the middle price.
        if (GameData.Instance.playerInfo.Diamond >= this.middleBtnCost)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_SOUL_CONVERT(this.transferFromItem.recentContainingID, this.transferToItem.recentContainingID, WishPanelSoulTransferPanel.middleTransferNum);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(middleBtnCost - GameData.Instance.playerInfo.Diamond);
        }
    }

    public void OnRightSoulTransferBtnClicked()
    {
        // Same flow, with an amount of 1000 and the right price.
        if (GameData.Instance.playerInfo.Diamond >= this.rightBtnCost)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_SOUL_CONVERT(this.transferFromItem.recentContainingID, this.transferToItem.recentContainingID, WishPanelSoulTransferPanel.rightTransferNum);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(rightBtnCost - GameData.Instance.playerInfo.Diamond);
        }
    }

    public void OnSoulTransferServerResponse()
    {
        // Both slots are refreshed before recomputing, so the prices and button checks use the
        // refreshed slot data.
        this.transferFromItem.Refresh();
        this.transferToItem.Refresh();
        this.CheckThreeBtnVisibility();
    }

    public void OnReturnBtnClicked()
    {
        // Returns to the selected-result panel without clearing either slot.
        UIMain.Instance.theWishPanel.ShiftToSelectedResultPanel();
    }
}
