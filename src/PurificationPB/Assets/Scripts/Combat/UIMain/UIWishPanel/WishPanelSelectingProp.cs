/*
 * One row in the wish target list, showing either a retinue or a weapon together with where it
 * stands in the wish ranking. The retinue and weapon overloads switch on the matching version root
 * and build a one-count item for the related crack item. They then look up that crack item's ID in
 * the rank list to fill the rank, personal wish count and server wish count labels. The item
 * overload maps a crack item back to the player's owned weapon or retinue and reuses those
 * overloads. The cached crack item is what the wish button hands to the root panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingProp : UICustomProp
{
    public GameObject equipmentVersionRoot;

    public GeneralEquipment theGeneralEquipment;

    public GameObject equipmentIsEquippedMark;

    public GameObject equipmentIsEquippedInSpecialWeaponMark;

    public GameObject retinueVersionRoot;

    public UISprite retinueIcon;

    public UISprite retinueRarityMark;

    public UILabel aptitudeLabel;

    public GameObject retinueIsEquippedMark;

    public GameObject retinueIsEquippedInSpecialWeaponMark;

    private GameObject retinueShinningEffect;

    public GeneralItem operatingRetinueGeneralItem;

    public UILabel nameLabel;

    public UILabel recentRankingLabel;

    public UILabel alreadyWishedTimesLabel;

    public UILabel serverWishedTimesLabel;

    /// <summary>
    /// One-count item for the crack item tied to the shown retinue or weapon; the retinue and
    /// weapon overloads set it and OnWishBtnClicked passes it on.
    /// </summary>
    private C_Item operatingItemCache;

    public void ApplyInfo(C_Retinue inputRetinue, List<C_WishRankDetail> inputWishRankDetailList)
    {
        this.equipmentVersionRoot.SetActive(false);
        this.retinueVersionRoot.SetActive(true);
        this.operatingRetinueGeneralItem.ApplyInfo(inputRetinue);
        // rtConfig supplies the aptitude text, the name parts and the crack item ID used for the
        // ranking lookup.
        RetinueConfigManger.RetinueConfig rtConfig = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
        this.aptitudeLabel.text = rtConfig.aptitude;
        this.nameLabel.text = HelperTools.AssembleRetinueName(inputRetinue.rank, rtConfig.prefix + rtConfig.name, inputRetinue.awakeLevel);
        this.operatingItemCache = new C_Item();
        var crackItemConfig = ItemConfigManager.GetItemConfig(rtConfig.relatedCrackNumID);
        this.operatingItemCache.ItemID = crackItemConfig.ID;
        this.operatingItemCache.type = crackItemConfig.itemType;
        this.operatingItemCache.Num = 1;

        bool hasSuchItem = false;
        // Rank entries are matched on itemID against the crack item's ID, not against the
        // retinue's own ID; the first match fills all three labels and ends the loop.
        for (int i = 0; i < inputWishRankDetailList.Count; ++i)
        {
            if (inputWishRankDetailList[i].itemID == crackItemConfig.ID)
            {
                hasSuchItem = true;
                this.recentRankingLabel.text = inputWishRankDetailList[i].rank.ToString();
                // A personal count of zero shows the not-wished text instead of a formatted count
                // of 0.
                if (inputWishRankDetailList[i].myNum != 0)
                {
                    this.alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
                }
                else
                {
                    this.alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
                }
                this.serverWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
                break;
            }
        }
        // When the crack item is not in the list, the row shows the not-ranked text, the
        // not-wished text and an empty server label, so all three labels are written on every
        // call.
        if(!hasSuchItem)
        {
            this.recentRankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
            this.alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
            this.serverWishedTimesLabel.text = string.Empty;
        }

        // The special-weapon mark lights when any retinue returned by GetAllRetinueOnRetinue has
        // the same ItemID as this retinue.
        List<C_Retinue> equippedList = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();
        bool retinuWeaponFoundFlag = false;
        for (int i = 0; i < equippedList.Count; ++i)
        {
            if (inputRetinue.ItemID == equippedList[i].ItemID)
            {
                retinuWeaponFoundFlag = true;
            }
        }

        // A relatedFormationID of 0 or more counts as equipped; a negative value hides the mark.
        this.retinueIsEquippedMark.SetActive(inputRetinue.relatedFormationID >= 0);
        this.retinueIsEquippedInSpecialWeaponMark.SetActive(retinuWeaponFoundFlag);
    }

    public void ApplyInfo(C_Weapon inputWeapon, List<C_WishRankDetail> inputWishRankDetailList)
    {
        this.equipmentVersionRoot.SetActive(true);
        this.retinueVersionRoot.SetActive(false);
        this.operatingRetinueGeneralItem.ApplyInfo(inputWeapon);
        // equipmentConfig supplies the name and the crack ID used for the ranking lookup.
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
        this.nameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, equipmentConfig.name, inputWeapon.awakeLevel);
        this.theGeneralEquipment.ApplyInfo(inputWeapon);
        this.operatingItemCache = new C_Item();
        var crackItemConfig = ItemConfigManager.GetItemConfig(equipmentConfig.crackID);
        this.operatingItemCache.ItemID = crackItemConfig.ID;
        this.operatingItemCache.type = crackItemConfig.itemType;
        this.operatingItemCache.Num = 1;

        bool hasSuchItem = false;
        for (int i = 0; i < inputWishRankDetailList.Count; ++i)
        {
            if (inputWishRankDetailList[i].itemID == crackItemConfig.ID)
            {
                hasSuchItem = true;
                this.recentRankingLabel.text = inputWishRankDetailList[i].rank.ToString();
                if (inputWishRankDetailList[i].myNum != 0)
                {
                    this.alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
                }
                else
                {
                    this.alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
                }
                this.serverWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
                break;
            }
        }
        if (!hasSuchItem)
        {
            this.recentRankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
            this.alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
            this.serverWishedTimesLabel.text = string.Empty;
        }

        // The equipped mark follows the weapon's own Equipped flag, while the special-weapon mark
        // lights when any retinue in retinueList has this weapon's ItemID as its specialWeaponID.
        this.equipmentIsEquippedMark.SetActive(inputWeapon.Equipped);
        bool retinuWeaponFoundFlag = false;
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; ++i)
        {
            if (GameData.Instance.playerInfo.retinueList[i].specialWeaponID == inputWeapon.ItemID)
            {
                retinuWeaponFoundFlag = true;
            }
        }
        this.equipmentIsEquippedInSpecialWeaponMark.SetActive(retinuWeaponFoundFlag);
    }

    /// <summary>
    /// Maps a crack item back to the piece the player owns. For a Weapon-type item it finds the
    /// equipment config tied to that crack and asks playerInfo for the weapon with that config ID;
    /// Retinue-type items go the same way through retinue configs. Other item types leave the prop
    /// as it was.
    /// </summary>
    public void ApplyInfo(C_Item inputItem, List<C_WishRankDetail> inputWishRankDetailList)
    {
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
        if (itemConfig.itemType == (int)CombatManager.PrizeTypeEnum.Weapon)
        {
            var equipmentConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);
            var cEquipment = GameData.Instance.playerInfo.GetWeapon(equipmentConfig.ID);
            this.ApplyInfo(cEquipment, inputWishRankDetailList);
        }
        else if (itemConfig.itemType == (int)CombatManager.PrizeTypeEnum.Retinue)
        {
            var retinueConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);
            var cRetinue = GameData.Instance.playerInfo.GetRetinue(retinueConfig.ID);
            this.ApplyInfo(cRetinue, inputWishRankDetailList);
        }
    }

    public void OnWishBtnClicked()
    {
        // thePropRoot comes from the UICustomProp base; the root panel is reached through the
        // WishPanelSelectingPropRoot on it and receives the cached crack item.
        WishPanelSelectingPropRoot theWishPanelSelectingPropRoot = this.thePropRoot.GetComponent<WishPanelSelectingPropRoot>();
        theWishPanelSelectingPropRoot.theRootPanel.ShiftToSelectedResultPanel(this.operatingItemCache);
    }


}
