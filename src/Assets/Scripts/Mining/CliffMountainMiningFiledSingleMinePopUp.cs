/*
 * Shows the details of one cliff mountain mine and handles the rob, occupy and give-up actions on
 * it. ApplyInfo opens the popup, caches the area ID and mine info, then fills in the production
 * info. It then picks one of three sections: the player's own holding with a countdown, another
 * owner's stats, or an empty mine that may have run out. The button handlers rely on those caches,
 * so ApplyInfo must run before any of them. Each network action enters the wait panel before
 * sending, and the matching server responses close the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class CliffMountainMiningFiledSingleMinePopUp : UIBasePopUpPanel {
    public GeneralItem productionGeneralItem;
    public UILabel productionGIDescriptionLabel;

    public UISprite mineSprite;
    public UILabel mineInfoLabel;

    public GameObject owenerPart;
    public UISprite ownerPortrait;
    public UILabel ownerNameLabel;
    public UILabel ownerLevelLabel;
    public UILabel ownerRebornTimesLabel;
    public UILabel ownerBattlePowerLabel;

    public GameObject emptyPart;
    public UILabel restCanMineTimeLabel;


    public GameObject recentOwningPart;
    public SelfUpdateTimeLabel restOwnTimeLabel;
    public UILabel notYetCollectRewardAmountLabel;

    public GameObject pillageBtn;
    public GameObject occupyBtn;
    public GameObject giveUpBtn;



    /// <summary>
    /// Area and mine set by ApplyInfo and read by the rob, occupy and give-up handlers.
    /// </summary>
    int areaIDCache;
    C_CliffMountainMineInfo mineInfoCache;
    public void ApplyInfo(int inputAreaID, C_CliffMountainMineInfo inputMineInfo)
    {
        PopUp();

        areaIDCache = inputAreaID;
        mineInfoCache = inputMineInfo;


        MineConfigManager.MineTypeConfig mineType = MineConfigManager.GetMineTypeConfig(inputMineInfo.mineType);
        MineConfigManager.MineLevelConfig mineLevelConfig = MineConfigManager.GetMineLevelConifg(inputMineInfo.level);
        ItemConfigManager.ItemConfig mineProdItemConfig = ItemConfigManager.GetItemConfig(mineType.mineProduction.ItemID);

        mineSprite.spriteName = mineType.mineIcon;

        // Each level from 1 to 3 gets its own color tag and prefix. Any other level leaves
        // mineInfoLabel with its earlier text.
        if (inputMineInfo.level == 1)
        {
            mineInfoLabel.text = "[FFFF00]低级" + mineType.mineName + "每十分钟产出" + inputMineInfo.outputNum.ToString() + mineProdItemConfig.name;
        }
        else if (inputMineInfo.level == 2)
        {
            mineInfoLabel.text = "[B400FF]中级" + mineType.mineName + "每十分钟产出" + inputMineInfo.outputNum.ToString() + mineProdItemConfig.name;
        }
        else if (inputMineInfo.level == 3)
        {
            mineInfoLabel.text = "[FF8200]高级" + mineType.mineName + "每十分钟产出" + inputMineInfo.outputNum.ToString() + mineProdItemConfig.name;
        }

        // The production item shows the level config's productionAmount, while the label above
        // uses the server's outputNum.
        C_Item itemInfo = new C_Item();
        itemInfo.ItemID = mineType.mineProduction.ItemID;
        itemInfo.type = mineType.mineProduction.type;
        itemInfo.Num = mineLevelConfig.productionAmount;
        productionGeneralItem.ApplyInfo(itemInfo);
        productionGIDescriptionLabel.text = ItemConfigManager.GetItemConfig(itemInfo.ItemID).description;

     
        // A missing opponent, or one with an ID of zero or less, counts as an empty mine.
        if (inputMineInfo.opponentInfo != null && inputMineInfo.opponentInfo.ID > 0)
        {
            if (inputMineInfo.opponentInfo.ID == GameData.Instance.playerInfo.ID)
            {
                owenerPart.SetActive(false);
                emptyPart.SetActive(false);
                recentOwningPart.SetActive(true);

                // The remaining time is 28800000 ms minus the time since ownTime. A mine owned two
                // hours ago gives 28800000 - 7200000 = 21600000 ms, and the label counts down to
                // now plus that amount.
                long targetTime = 28800000L - (GameTimeManager.instance.Local_MS - inputMineInfo.ownTime);

                restOwnTimeLabel.Init(GameTimeManager.instance.Local_MS +
                   targetTime,
                    SelfUpdateTimeLabel.TimeFormatType.BasicVersion);

                notYetCollectRewardAmountLabel.text = inputMineInfo.remainNum.ToString() + mineProdItemConfig.name;
            }
            else
            {
                owenerPart.SetActive(true);
                emptyPart.SetActive(false);
                recentOwningPart.SetActive(false);

            }

            // The owner labels are filled for the player's own mine too, even though the owner
            // section is hidden in that case.
            ownerNameLabel.text = inputMineInfo.opponentInfo.name;
            ownerLevelLabel.text = inputMineInfo.opponentInfo.level.ToString();
            ownerRebornTimesLabel.text = inputMineInfo.opponentInfo.rebornTimes.ToString();
            ownerBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(inputMineInfo.opponentInfo.battlePower);
            
        }
        else
        {
            owenerPart.SetActive(false);
            emptyPart.SetActive(true);
            recentOwningPart.SetActive(false);

            // Here the span runs from ownTime to quitTime rather than to now. A mine held three
            // hours before quitting gives 28800000 - 10800000 = 18000000 ms left.
            restCanMineTimeLabel.text = HelperTools.GetTimeDistance((28800000L - (inputMineInfo.quitTime - inputMineInfo.ownTime)) + GameTimeManager.instance.Local_MS);

           
            // At zero or less, the mine shows the Ruin sprite at native size and cannot be
            // occupied.
            if ((28800000L - (inputMineInfo.quitTime - inputMineInfo.ownTime)) <= 0)
            {
                mineSprite.spriteName = "Ruin";
                mineSprite.MakePixelPerfect();

                occupyBtn.SetActive(false);
            }
            else
            {
                occupyBtn.SetActive(true);
            }
            
        }


      

      
    }




    private void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    private void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }

    #region btns
    public void OnCloseBtnClicked()
    {
        Close();
    }

    public void OnRobBtnClicked()
    {
        List<C_RetinueFormation> testFormation =  GameData.Instance.playerInfo.arenaInfo.retinueFormationList;
        // Opens battle simulation mode 3 with the player's arena formation against the cached
        // owner, and hides this popup at once without the close animation.
        UIMain.Instance.theBattleSimulationPanel.PopUp(3, testFormation, mineInfoCache.opponentInfo);
        gameObject.SetActive(false);
    }

    public void OnRobBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RobCliffMountain(areaIDCache, mineInfoCache.id);
    }

    public void OnCliffMountainRobServerResponse(C_RobMineResponse response)
    {

        // An isWin of 1 counts as a win, and the result is shown with an empty item list.
        UIMain.Instance.theBattleSimulationPanel.PopUp(response.isWin==1, response.battleInfo, new System.Collections.Generic.List<C_Item>());
        OnCloseBtnClicked();
    }

    public void OnOccupyBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // The last argument is 1 to occupy and 2 to give up.
        NetSender.instance.Send_TakeOrGiveUpCliffMountain(areaIDCache, mineInfoCache.id, 1);
    }

    public void OnGiveUpBtnClicked()
    {
        // Once at least 600000 ms have passed since ownTime, giving up is sent without a
        // confirmation box.
        if (GameTimeManager.instance.Local_MS - mineInfoCache.ownTime < 1 * 10 * 60 * 1000)//归属时间不足10分钟时提示
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您确定要放弃吗), OnGiveUpBtnImpl);
        }
        else
        {
            OnGiveUpBtnImpl();
        }
       
    }

    void OnGiveUpBtnImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_TakeOrGiveUpCliffMountain(areaIDCache, mineInfoCache.id, 2);
    }

    public void OnCliffMountainTakeOrGiveUpServerResponse(C_TakeOrGiveUpMineResponse response)
    {
        OnCloseBtnClicked();
    }
    #endregion
}
