/*
 * Applies server responses and pushed notifications to the client's player data and open screens,
 * as one part of a partial MonoBehaviour. Most request handlers first dismiss the wait-for-server
 * panel through GameMain.instance.LeaveWaitServerPanel, then treat a result of 0 as success. On
 * success they write the new values into GameData.Instance.playerInfo and call the matching panel
 * reached through UIMain.Instance. On any other result they pass the code to
 * HelperTools.HandleErrorMessge. Pushed updates, such as value changes and alert counts, leave the
 * wait panel alone and usually refresh the UI only when LoadingManager reports the main scene.
 */
using UnityEngine;

public partial class NetReceiverHandler:MonoBehaviour
{
    /// <summary>
    /// On success, clears the boss from the block the player now stands on. In the main scene the
    /// preaching panel then handles the result directly; elsewhere the new position is parked in
    /// GameData and the main scene is loaded into the preaching state.
    /// </summary>
    public void HandleBeliefFightEndResponse(C_BeliefFightEndResponse response)
    {
        // The wait panel is dismissed before the result is checked, so the UI is unblocked on
        // failure as well as on success; most handlers below follow the same order.
        GameMain.instance.LeaveWaitServerPanel();
        
        if (response.result == 0)
        {
            // The loop does not stop at the first match, so every block with the matching index
            // gets its bossId set to 0. For example, with block indexes 3, 5 and 7 and
            // currentIndex 5, only the second block is cleared.
            for (int i = 0; i < GameData.Instance.playerInfo.beliefInfo.blockList.Count; i++)
            {
                if (GameData.Instance.playerInfo.beliefInfo.blockList[i].index == response.stepInBlock.currentIndex)
                {
                    GameData.Instance.playerInfo.beliefInfo.blockList[i].bossId = 0;
                }
            }
            // The preaching panel can only take the response directly when the main scene is
            // already loaded.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.thePreachingPanel.OnServerFightEndResponse(response);
            }
            else
            {
                // Outside the main scene, stepInBlock is stored in goResult so that it survives
                // the scene load started on the next line.
                GameData.Instance.goResult = response.stepInBlock;
                LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PreachingState);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The server pushes the new absolute belief total, not a delta. The difference from the stored
    /// value is worked out here.
    /// </summary>
    public void HandleBeliefValue_Change(int newValue)
    {
       
        // If the player info or belief info is not loaded yet, the pushed value is dropped and not
        // kept for later.
        if (GameData.Instance.playerInfo != null && GameData.Instance.playerInfo.beliefInfo != null)
        {
            // Only gains seen while the preaching UI is showing are passed on. For example, a
            // stored 120 and a new 150 call RegisterBelifPt(30). A new value of 100 makes no call,
            // but the stored value still becomes 100.
            if (UIMain.Instance.RecentUISTate == UIState.PreachingState
                &&
                newValue > GameData.Instance.playerInfo.beliefInfo.beliefPoint)
            {
                UIMain.Instance.thePreachingPanel.RegisterBelifPt(newValue - GameData.Instance.playerInfo.beliefInfo.beliefPoint);
            }
            // This assignment must come after the delta above; done first, the difference would
            // always be 0.
            GameData.Instance.playerInfo.beliefInfo.beliefPoint = newValue;
        }
       
    }

    /// <summary>
    /// The three counts are absolute values from the server and overwrite the stored ones; they are
    /// not added.
    /// </summary>
    public void HandleBuyDiceResponse(int result,int buyDiceNum,int buyControlledDiceNum,int diceNum)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            // When beliefInfo is null, a successful purchase updates nothing and the panel is not
            // notified.
            if (GameData.Instance.playerInfo.beliefInfo != null)
            {
                GameData.Instance.playerInfo.beliefInfo.buyDiceTimes = buyDiceNum;
                GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes = buyControlledDiceNum;
                GameData.Instance.playerInfo.beliefInfo.diceNum = diceNum;
                // ApplyInfo runs before OnServerBuyDiceResponse, so the panel already shows the
                // new counts when it reacts to the purchase.
                UIMain.Instance.thePreachingPanel.ApplyInfo();
                UIMain.Instance.thePreachingPanel.OnServerBuyDiceResponse(); 
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// No player data is changed here; the preaching panel gets the whole travel result.
    /// </summary>
    public void HandleBeliefTravelResponse(C_BeliefTravelResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.thePreachingPanel.OnTravelResponse(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// On success, forwards the response to the deity popup inside the retinue detail panel.
    /// </summary>
    public void HandleGodHoodSetResponse(C_GodHoodSetResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.OnServerSetDeityResponse(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }
    /// <summary>
    /// On success, forwards the refresh result to the refresh-deity popup.
    /// </summary>
    public void HandleGodHoodRefreshResponse(C_GodHoodRefreshReponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            UIMain.Instance.theRetinueDetailPanel.theRefreshDeityPopUp.OnRefreshDeityServerResponse(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// A confirmed refresh is passed to both deity popups, first the detail popup and then the
    /// refresh popup, so both show the same outcome.
    /// </summary>
    public void HandleGodHoodRefreshConfirmResponse(C_GodHoodRefreshConfirmResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            UIMain.Instance.theRetinueDetailPanel.theDeityPopUp.OnServerRefreshDeityConfirmResponse(response);
            UIMain.Instance.theRetinueDetailPanel.theRefreshDeityPopUp.OnRefreshDeityConfirmServerResponse(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// A pushed update with no wait panel and no UI refresh. The response object itself is stored
    /// on every retinue whose ItemID equals retinueID; an unknown retinueID changes nothing.
    /// </summary>
    public void HandleGodHoodChange(C_GodHoodsInfo response)
    {
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].ItemID == response.retinueID)
            {
                GameData.Instance.playerInfo.retinueList[i].godHoodsInfo = response;
            }
        }
    }

    /// <summary>
    /// Applies a batch of absolute item counts and relic grants to the inventory. It collects only
    /// gains for the pop-up, then refreshes the package panel, upgrade hints and, in the main
    /// scene, the account info and alerts.
    /// </summary>
    public void HandleOneKeyItemNumChange(C_OneKeyItemsChange response)
    {
        int result = response.result;
        System.Collections.Generic.List<C_IntPair> itemIDPairList = response.itemIDPairList;
        System.Collections.Generic.List<C_IntPair> relicItemPairList = response.relicItemPairList;
        GameMain.instance.LeaveWaitServerPanel();

        if (result != 0)
        {
            HelperTools.HandleErrorMessge(result);
        }
        else
        {
            // Collects only items whose count went up, plus every relic entry; losses and removals
            // never appear in the pop-up.
            System.Collections.Generic.List<C_Item> popUpItems = new System.Collections.Generic.List<C_Item>();
            for (var i = 0; i < itemIDPairList.Count; i++)
            {
                var playerInfo = GameData.Instance.playerInfo;
                var itemID = itemIDPairList[i].Value1;
                // Value2 is the item's new total, not the amount gained.
                var newAmount = itemIDPairList[i].Value2;
                var alreadyExist = false;
                // Stays 0.0 when the item is neither found nor added, so such an entry never
                // reaches the pop-up.
                var changedAmount = 0.0;
                int index = -1;
                var itemConfig = ItemConfigManager.GetItemConfig(itemID);
                // The scan does not break, so every duplicate entry for the same ItemID gets the
                // new total, and index and changedAmount come from the last match.
                for (int j = 0; j < playerInfo.Items.Items.Count; j++)
                {
                    if (playerInfo.Items.Items[j].ItemID == itemID)
                    {
                        changedAmount = newAmount - playerInfo.Items.Items[j].Num;
                        playerInfo.Items.Items[j].Num = newAmount;
                        alreadyExist = true;
                        index = j;
                    }
                }
                if (!alreadyExist)
                {
                    // A missing item is added only when its config ID is not -1 and the new total
                    // is positive; a zero total for an unheld item adds nothing.
                    if (itemConfig.ID != -1 && newAmount > 0)
                    {
                        playerInfo.Items.Items.Add(new C_Item { ItemID = itemID, Num = newAmount, type = itemConfig.itemType });
                        changedAmount = newAmount;
                    }
                }
                else
                {
                    // When the total drops to zero or below, the existing entry is removed.
                    // changedAmount is then zero or negative, so nothing pops up. For example,
                    // holding 10 with a new total of 0 gives -10 and a removal.
                    if (newAmount <= 0)
                    {
                        playerInfo.Items.Items.RemoveAt(index);
                    }
                }

                // For example, holding 3 with a new total of 8 gives changedAmount 5, which is
                // shown as a gain of 5.
                if (changedAmount > 0.0)
                {
                    popUpItems.Add(new C_Item(itemID, changedAmount));
                }
            }

            // Each relic pair adds one pop-up entry with type 33, ItemID taken from Value2 and Num
            // 1; Value1 is not read here, and the inventory list is not changed for relics.
            for (var i = 0; i < relicItemPairList.Count; i++)
            {
                var item = new C_Item();
                item.type = 33;
                item.ItemID = relicItemPairList[i].Value2;
                item.Num = 1;
                popUpItems.Add(item);
            }

            //弹出获得物品
            AttributeChangeManager.PopUpItems(popUpItems);

            //更新背包主页面
            UIMain.Instance.thePackagePanel.ApplyInfo(GameData.Instance.playerInfo.Items.Items, false);

            //更新seeOn待升级提示
            GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
            // These hint checks run after the inventory update, so they see the new counts.
            GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
            GameData.Instance.theSasayakiSystem.CheckEquipmentToEquipAndToCompose();
            GameData.Instance.theSasayakiSystem.CheckRetinueToEquipAndToCompose();
            //更新主UI元素
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                // Account info and alerts live on main-scene UI, so they are refreshed only there.
                UIMain.Instance.SetAccountInfo();
                UIMain.Instance.UpdateAlerts();
            }
        }
    }

    /// <summary>
    /// There is no result check; the ranking panel opens with whatever the server sent.
    /// </summary>
    public void HandleActivityGetRankInfo(C_ActivityGetRankInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterGeneralRankingActivityPanel(response);
    }

    /// <summary>
    /// Of the parameters, only targetSoulID and convertNum are used: the pop-up shows convertNum of
    /// the target soul. The source values and fragment counts are ignored here.
    /// </summary>
    public void HandleSoulConvertResponse(int result, int sourceSoulID,int sourceFragmentNum, int targetSoulID,int targetFragmentNum,int convertNum)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            System.Collections.Generic.List<C_Item> tmpItemList = new System.Collections.Generic.List<C_Item>();
            C_Item tmpItem = new C_Item(targetSoulID,convertNum);
            tmpItemList.Add(tmpItem);
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(tmpItemList);
            UIMain.Instance.theWishPanel.theSoulTransferPanel.OnSoulTransferServerResponse();
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// On success, hands the contract info returned by the server to the soul-contract activity
    /// view.
    /// </summary>
    public void HandleActivityContractCancel(int result, C_ActivityContractInfo myNewContractInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            UIMain.Instance.theActivityPanel.theSoulContractActivity.OnCancelServerResponse(myNewContractInfo);
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// A pushed update that is applied only while the soul-contract activity is open in the main
    /// scene. Otherwise it is dropped and not stored.
    /// </summary>
    public void HandleActivityContractInfoChange(C_ContractPlayerInfo inputInfo)
    {
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            if (UIMain.Instance.RecentUISTate == UIState.AcvitiyState
                &&
                UIMain.Instance.theActivityPanel.RecentActivityType == ActivityPanel.ActivityType.SoulContract)
            {
                UIMain.Instance.theActivityPanel.theSoulContractActivity.UpdateContractInfo(inputInfo);
            }
        }
    }

    /// <summary>
    /// No result check; the activity panel switches to the soul-contract view with the given info.
    /// </summary>
    public void HandleActivityContractInfo(C_ActivityContractInfo myContractInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterSoulContract(myContractInfo);

    }

    /// <summary>
    /// On success, the data is written only when UIMain exists, so with no UIMain the reset result
    /// is dropped entirely.
    /// </summary>
    public void HandleResetGrandSecretResponse(C_ResetGreatSPResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            if (UIMain.Instance != null)
            {
                // The battle count is copied into the existing challenge info, while
                // grandSecretInfo is replaced by the response's object.
                GameData.Instance.playerInfo.grandSecretChallengeInfo.battleTimes = response.battleTimes;
                GameData.Instance.playerInfo.grandSecretInfo = response.grandSecretInfo;
                UIMain.Instance.theGrandSecretPanel.ApplyInfo();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The new grand secret info is stored before the panel is told of the battle result, so the
    /// panel reads the updated data.
    /// </summary>
    public void HandleBattleGreateSPResponse(C_BattleGreatSPResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0 )
        {
            GameData.Instance.playerInfo.grandSecretInfo = response.grandSecretInfo;
            UIMain.Instance.theGrandSecretPanel.OnGrandSecretBattleResult(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// On success, replaces the formation list and refreshes the formation screen only if the grand
    /// secret UI is current.
    /// </summary>
    public void HandleGSPFormationChange(C_GrandSecretFormationChangeResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            // Clear followed by AddRange keeps the same list instance, so anything already holding
            // this list sees the new formation.
            GameData.Instance.playerInfo.grandSecretInfo.retinueFormationList.Clear();
            GameData.Instance.playerInfo.grandSecretInfo.retinueFormationList.AddRange(response.retinueFormationList);
            if(UIMain.Instance.RecentUISTate == UIState.GrandSecret)
            {
                UIMain.Instance.theBattleSimulationPanel.OnServerConfirmForChangeFormation();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The whole grand secret info is replaced by the response's greateInfo before the panel
    /// handles the auto-challenge result.
    /// </summary>
    public void HandleGSPAutoUp(C_GrandSecretPlaceAutoUpResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            GameData.Instance.playerInfo.grandSecretInfo = response.greateInfo;
            UIMain.Instance.theGrandSecretPanel.OnAutoChallengeServerResponse(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Inserts or updates one mystery stone record by its id and removes it when the pushed count
    /// is 0.
    /// </summary>
    public void HandleMysterStoneNumChange(C_MysteryStoneInfo response)
    {
        bool alreadyExist = false;
        // The value 0 is only a placeholder; index is read only when a match sets alreadyExist.
        int index = 0;
        for (int i = 0; i < GameData.Instance.playerInfo.mysteryStoneInfoList.Count; i++)
        {
            if (GameData.Instance.playerInfo.mysteryStoneInfoList[i].id == response.id)
            {
                index = i;
                alreadyExist = true;
                GameData.Instance.playerInfo.mysteryStoneInfoList[i].stoneID = response.stoneID;
                GameData.Instance.playerInfo.mysteryStoneInfoList[i].num = response.num;
                GameData.Instance.playerInfo.mysteryStoneInfoList[i].level = response.level;
                GameData.Instance.playerInfo.mysteryStoneInfoList[i].isInLay = response.isInLay;
            }
        }
        // An unknown id is appended as the response object itself, even when its num is 0.
        if (!alreadyExist)
        {
            GameData.Instance.playerInfo.mysteryStoneInfoList.Add(response);
        }
        else
        {
            // For example, an existing id with num 2 and a response with num 0 first gets the
            // fields copied, then the entry is removed.
            if (response.num == 0)
            {
                GameData.Instance.playerInfo.mysteryStoneInfoList.RemoveAt(index);
            }
        }
    }

    public void HandleMysteryStoneOneKeyApart(C_MysteryStoneOneBtnApartResultResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The stone changes are applied before the result is checked, so the list is updated even
        // when the call reports failure.
        for (int i = 0; i < response.changeInfoList.Count; i++)
        {
            HandleMysterStoneNumChange(response.changeInfoList[i]);
        }
        if (response.result == 0)
        {
            // The pending action is triggered first, then a message box reports apartNum and
            // mysteryStoneOreNum through the localized format string.
            UIMain.Instance.TriggerActionWaitingForServerConfirm();
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.分解获得),string.Format(LSCManager.GetLS(LSInfo.您已成功分解_颗秘石_一共获得_颗秘石原石),response.apartNum,response.mysteryStoneOreNum));
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// No result check; the revive click action on the game-over panel runs once the server
    /// answers.
    /// </summary>
    public void HandlePlayerAliveResponse()
    {
        GameMain.instance.LeaveWaitServerPanel();
        BattleManager.Instance.theGameOverPanel.OnReviveBtnClickedImple();
    }

	//处理服务端返回的战力信息
	public void Handle_Achievement_Power_Change(BigDecimal result)
	{
		// Passes the power value straight to GameData; no wait panel and no UI work here.
		GameData.Instance.Handle_AchievementPowerChange(result);
	}

    /// <summary>
    /// Only caches the store info on the seven-day panel; the wait panel is not touched.
    /// </summary>
    public void Handle_SevenDaysStoreGetInfo(C_SevenDaysStoreInfo result)
    {
        UIMain.Instance.theSevenDayTargetPanel.sevenDayStoreInfoCache = result;
    }

    public void Handle_SevenDaysStoreBuy(C_SevenDaysStoreBuyResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if(result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.item);
            UIMain.Instance.theSevenDayTargetPanel.OnServerSevenDayStoreBuyConfirmed(result);
        }else
        {
            HelperTools.HandleErrorMessge(result.result);
        }

    }

    public void Handle_SevenDaysStoreItemNum(C_SevenDaysStoreNumChange result)
    {
        // Only logs the pushed item ID, day and current count at error level; no data or UI
        // changes.
        Debug.LogError("Handle_SeveneDaysStoreItemNum called itemID = " + result.itemID.ToString()+" day = "+result.day.ToString()+" currentNum = "+result.currenNum.ToString());
    }

    public void Handle_SevenDaysTarget_GetInfo(C_SevenDaysTargetInfo result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The UI fades to the seven-day target state before the panel gets its data.
        UIMain.Instance.FadeToUIState(UIState.SevenDayTargetState);
        UIMain.Instance.theSevenDayTargetPanel.ApplyInfo(result);
    }

    public void Handle_SevenDaysTarget_GetReward(C_SevenDaysGetReward result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The reward pop-up is shown before the panel learns the claim was confirmed.
            UIMain.Instance.PopUpGetItemPanel(result.reward);
            UIMain.Instance.theSevenDayTargetPanel.OnSevenDayTargetServerGetRewardConfirmed(result);
        }else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_SevenDaysTarget_Reach(C_SevenDaysReachInfo result)
    {
        // Only logs at error level; the reach info is not read.
        Debug.LogError("Handle_SevenDaysTarget_Reach");
    }

    public void Handle_SevenDaysTarget_AlertNum(int value)
    {
        // The count is stored even outside the main scene; only the alert refresh waits for the
        // main scene.
        GameData.Instance.availbleSevenDayTargetNum = value;
        if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.UpdateAlerts();
        }
    }

    public void Handle_Achievement_Alert_Num(int alertNum)
    {
        // Only stored; no alert refresh is triggered here.
        GameData.Instance.availableAchievement = alertNum;
    }

    public void Handle_TLA_Exchange_Info(C_TLActivityExchangeInfo exchangeInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Each time-limited info handler dismisses the wait panel and opens its activity view. The
        // exchange and flash-sale views also get start and end times.
        UIMain.Instance.theActivityPanel.EnterExchangeActivityPanel(exchangeInfo.itemList, exchangeInfo.mainID, exchangeInfo.startTime, exchangeInfo.endTime);
    }

    public void Handle_TLA_Recharge_Info(C_TLActivityRechargeInfo rechargeInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterRechargeActivityPanel(rechargeInfo.itemList, rechargeInfo.mainID);
    }

    public void Handle_TLA_SecKill_Info(C_TLSecKillInfo secKillInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterTimeLimitSecKillActivityPanel(secKillInfo.itemList, secKillInfo.mainID, secKillInfo.startTime, secKillInfo.endTime);
    }

    public void Handle_TLA_UpGrade_Info(C_TLActivityUpgradeInfo upGradeInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterTimeLimitReachLevelActivityPanel(upGradeInfo.itemList, upGradeInfo.mainID);
    }

    public void Handle_TLA_Spend_Info(C_TLActivitySpendInfo spendInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterTimeLimitConsumeActivityPanel(spendInfo.itemList, spendInfo.mainID);
    }

    public void Handle_TLA_Cube_Info(C_TLActivityCubeInfo cubeInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The cube view takes the whole info object, not separate fields.
        UIMain.Instance.theActivityPanel.EnterMysteryCubeActivityPanel(cubeInfo);
    }

    public void Handle_TLA_Login_Info(C_TLActivityLoginInfo loginInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterAccumulatedLogInActivityPanel(loginInfo.itemList, loginInfo.mainID);
    }

    public void Handle_TLA_Altar_Info(C_TLActivityAltarInfo altarInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterAncestorAltarActivityPanel(altarInfo);
    }

    public void Handle_TLA_CUBE_TransformResponse(C_TLActivityCubeResponse response)
    {

        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            // On success, the cube activity view gets the transform result.
            UIMain.Instance.theActivityPanel.theMysteryCubeActivityPanel.OnServerConfirm(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The UI fades to the activity state before the panel is filled from the response.
    /// </summary>
    public void Handle_EnterActivityResponse(C_EnterActivityResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.AcvitiyState);
        UIMain.Instance.theActivityPanel.ApplyInfo(response);
    }

    public void Handle_Activity_AnnounceInfo(C_ActivityAnnounceInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterAnnouceActivityPanel(response);
    }

    public void Handle_TimesTargetGetInfo(C_TimesTargetInfo response)
    {
       
       GameMain.instance.LeaveWaitServerPanel();
       // The UI fades to the age state before the panel applies the target info.
       UIMain.Instance.FadeToUIState(UIState.AgeState);
       UIMain.Instance.theAgePanel.ApplyInfo(response);
    }
    public void Handle_TimesTargetGetReward(C_TimesGetReward response)
    {
       
       GameMain.instance.LeaveWaitServerPanel();
       // An error message is shown on failure, but the age panel is still given the response in
       // both cases.
       if (response.result != 0)
       {
            HelperTools.HandleErrorMessge(response.result);
       }
       UIMain.Instance.theAgePanel.HandleTimesTargetGetReward(response);
       
    }
    public void Handle_TimesTargetReach(C_TimesTargetReach response)
    {
      
    }

    /// <summary>
    /// Types 1, 2 and 3 select which stored alert count is set. For example, type 2 with alertNum 4
    /// sets agePersonalAlert to 4. Other types store nothing but still reach the refresh check.
    /// </summary>
    public void Handle_TimesTargetAlert(int type, int alertNum)
    {
        if (type == 1)
        {
            GameData.Instance.agePeakAlert = alertNum;
        }
        else if (type == 2)
        {
            GameData.Instance.agePersonalAlert = alertNum;
        }
        else if (type == 3)
        {
            GameData.Instance.ageServerAlert = alertNum;
        }
        // The alert mark is redrawn only when the main scene shows the age UI.
        if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene
                &&((UIMain.Instance.RecentUISTate == UIState.AgeState)))
        {
            
            UIMain.Instance.theAgePanel.UpdateSingleAlertMark();
        }
    }

    public void Handle_TimesTargetID(C_TimesBriefInfo timesBriefInfo)
    {
        // Every field of the brief info is copied into GameData before any UI change.
        GameData.Instance.recentAgeID = timesBriefInfo.id;
        GameData.Instance.recentAgeName = timesBriefInfo.name;
        GameData.Instance.recentAgeDescription = timesBriefInfo.desc;
        GameData.Instance.recentAgeLeftDay = timesBriefInfo.leftDay;
        GameData.Instance.recentAgeRate1 = timesBriefInfo.rate1;
        GameData.Instance.recentAgeRate2 = timesBriefInfo.rate2;
        GameData.Instance.recentAgeRate3 = timesBriefInfo.rate3;
       

       if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
       {
            // If the seven-day or age screen is open, the UI returns to the main state, and then
            // the buttons for both features are updated.
            if ((UIMain.Instance.RecentUISTate == UIState.SevenDayTargetState
                || UIMain.Instance.RecentUISTate == UIState.AgeState))
            {
                UIMain.Instance.FadeToUIState(UIState.MainState);
            }
            UIMain.Instance.UpdateSevenDayTargetAndAgeBtnState();
       }
    }

    public void Handle_TLA_Altar_PrayResponse(C_TLActivityAltarPrayResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The boss challenge count drops by bossBattleTimes and UIMain is re-initialised before
        // the result is checked, so both happen even when the result is non-zero.
        GameData.Instance.playerInfo.bossBattleChallengeInfo.battleTimes -= response.bossBattleTimes;
        UIMain.Instance.Init();
        if (response.result == 0)
        {
            UIMain.Instance.theActivityPanel.theAccestorAltarActivityPanel.OnServerConfirm(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void Handle_TLA_Exchange_ExchangeResult(C_ActivityExchangeExchangeResult exchangeResult)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (exchangeResult.result == 0)
        {
            // On success, shows the reward, then confirms to the exchange view. On failure, the
            // view gets OnServerFailedConfirm after the error message.
            UIMain.Instance.PopUpGetItemPanel(exchangeResult.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitExchangeActivity.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(exchangeResult.result);
            UIMain.Instance.theActivityPanel.theTimeLimitExchangeActivity.OnServerFailedConfirm();
        }
    }
    public void Handle_TLA_RechargeResult(C_ActivityRechargeGetRewardResult rechargeResult)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (rechargeResult.result == 0)
        {
            // The recharge, consume, login and upgrade reward handlers share one shape: show the
            // reward pop-up, then confirm to that activity view.
            UIMain.Instance.PopUpGetItemPanel(rechargeResult.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitRechargeActivityPanel.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(rechargeResult.result);
        }
    }

    public void Handle_TLA_ConsumeResult(C_ActivitySpendGetRewardResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitConsumeActivityPanel.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_TLA_LoginResult(C_ActivityLogInGetRewardResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.reward);
            UIMain.Instance.theActivityPanel.theAccumulatedLogInActivityPanel.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_TLA_UpgradeResult(C_ActivityUpgradeGetRewardResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitReachLevelActivityPanel.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_TLA_SecKill_BuyResult(C_SecKillBuyResult buyResult)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (buyResult.result == 0)
        {
            // Like the exchange handler, a failed purchase also calls OnServerFailedConfirm on the
            // flash-sale view.
            UIMain.Instance.PopUpGetItemPanel(buyResult.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitSecKillActivity.OnServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(buyResult.result);
            UIMain.Instance.theActivityPanel.theTimeLimitSecKillActivity.OnServerFailedConfirm();
        }
    }

    public void Handle_TLA_SecKill_NumChange(C_SecKillNumChange change)
    {
        // Only dismisses the wait panel; the count change is not read.
        GameMain.instance.LeaveWaitServerPanel();
    }

    public void Handle_TLA_Upgrade_BuyResult(C_ActivityUpgradeGetRewardResult rewardResult)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (rewardResult.result == 0)
        {
            // A successful claim shows a localized message box, not the reward pop-up, and no
            // activity view is notified.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.领取成功));
        }
        else
        {
            HelperTools.HandleErrorMessge(rewardResult.result);
        }
    }

    public void Handle_TLA_Status(C_TLA_Status inputTLAStatus)
    {
        Debug.LogWarning("Handle_TLA_Status called");
        // The status is stored even outside the main scene; only the alert refresh needs the
        // activity UI to be showing.
        GameData.Instance.timeLimitActivityStatus = inputTLAStatus;
        if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene
            &&UIMain.Instance.RecentUISTate == UIState.AcvitiyState)
        {
            UIMain.Instance.theActivityPanel.theActivityPropRoot.UpdateAlert();
        }
    }
    //---------------------------MARKET---------------------------//
    public void Handle_MARKET_STALL_ADD(int result,int cardInstId)
    {

    }

    public void Handle_MARKET_STALL_REMOVE(int result)
    {

    }

    public void Handle_MARKET_SEARCH_USER(int result)
    {

    }

    //---------------------------BOSS---------------------------//
    public void Handle_BOSS_BOSS_INFO(C_Boss boss)
    {

    }
    public void Handle_BOSS_BOSS_LIST_BRIEF(C_BossListBrief bossListBrief)
    {
        
    }
    public void Handle_BOSS_NOTE(C_BossNote bossNote)
    {
        
    }
    public void Handle_BOSS_ATTACK(C_BossAttackResult bossAttackResult)
    {
        if(bossAttackResult.RequestResult == 1)
        {
            
        }
    }

   

    
    public void Handle_BOSS_REWARD(C_BossReward bossReward)
    {
        
    }

    //---------------------------Rank_Boss---------------------------//
    public void Handle_BOSS_BOSS_LIST_DETAIL(C_BossListDetail listDetail)
    {
        
    }

    //---------------------------PVP---------------------------//
    public void Handle_PVP_PVP_INFO(C_PvPBrief PvPBrief)
    {
        
    }

    public void Handle_PVP_ATTACK(C_PvPAttackResult PvPAttackResult)
    {
        if (PvPAttackResult.RequestResult == 1)
        {
            
        }
    }

    public void Handle_PVP_ATTACK_COMPLETE(C_PvPAttackCompleteResult PvPAttackCompleteResult)
    {
        
    }

    public void Handle_PVP_REWARD(C_PvPReward PvPReward)
    {
        
    }

    //---------------------------RETINUE---------------------------//
    public void Handle_Retinue_RankUp(C_RetinueChange result)
    {
        // Rune inlays are cleared before the retinue data changes. The rank that
        // Handle_RetinueChange returns is written into formerRank before the UI handler gets the
        // response.
        Debug.Log("Handle_Retinue_RankUp called result = "+result.ToString());
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            GameData.Instance.ClearRetinueRuneInLay(result);
            result.formerRank = GameData.Instance.Handle_RetinueChange(result);
			UIMain.Instance.Handle_RETINUE_RANKUP(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

     public void Handle_Retinue_StarUp(C_RetinueChange result)
    {
        Debug.Log("Handle_Retinue_StarUp called result = "+result.ToString());
        GameMain.instance.LeaveWaitServerPanel();
          if (result.result == 0)
        {
            // Unlike rank-up, star-up ignores the value returned by Handle_RetinueChange and
            // clears no runes.
            GameData.Instance.Handle_RetinueChange(result);
			UIMain.Instance.Handle_RETINUE_RAISEUP(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_RetinueLevelUp(C_RetinueChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // After the data update, the main scene plays the level-up sound and refreshes the
            // strengthen panel, while the stage scene hands the change to BattleManager.
            GameData.Instance.Handle_RetinueChange(result);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                NGUITools.PlaySound(UIMain.Instance.levelUpClip, 0.1f);
                UIMain.Instance.theRetinueStrengthenPanel.RefreshScreen();
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.Handle_Retinue_Strengthen(result);
            }
        }
        else
        {
            // Failures show an error only in the main scene; in other scenes they are dropped
            // without a message.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                HelperTools.HandleErrorMessge(result.result);
            }
        }
    }

    public void Handle_Retinue_RunesInLay(C_RetinueRunesInLay result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The insert sound plays before the data update, and the detail panel refreshes last
            // so it shows the new inlay.
            NGUITools.PlaySound(UIMain.Instance.runeInsertClip, 0.1f);
            GameData.Instance.Handle_Retinue_RuneInLay(result);
			UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
        }
        else
        {
			HelperTools.HandleErrorMessge(result.result);			
        }
    }

    public void Handle_Retinue_Awake(C_RetinueChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if(result.result == 0)
        {
            // Retinue data is updated before the UI handles the awake change.
            GameData.Instance.Handle_RetinueChange(result);
			UIMain.Instance.Handle_RETINUE_AWAKECHANGE(result);
        }
        else
        {
			HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_RetinueInBattle(C_RetinueInBattleResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.Log("Handle_RetinueInBattle called formation = "+result.formatioin.ToString()+" ID = "+result.id.ToString());
        if(result.result == 0)
        {
            // After the data update, the UI returns to its previous state and the tutorial moves
            // on a step.
            GameData.Instance.Handle_RetinueInBattleResult(result);
            UIMain.Instance.ReturnToLastUIState();
            TutorialManager.Instance.OnTutorialStep();
        }else
        {
            HelperTools.HandleErrorMessge(result.result);
        }

    }

    public void Handle_RetinueCompose(C_RetinueComposeResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.LogWarning("Handle_RetinueCompose id = "+result.id.ToString()+" result = "+result.result.ToString());
        // On failure, the method returns early, so nothing below runs.
        if (result.result != 0)
        {
            HelperTools.HandleErrorMessge(result.result);
            return;
        }
        GameData.Instance.Handle_RetinueCompose(result);
        UIMain.Instance.theRetinueListPanel.RefreshScreen(result);
        TutorialManager.Instance.LateTutorialStep();
        // The pop-up item is built with Num 1 and type 7 for the composed retinue's id, and the
        // alerts are updated after the pop-up.
        C_Item tmpItem = new C_Item();
        tmpItem.ItemID = result.id;
        tmpItem.Num = 1;
        tmpItem.type = 7;
        UIMain.Instance.PopUpGetEntireCardBox(tmpItem);
        UIMain.Instance.UpdateAlerts();
    }

    public void Handle_WeaponCompose(C_WeaponComposeResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            TutorialManager.Instance.OnTutorialStep();
            // Only the equipment list that is currently showing is refreshed; in any other UI
            // state neither list is touched.
            if (UIMain.Instance.RecentUISTate == UIState.EquipmentListState)
            {
                UIMain.Instance.theEquipmentListPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.EquipmentListChangeEquipmentState)
            {
                UIMain.Instance.theEquipmentListPanelForChangingEquipment.Refresh();
            }
            // The pop-up item is built with Num 1 and type 6 for the weapon id, and the alerts are
            // updated after the pop-up.
            C_Item tmpItem = new C_Item();
            tmpItem.ItemID = result.weaponID;
            tmpItem.Num = 1;
            tmpItem.type = 6;
            UIMain.Instance.PopUpGetEntireCardBox(tmpItem);
            UIMain.Instance.UpdateAlerts();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }
}
