/*
 * Fills the wish target list from one of three sources: retinues, weapons or items. Each overload
 * creates one WishPanelSelectingProp per entry, hands it the entry and the rank list, and then
 * resets the scroll view. The weapon overload merges three weapon groups, keeps one weapon per
 * crack ID, and orders the groups before sorting within each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class WishPanelSelectingPropRoot : UICustomPropRoot
{
    public WishPanel theRootPanel;

    public UIScrollView theScrollview;

    public void ApplyInfo(List<C_Retinue> inputRetinueList, List<C_WishRankDetail> inputWishRankDetailList)
    {
        // Runs PreProccessRetinueList on player data before sorting; the list is then sorted in
        // place with the retinue panel's rarity comparer.
        GameData.Instance.playerInfo.PreProccessRetinueList();
        inputRetinueList.Sort(RetinueListPanel.CompareRetinueByRarity);
        this.CreateProp(inputRetinueList.Count);
        // The input list is indexed by prop index, so this relies on CreateProp leaving one prop
        // per list entry.
        for (int i = 0; i < this.customPropList.Count; ++i)
        {
            this.customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(inputRetinueList[i], inputWishRankDetailList);
        }
        this.theScrollview.ResetPosition();
    }

    public void ApplyInfo(List<C_Weapon> inputEquipmentList, List<C_WishRankDetail> inputWishRankDetailList)
    {
        List<C_Weapon> allEquippedEquipmentList = new List<C_Weapon>();
        List<C_Weapon> allEquippedEquipmentListOnRetinue = new List<C_Weapon>();
        List<C_Weapon> notEquippedEquipmentList = new List<C_Weapon>();
        List<C_Weapon> collectedEquipmentList = new List<C_Weapon>();
        // Crack IDs already taken. A weapon whose crack ID is already here is skipped, so each
        // crack appears once and the earliest group wins; e.g. an equipped weapon and an
        // unequipped weapon that share crack 7 leave only the equipped one.
        List<int> existingCrackIDList = new List<int>();
        for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; ++i)
        {
            var equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID);
            if (existingCrackIDList.Contains(equipmentConfig.crackID) == false)
            {
                existingCrackIDList.Add(equipmentConfig.crackID);
                allEquippedEquipmentList.Add(GameData.Instance.playerInfo.equippedWeaponList[i]);
            }
        }
        // Second priority: the weapons GetAllWeaponOnRetinue returns, checked after the equipped
        // list.
        List<C_Weapon> equippedOnRetinueList = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();
        for (int i = 0; i < equippedOnRetinueList.Count; ++i)
        {
            var equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(equippedOnRetinueList[i].ItemID);
            if (existingCrackIDList.Contains(equipmentConfig.crackID) == false)
            {
                existingCrackIDList.Add(equipmentConfig.crackID);
                allEquippedEquipmentListOnRetinue.Add(equippedOnRetinueList[i]);
            }
        }
        // Lowest priority: the not-equipped list.
        for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; ++i)
        {
            var equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID);
            if (existingCrackIDList.Contains(equipmentConfig.crackID) == false)
            {
                existingCrackIDList.Add(equipmentConfig.crackID);
                notEquippedEquipmentList.Add(GameData.Instance.playerInfo.notEquipppedWeaponList[i]);
            }
        }
        // Each group is sorted by rarity on its own and then appended in order, so the final list
        // shows equipped weapons, then on-retinue weapons, then not-equipped weapons, each group
        // sorted by rarity.
        allEquippedEquipmentList.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
        collectedEquipmentList.AddRange(allEquippedEquipmentList);
        allEquippedEquipmentListOnRetinue.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
        collectedEquipmentList.AddRange(allEquippedEquipmentListOnRetinue);
        notEquippedEquipmentList.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
        collectedEquipmentList.AddRange(notEquippedEquipmentList);
        this.CreateProp(collectedEquipmentList.Count);
        for (int i = 0; i < collectedEquipmentList.Count; ++i)
        {
            this.customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(collectedEquipmentList[i], inputWishRankDetailList);
        }
        this.theScrollview.ResetPosition();
    }

    public void ApplyInfo(List<C_Item> inputItemList, List<C_WishRankDetail> inputWishRankDetailList)
    {
        // Items are shown in the order given, with no sort.
        this.CreateProp(inputItemList.Count);
        for(int i = 0; i < this.customPropList.Count; ++i)
        {
            this.customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(inputItemList[i], inputWishRankDetailList);
        }
        this.theScrollview.ResetPosition();
    }
}
