/*
 * Fills the reward area with one slot per item. It also fills a detail panel for a chosen item.
 * The name, description and count lines come from the equipment, retinue or item config, chosen by
 * the item's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BattleResultPanelRewardItemRoot : UICustomPropRoot
{
    //HoverItemDetailPanel
    public GameObject hoverItemDetailPanel;
    public GeneralItem targetGeneralItem;
    public UILabel itemNameLabel;
    public UILabel itemDescriptionLabel;
    public UILabel recentNumLabel;

    public void ApplyInfo(List<C_Item> inputItemList)
    {
        // The loop indexes inputItemList by the prop count, so it relies on CreateProp leaving
        // exactly Count props in customPropList.
        CreateProp(inputItemList.Count);

        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<BattleResultPanelRewardItemProp>().ApplyInfo(inputItemList[i]);
        }
    }

    public void ShowItemDetailPanel(C_Item targetItem)
    {
        this.hoverItemDetailPanel.gameObject.SetActive(true);

        this.targetGeneralItem.ApplyInfo(targetItem);

        // Type 6 reads the equipment config and shows aptitude instead of a description, with an
        // empty count line.
        if (targetItem.type == 6)
        {
            EquipmentConfigManger.EquipmentConfig cfg = EquipmentConfigManger.GetEquipmentConfig(targetItem.ItemID);
            itemNameLabel.text = cfg.name;
            itemDescriptionLabel.text = LSCManager.GetLS(LSInfo.资质) + ":" + cfg.aptitude;
            recentNumLabel.text = string.Empty;
        }
        else if (targetItem.type == 7)
        {
            // Type 7 uses the retinue config with the same layout as equipment.
            RetinueConfigManger.RetinueConfig cfg = RetinueConfigManger.GetRetinueConfig(targetItem.ItemID);
            itemNameLabel.text = cfg.name;
            itemDescriptionLabel.text = LSCManager.GetLS(LSInfo.资质) + ":" + cfg.aptitude;
            recentNumLabel.text = string.Empty;
        }
        else
        {
            // Other types show the config description and the player's owned count, inserted into
            // a localized format string.
            ItemConfigManager.ItemConfig cfg = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            itemNameLabel.text = cfg.name;
            itemDescriptionLabel.text = cfg.description;
            recentNumLabel.text = string.Format(LSCManager.GetLS (LSInfo.现有_0_), GameData.Instance.playerInfo.GetItemNum(cfg.ID).ToString());
        }
    }

    public void HideItemDetailPanel()
    {
        this.hoverItemDetailPanel.gameObject.SetActive(false);
    }
}
