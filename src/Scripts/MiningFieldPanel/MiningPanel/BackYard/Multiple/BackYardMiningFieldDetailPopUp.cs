/*
 * Shows a popup for one backyard mine. ApplyInfo opens it and fills in what the mine produces, the
 * output at the current and next level, and the items the next level needs, all read from
 * MineConfigManager and ItemConfigManager. The upgrade button sends the cached mine ID behind a
 * wait panel, and the server's response just closes the popup.
 */
using UnityEngine;

public class BackYardMiningFieldDetailPopUp : UIBasePopUpPanel {

    public GeneralItem productionGeneralItem;
    public UILabel productionDescriptionLabel;
    public UILabel recentAmountLabel;
    public UILabel nextAmountLabel;
    public GeneralItem[] upgradeNeededItemGeneralItems;
    public TimeLimitExchangeActivityExchangeItemCount[] itemCounts;

    private C_BackYardMineDetailInfo detailInfoCache;

    public void ApplyInfo(C_BackYardMineDetailInfo inputDetailInfo)
    {
        detailInfoCache = inputDetailInfo;
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();
        MineConfigManager.MineTypeConfig mineTypeConfig = MineConfigManager.GetMineTypeConfig(inputDetailInfo.backyardMineType);
        MineConfigManager.MineLevelConfig nextMineLevelConfig = MineConfigManager.GetMineLevelConifg(inputDetailInfo.level + 1);
        MineConfigManager.MineLevelConfig mineLevelConfig = MineConfigManager.GetMineLevelConifg(inputDetailInfo.level);
        ItemConfigManager.ItemConfig mineAmountItemConfig = ItemConfigManager.GetItemConfig(mineTypeConfig.mineProduction.ItemID);
        // Each amount label is that level's production amount followed directly by the item name,
        // with no space in between.
        recentAmountLabel.text = mineLevelConfig.productionAmount.ToString() + mineAmountItemConfig.name;
        nextAmountLabel.text = nextMineLevelConfig.productionAmount.ToString() + mineAmountItemConfig.name;
        productionGeneralItem.ApplyInfo(mineTypeConfig.mineProduction);
        productionDescriptionLabel.text = mineAmountItemConfig.description;
        // Costs come from the next level's build list, and slots beyond it are hidden. With 4
        // slots and 2 costs, slots 0 and 1 are filled and slots 2 and 3 are hidden. itemCounts is
        // filled only where both it and the list have an entry at that index.
        for (int i = 0; i < upgradeNeededItemGeneralItems.Length; ++i)
        {
            if (i < nextMineLevelConfig.buildNeededItemList.Count)
            {
                upgradeNeededItemGeneralItems[i].ApplyInfo(nextMineLevelConfig.buildNeededItemList[i]);
                if(i < itemCounts.Length)
                {
                    itemCounts[i].ApplyInfo(nextMineLevelConfig.buildNeededItemList[i]);
                }
            }
            else
            {
                upgradeNeededItemGeneralItems[i].Hide();
            }
        }
    }

    public void OnReturnBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        this.gameObject.SetActive(false);
    }

    public void OnUpgradeBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_UpgradeBackYardMine(detailInfoCache.backyardMineID);
    }

    public void OnUpgradeServerResponse(C_BackYardMineUpgradeResponse response)
    {
        OnReturnBtnClicked();
    }

    public void OnCancelBtnClicked()
    {
        OnReturnBtnClicked();
    }
}
