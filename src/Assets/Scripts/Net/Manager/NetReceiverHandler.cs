/*
 * Applies server replies and pushes for many game features (boss star rewards, soul fixing, black
 * market pots, mystery cave, mystery stones, gamble stones, guild alerts, activities, mines,
 * alchemy, planes battle, belief) to the shared player data in GameData.Instance.playerInfo and to
 * the panels reached through UIMain.Instance. Most handlers follow the same shape: call
 * GameMain.instance.LeaveWaitServerPanel, compare the result code with ErrorCode_SUCC, and on
 * success write the returned values into the model, recompute derived stats where attributes
 * changed, and then refresh the matching panel. On failure they pass the code to
 * HelperTools.HandleErrorMessge, except the mystery cave item claim, which shows a fixed message.
 * Push handlers with no result code only forward the data when the matching panel or UI state is
 * active.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Net.NetworkInformation;
using lanmetia;
using System.Linq;


public partial class NetReceiverHandler {

    /// <summary>
    /// Handles the boss achievement reward claim: on success it records the sent level for the
    /// given rank and big stage, then lets the star reward panel finish its flow with the same
    /// response.
    /// </summary>
    public void HandleAchievementBossGetReward(C_BossAchievementGetRewardResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            // The model is updated before the panel callback, so the panel reads the new sent
            // level when it redraws.
            GameData.Instance.playerInfo.bossIroIroInfo.UpdateSentLevel(response.rankID, response.bigStageID, response.level);
            UIMain.Instance.theSmallLevelSelectPanel.theStarRewardPanel.OnServerConfirmed(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }

    }

    /// <summary>
    /// Handles the soul fixing reply by copying the new soul points and fix-soul state into the
    /// player model and then redrawing the fix soul panel.
    /// </summary>
    public void HandleFixSoulResponse(C_FixSoulResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            //更新 Model
            GameData.Instance.playerInfo.soulPt = response.soul;
            // soulPt is stored on the player, while soulID, soulLevel and soulPoint go into
            // fixSoulInfo; they come from different response fields and must not be swapped.
            GameData.Instance.playerInfo.fixSoulInfo.soulID = response.soulID;
            GameData.Instance.playerInfo.fixSoulInfo.soulLevel = response.soulLevel;
            GameData.Instance.playerInfo.fixSoulInfo.soulPoint = response.soulPt;
            // Battle stats are recomputed from the updated soul data, then
            // AttributeChangeManager.SetLandMark takes the new player state, so both calls must
            // follow the field writes above.
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);


            // The panel and alert refresh only run in the main scene; in any other scene the model
            // is still updated, and the tutorial step below runs in every scene.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                UIMain.Instance.theFixSoulPanel.ApplyInfo(response);
                UIMain.Instance.UpdateAlerts();
            }

            TutorialManager.Instance.OnTutorialStep();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles a regular achievement reward claim: it shows the reward items, refreshes the
    /// achievement panel and advances the tutorial for an empty step.
    /// </summary>
    public void Handle_Achievement_Get_Reward(C_AchievementGetReward achievementGetReward)
    {
        if (achievementGetReward.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.PopUpGetItemPanel(achievementGetReward.reward);
            UIMain.Instance.theAchievementPanel.RefreshAfterServerConfirmClaimReward();
            TutorialManager.Instance.OnTutorialStepForEmptyStep();
        } else {
            HelperTools.HandleErrorMessge(achievementGetReward.result);
        }

        // Here the wait panel is left after the result has been handled, so it also runs on the
        // error path.
        GameMain.instance.LeaveWaitServerPanel();
    }

    /// <summary>
    /// Replaces the cached black market state with the server copy and resets the hit target and
    /// NPC pot markers to -1, because a plain market query carries no hit result.
    /// </summary>
    public void HandleBlackMarketResponse(C_BlackMarketResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {


            GameData.Instance.playerInfo.blackMarketInfo = new C_BlackMarketInfo();
            GameData.Instance.playerInfo.blackMarketInfo = response.blackMarket;
            // -1 is the value used here for "no player hit to show"; the hit and capture handlers
            // below store real ids in the same field.
            GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = -1;
            GameData.Instance.playerInfo.blackMarketInfo.npcPotID = -1;

            // UIMain.Instance is null-checked only in this path; if it is null, the model update
            // above is kept and only an error is logged.
            if (UIMain.Instance != null) {
                UIMain.Instance.theBlackMarketeerPanel.ApplyInfo(response);
            }
            else {
                Debug.LogError("EpicFail");
            }
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles hitting a pot: it stores the new market state and records which player hit was shown
    /// and which NPC pot was involved, so the marketeer panel can display the result.
    /// </summary>
    public void HandleHitPotResponse(C_HitPotResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            GameData.Instance.playerInfo.blackMarketInfo = new C_BlackMarketInfo();
            GameData.Instance.playerInfo.blackMarketInfo = response.blackMarket;
            GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = response.showPlayerHitId;
            GameData.Instance.playerInfo.blackMarketInfo.npcPotID = response.npcPotID;


            UIMain.Instance.theBlackMarketeerPanel.ApplyInfo(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }


    /// <summary>
    /// Handles capturing a pot: it stores the new market state and keeps the captured id in
    /// showPlayerHitID; npcPotID is not set here, so it keeps whatever value the new blackMarket
    /// object carries.
    /// </summary>
    public void HandleCapturePotResponse(C_CapturePotResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            GameData.Instance.playerInfo.blackMarketInfo = new C_BlackMarketInfo();
            GameData.Instance.playerInfo.blackMarketInfo = response.blackMarket;
            GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID = response.showCaptureId;


            UIMain.Instance.theBlackMarketeerPanel.ApplyInfo(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles a tool upgrade or unlock in the mystery cave and shows a different popup depending
    /// on whether the tool has just been opened or has been raised further.
    /// </summary>
    public void HandleUpToolLevelResponse(C_UpToolLevelResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            // toolType is 1-based while toolList is 0-based: toolType 1 writes toolList[0],
            // toolType 3 writes toolList[2]. A toolType of 0 or one above the list size would
            // throw here.
            GameData.Instance.playerInfo.mysteryCaveInfo.toolList[response.toolType - 1].level = response.newToolLevel;

            // A new level of 1 means the tool has just been unlocked, so the "opened" text is
            // shown; levels 2 and up show the "upgraded" text.
            if (response.newToolLevel > 1) {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.工具升级成功));
            }
            else {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.工具开启成功));
            }

            UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles one mystery cave exploration step. It can stack several popups for progress gain,
    /// tool upgrade and extra attempts, then redraws the exploration panel and plays its reward
    /// effect.
    /// </summary>
    public void HandleMysteryCaveResponse(C_MysteryCaveResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            // Progress text and the model replacement only happen when the server sent new cave
            // info; without it the old cave info stays, and the tool check below reads that older
            // state.
            if (response.mysteryCaveInfo != null) {


                string inputPopUpString = string.Empty;

                if (response.isCritical) {
                    // The gain is cast to int before printing, which drops the fraction: an
                    // increaseValue of 12.7 is shown as "+12". A critical hit only adds the
                    // critical prefix and a trailing markup tag to the same text.
                    inputPopUpString += LSCManager.GetLS(LSInfo.暴击) + "! " + LSCManager.GetLS(LSInfo.探索进度) + "+" + ((int)response.increaseValue).ToString() + "[-]";
                }
                else {
                    inputPopUpString += LSCManager.GetLS(LSInfo.探索进度) + "+" + ((int)response.increaseValue).ToString();
                }

                UIMain.Instance.PopUpSelfDisappearPopUpPanel(inputPopUpString);

                // The whole cave object is replaced, so the toolList checked below comes from this
                // response.
                GameData.Instance.playerInfo.mysteryCaveInfo = response.mysteryCaveInfo;
            }

            if (response.mysteryCaveInfo != null) {
                Debug.Log("In C_MysteryCaveResponse response.mysteryCaveInfo.countDown" + response.mysteryCaveInfo.countDown);
            }

            // An upgradeToolType of 0 means no tool changed; any other value is 1-based like
            // toolType, so value 2 reads toolList[1].
            if (response.upgradeToolType != 0) {
                // Level 1 after the change means the tool was unlocked by luck, so the "lucky
                // unlock" text is used; higher levels use the "tool upgraded" text.
                if (GameData.Instance.playerInfo.mysteryCaveInfo.toolList[response.upgradeToolType - 1].level == 1) {
                    UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.幸运开启工具) + " " + HelperTools.GetMysteryCaveToolItemName(response.upgradeToolType));
                }
                else {
                    UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.工具) + " " + HelperTools.GetMysteryCaveToolItemName(response.upgradeToolType) + " " + LSCManager.GetLS(LSInfo.升级));
                }
            }


            if (response.isIncrease) {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.你的探险次数增加));
            }


            if (UIMain.Instance != null) {
                UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);
                UIMain.Instance.theEnchantingRockCaveExplorationPanel.PlayGetRewardFx();
            }
            else {
                Debug.LogError("EpicFail");
            }
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles claiming the item found in the mystery cave. It copies the remaining counts, advance
    /// exp and current level into the cave info, clears the item list, builds one C_Item from the
    /// response fields and shows it.
    /// </summary>
    public void HandleMysteryCaveGetItemResponse(C_MysteryCaveGetItem response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            GameData.Instance.playerInfo.mysteryCaveInfo.dayRemain = response.dayRemain;
            GameData.Instance.playerInfo.mysteryCaveInfo.turnRemain = response.turnRemain;
            GameData.Instance.playerInfo.mysteryCaveInfo.advanceExp = response.advanceExp;
            GameData.Instance.playerInfo.mysteryCaveInfo.curLevel = response.curLevel;

            // The local item list is cleared by the client itself; the comment notes that the
            // server no longer clears it.
            GameData.Instance.playerInfo.mysteryCaveInfo.itemList.Clear();//服务器那边 已经没有清空了

			Debug.Log("In");

            C_Item item = new C_Item();
            item.ItemID = response.itemId;
            item.Num = response.itemnum;
            item.type = response.itemtype;

            // The panel is redrawn before the item popup, so the counters and level above are
            // already in place when it redraws.
            UIMain.Instance.theEnchantingRockCaveExplorationPanel.ApplyInfo(false);

            Debug.Log("获得装备，当前经验为 ：" + response.advanceExp.ToString() + " 层为 ：" + response.curLevel.ToString());
            Debug.Log("存入值，当前经验为 ：" + GameData.Instance.playerInfo.mysteryCaveInfo.advanceExp.ToString() + " 层为 ：" + GameData.Instance.playerInfo.mysteryCaveInfo.curLevel.ToString());
            UIMain.Instance.PopUpGetItemPanel(item);
        }
        else {
            // Any non-success result shows the fixed "no reward to claim" text, not the message
            // for the specific error code.
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.没可领取的奖励));
        }
    }

    /// <summary>
    /// Handles a mystery stone operation: it copies level, inlay state and count into the matching
    /// stone, recomputes battle stats, updates weapon marks, triggers the pending UI action and, if
    /// ore was returned, shows it as an item.
    /// </summary>
    public void HandleOperateMysteryStoneResponse(C_OperationMysteryStoneResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            Debug.LogError(response.mysteryStoneInfo.ToString());

            // The stone is matched by id, and every entry with that id gets the new values; if no
            // entry matches, the list is left unchanged and the stat recalculation still runs.
            for (int i = 0; i < GameData.Instance.playerInfo.mysteryStoneInfoList.Count; i++) {
                if (GameData.Instance.playerInfo.mysteryStoneInfoList[i].id == response.mysteryStoneInfo.id) {
                    GameData.Instance.playerInfo.mysteryStoneInfoList[i].level = response.mysteryStoneInfo.level;
                    GameData.Instance.playerInfo.mysteryStoneInfoList[i].isInLay = response.mysteryStoneInfo.isInLay;
                    GameData.Instance.playerInfo.mysteryStoneInfoList[i].num = response.mysteryStoneInfo.num;
                }
            }

            // Battle info is recomputed from the updated stones before the landmark and the mark
            // checks, which read the new player state.
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
            UIMain.Instance.TriggerActionWaitingForServerConfirm();


            // Ore is shown only when the count is positive. The popup item uses the fixed ItemID
            // 21 and type 21, with the count taken from mysteryStoneOreNum.
            if (response.mysteryStoneOreNum > 0) {
                List<C_Item> itemList = new List<C_Item>();

                C_Item itemS = new C_Item();
                itemS.ItemID = 21;
                itemS.Num = response.mysteryStoneOreNum;
                itemS.type = 21;

                itemList.Add(itemS);
                AttributeChangeManager.PopUpItems(itemList);
            }
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles summoning in the gamble stone feature by replacing the local gamble stone master
    /// list with the server's list, then notifying the gamble stone panel.
    /// </summary>
    public void HandleSummonCainResponse(C_SummonCainResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            // Clearing before AddRange makes the local list an exact copy of the server list, so
            // no stale master entries survive.
            GameData.Instance.playerInfo.gambleStoneMasterInfoList.Clear();
            GameData.Instance.playerInfo.gambleStoneMasterInfoList.AddRange(response.gambleStoneMasterInfoList);


            UIMain.Instance.theGambleStonePanel.OnSummonCainServerConfirmed();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles a gamble stone draw, single or one-key. It turns each reward entry into a C_Item,
    /// shows all of them at once, keeps the final master state and picks a panel callback by the
    /// reward count.
    /// </summary>
    public void HandleGambleStoneResponse(C_GambleStoneResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            #region 一定要处理的道具(赌石精粹不用)
            List<C_Item> rewardItemList = new List<C_Item>();

            // Each reward entry contributes at most one item: ore items are added as they are,
            // stone infos become an item of type 15 with a count of 1 keyed by stoneID, and
            // entries with neither are only logged and add nothing.
            for (int i = 0; i < response.gamebleStoneRewardList.Count; i++) {

                if (response.gamebleStoneRewardList[i].mysteryStoneOreItem != null) {
                    //最特殊的道具 - 所谓的赌石精粹
                    rewardItemList.Add(response.gamebleStoneRewardList[i].mysteryStoneOreItem);
                }
                else if (response.gamebleStoneRewardList[i].mysteryStoneInfo != null) {
                    //石心（以前是赌石精粹）
                    C_Item item = new C_Item();
                    item.ItemID = response.gamebleStoneRewardList[i].mysteryStoneInfo.stoneID;
                    item.Num = 1;
                    item.type = 15;

                    rewardItemList.Add(item);

                }
                else {
                    Debug.LogError("EpicFail all NULL");
                }


            }


            AttributeChangeManager.PopUpItems(rewardItemList);
            #endregion

            // With several draws the server returns one master list per draw; only the last one is
            // the final state. With 3 lists, index 2 is copied. With an empty outer list, the
            // local masters are left unchanged.
            if (response.masterInfoListList.Count > 0) {
                GameData.Instance.playerInfo.gambleStoneMasterInfoList.Clear();
                GameData.Instance.playerInfo.gambleStoneMasterInfoList.AddRange(response.masterInfoListList[response.masterInfoListList.Count - 1]);// 结果列表中的最后一项才是最终的
            }

            // One reward uses the simple confirmation; two or more pass all intermediate master
            // lists, the rewards and onekeyResultType to the batch overload; zero rewards only log
            // an error and call neither.
            if (rewardItemList.Count == 1) {
                UIMain.Instance.theGambleStonePanel.OnGambleStoneServerConfirmed();
            }
            else if (rewardItemList.Count > 1) {
                UIMain.Instance.theGambleStonePanel.OnGambleStoneServerConfirmed(response.masterInfoListList, rewardItemList, response.onekeyResultType);
            }
            else {
                Debug.LogError("EpicFail rewardItemList.Count == 0");
            }
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles gamble stone refining by passing a successful response straight to the refine panel,
    /// which does all the processing.
    /// </summary>
    public void HandleGambleStoneRefineResponse(C_GambleStoneRefineResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theGambleStoneRefinePanel.Handle_GambleStoneRefineResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Applies guild alert flags pushed by the server, then refreshes the guild or main view if it
    /// is currently shown.
    /// </summary>
    public void HandleGuildStatus(List<int> guildAltarStatusList)
    {
        // The list is read by position: index 0 altar, 1 boss, 2 shop, 3 affairs. Entries past
        // index 3 are ignored; with fewer than 4 entries none are stored, but the UI refresh below
        // still runs.
        if (guildAltarStatusList.Count >= 4) {
            GameData.Instance.guildAltarAlert = guildAltarStatusList[0];
            GameData.Instance.guildBossAlert = guildAltarStatusList[1];
            GameData.Instance.guildShopAlert = guildAltarStatusList[2];
            GameData.Instance.guildAffairAlert = guildAltarStatusList[3];
        }
        else {
            Debug.LogError("EpicFail guildAltarStatusList.Count = " + guildAltarStatusList.Count);
        }

        // Only the view matching the current UI state is refreshed: the guild root in GuildState,
        // the main alerts in MainState, and nothing in other states or outside the main scene.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            if (UIMain.Instance.RecentUISTate == UIState.GuildState)
                UIMain.Instance.theGuildPanel.alreadyInGuildRoot.UpdateSAM();

            if (UIMain.Instance.RecentUISTate == UIState.MainState)
                UIMain.Instance.UpdateAlerts();
        }
    }

    /// <summary>
    /// Replaces the extra list of functions the server has forbidden; clearing first means a
    /// function left out of the new list is no longer blocked by this list.
    /// </summary>
    public void HandleServerFunctionLock(List<int> inputServerFunctionLockList)
    {
        GameData.Instance.functionUnlock.extraServerForbiddenFunctionList.Clear();
        GameData.Instance.functionUnlock.extraServerForbiddenFunctionList.AddRange(inputServerFunctionLockList);
    }

    /// <summary>
    /// Opens the wheel of fortune activity with the dial info sent by the server.
    /// </summary>
    public void HandleActivityDialInfo(C_ActivityDialInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterWheelOfFortune(response);
    }

    /// <summary>
    /// Handles a pushed change to the lucky pool. The proto entries are converted to client objects
    /// only when the activity panel exists and is showing the wheel of fortune; otherwise the push
    /// is dropped.
    /// </summary>
    public void HandleActivityLuckyInfoChange(int curTotalNum, int nextNeexTotalNum, List<lanmetia.DialLuckyInfoProto> dialLuckyProtoList)
    {
        //活动界面中 仍然是 - 幸运奖池
        if (UIMain.Instance.theActivityPanel != null && UIMain.Instance.theActivityPanel.RecentActivityType == ActivityPanel.ActivityType.WheelOfFortune) {
            List<C_DialLuckyInfo> dialLuckyList = new List<C_DialLuckyInfo>();
            // Each proto is converted with ClientClass.S2C_BuildDialLuckyInfo in order, so the
            // built list keeps the server order and length.
            for (int i = 0; i < dialLuckyProtoList.Count; i++) {
                dialLuckyList.Add(ClientClass.S2C_BuildDialLuckyInfo(dialLuckyProtoList[i]));
            }

            UIMain.Instance.theActivityPanel.theWheelOfFortuneActivity.ApplyLuckyInfoChange(curTotalNum, nextNeexTotalNum, dialLuckyList);

        }
    }

    /// <summary>
    /// Forwards a new server-wide recharge count to the wheel activity, only while that activity is
    /// the one shown.
    /// </summary>
    public void HandleActivityDial_ServerRechargeNumChange(int newServerRechargeNum)
    {
        //活动界面中 仍然是 - 幸运奖池
        if (UIMain.Instance.theActivityPanel != null && UIMain.Instance.theActivityPanel.RecentActivityType == ActivityPanel.ActivityType.WheelOfFortune) {
            UIMain.Instance.theActivityPanel.theWheelOfFortuneActivity.ApplyServerRechargeNumChange(newServerRechargeNum);
        }
    }

    /// <summary>
    /// Forwards the player's new remaining draw count to the wheel activity, only while that
    /// activity is the one shown.
    /// </summary>
    public void HandleActivityDial_PlayerRemainsDrawTimesChange(int newRemainDrawTimes)
    {
        //活动界面中 仍然是 - 幸运奖池
        if (UIMain.Instance.theActivityPanel != null && UIMain.Instance.theActivityPanel.RecentActivityType == ActivityPanel.ActivityType.WheelOfFortune) {
            UIMain.Instance.theActivityPanel.theWheelOfFortuneActivity.ApplyDrawTimesChange(newRemainDrawTimes);
        }
    }

    /// <summary>
    /// Passes a successful wheel draw result to the wheel activity, which plays the draw.
    /// </summary>
    public void HandleActivityDial_DrawResult(C_DialGetRewardResult response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theActivityPanel.theWheelOfFortuneActivity.OnDrawCardServerResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }


    }

    /// <summary>
    /// Passes the queried soul contract info to the contract activity on success.
    /// </summary>
    public void HandleActivityContractQuery(int result, C_ActivityContractInfo contractInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theActivityPanel.theSoulContractActivity.OnQueryResponse(contractInfo);
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Passes the player's new contract info to the contract activity after an approval succeeds.
    /// </summary>
    public void HandleActivityContractApprove(int result, C_ActivityContractInfo myNewContractInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theActivityPanel.theSoulContractActivity.OnApproveServerResponse(myNewContractInfo);
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Tells the contract activity that the sign request succeeded; no data comes with this reply.
    /// </summary>
    public void HandleActivityContractSignApply(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theActivityPanel.theSoulContractActivity.OnSignServerRespoonse();
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Opens the backyard mining field with the server info, then advances the tutorial; there is
    /// no result check on this path.
    /// </summary>
    public void HandleEnterBackYardMine(C_BackYardMineInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theMiningPanel.EnterBackYardMiningField_ServerResponse(response);

        TutorialManager.Instance.OnTutorialStep();
    }

    /// <summary>
    /// Handles a backyard mine upgrade by showing the mine's name with an "upgraded" suffix and
    /// passing the result to the mining panel.
    /// </summary>
    public void HandleUpgradeBackYardResponse(C_BackYardMineUpgradeResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            // The mine type in the returned detail info selects the config whose mineName is used
            // in the popup text.
            MineConfigManager.MineTypeConfig mineConfig = MineConfigManager.GetMineTypeConfig(response.backYardMineDetailInfo.backyardMineType);

            UIMain.Instance.PopUpSelfDisappearPopUpPanel(mineConfig.mineName + LSCManager.GetLS(LSInfo.已升级));

            UIMain.Instance.theMiningPanel.OnBackYardMiningField_UpgradeResult(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Passes the backyard reward preview to the backyard panel without a result check.
    /// </summary>
    public void HandleShowBackYardReward(C_BackYardMineShowRewardResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theMiningPanel.theBackYardMiningFieldPanel.OnShowRewardBtnServerResponse(response);
    }

    /// <summary>
    /// Passes a successful backyard reward claim to the backyard panel.
    /// </summary>
    public void HandleGetBackYardReward(C_BackYardMineGetRewardResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theMiningPanel.theBackYardMiningFieldPanel.OnGetRewardBtnServerResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Opens the cliff mountain mining field with the server info, then advances the tutorial;
    /// there is no result check on this path.
    /// </summary>
    public void HandleEnterCliffMountainInfo(C_CliffMountainInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theMiningPanel.EnterCliffMountainMiningField_ServerResponse(response);

        TutorialManager.Instance.OnTutorialStep();
    }

    /// <summary>
    /// Here the result code comes as its own parameter instead of a response field; on success the
    /// mine info goes to the cliff mountain panel.
    /// </summary>
    public void HandleOpenCliffMountainResponse(int result, C_CliffMountainInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.OnServerOpenMineResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Handles a rob attempt on a cliff mountain mine: it completes the battle info, updates the
    /// mine shown in the detail field and lets the popup run the rob result.
    /// </summary>
    public void HandleRobCliffMountainResponse(C_RobMineResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            // The opponent's retinue is appended to the enemy retinue list inside battleInfo, so
            // the popup gets a complete enemy side. This changes the response object itself.
            response.battleInfo.enemyArenaRetinueInfoList.AddRange(response.opponentInfo.retinueInfoList);

            // The mine info is updated before the popup handles the response, so the detail field
            // already shows the new owner state.
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.theCenterDetailField.UpdateCliffMountainMineInfo(response.newMineInfo);
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.thePopUp.OnCliffMountainRobServerResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }

    }

    /// <summary>
    /// Handles taking or giving up a cliff mountain mine: it updates the detail field with the new
    /// mine info, then lets the popup show the result.
    /// </summary>
    public void HandleTakeOrGiveUpCliffMountain(C_TakeOrGiveUpMineResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.theCenterDetailField.UpdateCliffMountainMineInfo(response.newCliffMountainMineInfo);
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.thePopUp.OnCliffMountainTakeOrGiveUpServerResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Passes the cliff mountain reward preview to the panel without a result check.
    /// </summary>
    public void HandleShowCliffMountainReward(C_CliffMountainShowReward response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.OnServerViewRewardResponse(response);
    }

    /// <summary>
    /// Shows the claimed cliff mountain items, then notifies the panel; there is no result check,
    /// so whatever itemList holds is shown.
    /// </summary>
    public void HandleGetCliffMountainReward(C_CliffMountainGetReward response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.PopUpGetItemPanel(response.itemList);

        UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.OnServerGetRewardResponse(response);
    }

    /// <summary>
    /// Passes a successful mine refresh to the cliff mountain detail field.
    /// </summary>
    public void HandleRefreshCliffMountainResponse(C_RefreshCliffMountainResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.theCenterDetailField.OnServerRefreshMineResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles pushed cliff mountain changes; they are forwarded only when the mining panel exists
    /// and are dropped otherwise.
    /// </summary>
    public void HandleCliffMountainInfoChange(C_CliffMountainInfo inputInfo)
    {
        if (UIMain.Instance.theMiningPanel != null) {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.OnServerCliffMountainInfoChange(inputInfo);
        }
    }


    /// <summary>
    /// Switches the UI to the alchemy state, fills the alchemy panel with the server info and
    /// advances the tutorial.
    /// </summary>
    public void HandleEnterAlchemy(C_AlchemyInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.FadeToUIState(UIState.AlchemyState);
        UIMain.Instance.theAlchemyPanel.ApplyInfo(response);


        TutorialManager.Instance.OnTutorialStep();
    }

    /// <summary>
    /// Handles an alchemy result: it updates the formula shown, copies the new weapon data into
    /// every cached weapon list, refreshes the panel and recomputes battle stats.
    /// </summary>
    public void HandleAlchemy(C_AlchemyResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {

            UIMain.Instance.theAlchemyPanel.UpdateFormula(response.newFormula);

            // The same weapon can be held in Weapons, equippedWeaponList and
            // notEquipppedWeaponList, so each list is scanned by ItemID and every match copies
            // targetWeaponInfo; skipping a list would leave that copy stale.
            for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++) {
                if (GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID == response.targetWeaponInfo.ItemID) {
                    GameData.Instance.playerInfo.Weapons.Weapons[i].Copy(response.targetWeaponInfo);
                }
            }

            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++) {
                if (GameData.Instance.playerInfo.equippedWeaponList[i].ItemID == response.targetWeaponInfo.ItemID) {
                    GameData.Instance.playerInfo.equippedWeaponList[i].Copy(response.targetWeaponInfo);
                }
            }

            for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++) {
                if (GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID == response.targetWeaponInfo.ItemID) {
                    GameData.Instance.playerInfo.notEquipppedWeaponList[i].Copy(response.targetWeaponInfo);
                }
            }

            // The panel refreshes before CalculateBattleInfo and SetLandMark, so those two run
            // after the panel has redrawn.
            UIMain.Instance.theAlchemyPanel.Refresh();
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);

        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles an alchemy break-rank change: it writes curBreakRank into the matching weapon in all
    /// three weapon lists, then refreshes the alchemy panel; battle stats are not recomputed here.
    /// </summary>
    public void HandleAlchemyBreak(C_AlchemyBreakResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++) {
                if (GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID == response.weaponID) {
                    GameData.Instance.playerInfo.Weapons.Weapons[i].alchemyAttribute.curBreakRank = response.curBreakRank;
                }
            }



            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++) {
                if (GameData.Instance.playerInfo.equippedWeaponList[i].ItemID == response.weaponID) {
                    GameData.Instance.playerInfo.equippedWeaponList[i].alchemyAttribute.curBreakRank = response.curBreakRank;
                }
            }

            for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++) {
                if (GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID == response.weaponID) {
                    GameData.Instance.playerInfo.notEquipppedWeaponList[i].alchemyAttribute.curBreakRank = response.curBreakRank;
                }
            }

            UIMain.Instance.theAlchemyPanel.Refresh();

        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Passes new alchemy info to the panel to redraw the recipe after a successful refresh.
    /// </summary>
    public void HandleAlchemyRefresh(int result, C_AlchemyInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.theAlchemyPanel.RefreshRecipe(response);
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Opens the new cube activity with the info sent by the server.
    /// </summary>
    public void HandleActivityNewCubeInfo(C_ActivityNewCubeInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterNewCube(response);
    }

    /// <summary>
    /// Passes the new cube draw reply to the activity without a result check, so that activity
    /// handles any failure.
    /// </summary>
    public void HandleActivityNewCubeDraw(C_ActivityNewCubeDrawResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theActivityPanel.theNewCubeActivity.OnServerConfirm(response);
    }

    /// <summary>
    /// Opens the time-limited single recharge activity with its item list and main id.
    /// </summary>
    public void HandelActivityOnceRechargeInfo(C_ActivitySingleChargeInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterTimeLimitSingleChargeActivityPanel(response.singleChargeItemList, response.mainID);
    }

    /// <summary>
    /// On a successful single recharge claim it shows the reward, then notifies the activity panel.
    /// </summary>
    public void HandleActvitiyOnceRechargeGetReward(C_ActivitySingleChargeGetRewardResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.PopUpGetItemPanel(response.reward);
            UIMain.Instance.theActivityPanel.theTimeLimitSingleChargePanel.OnServerConfirm();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Switches to the plane battle state and fills the panel with vote data when entering planes.
    /// </summary>
    public void HandlePlanesEnter(C_PlanesVote response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.FadeToUIState(UIState.PlaneBattleState);
        UIMain.Instance.thePlaneBattlePanel.ApplyInfo(response);
    }
    /// <summary>
    /// Opens the vote target popup with the vote data.
    /// </summary>
    public void HandlePlanesVote(C_PlanesVote response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.thePlaneBattlePanel.voteRoot.voteTargetPopUp.PopUp(response);
    }

    /// <summary>
    /// Refreshes the open vote detail popup; this reply does not call LeaveWaitServerPanel.
    /// </summary>
    public void HandlePlanesRefreshVote(C_PlanesVote response)
    {
        UIMain.Instance.thePlaneBattlePanel.voteRoot.voteTargetDetailPopUp.Refresh(response);
    }

    /// <summary>
    /// Shares the same UI state and panel with HandlePlanesEnter but fills it with PVE map data
    /// through a different ApplyInfo overload.
    /// </summary>
    public void HandlePlanesEnterMap(C_EnterPlanesPVE response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.FadeToUIState(UIState.PlaneBattleState);
        UIMain.Instance.thePlaneBattlePanel.ApplyInfo(response);
    }

    /// <summary>
    /// Passes a successful plane battle move to the battle root.
    /// </summary>
    public void HandlePlanesMoveResponse(C_PVEMoveResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.thePlaneBattlePanel.battleRoot.OnServerMoveResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }
    /// <summary>
    /// Forwards an SP change only while the plane battle UI state is active; otherwise the push is
    /// dropped.
    /// </summary>
    public void HandlePlanesSPChange(int newValue)
    {
        if (UIMain.Instance != null && UIMain.Instance.RecentUISTate == UIState.PlaneBattleState) {
            UIMain.Instance.thePlaneBattlePanel.battleRoot.OnServerSPChange(newValue);
        }
    }

    /// <summary>
    /// Stores the belief info on the player before switching to the preaching UI state, so the
    /// panel can read it when it opens; then advances the tutorial.
    /// </summary>
    public void HandleBeliefInfo(C_BeliefInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        GameData.Instance.playerInfo.beliefInfo = response;
        UIMain.Instance.FadeToUIState(UIState.PreachingState);

        TutorialManager.Instance.OnTutorialStep();
    }

    /// <summary>
    /// Passes a successful belief action to the preaching panel; the second argument is always true
    /// in this handler.
    /// </summary>
    public void HandleBeliefGoResponse(C_BeliefGoResult response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            UIMain.Instance.thePreachingPanel.OnServerBeliefGoResponse(response, true);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Handles building or upgrading a belief structure: it updates the round values and the
    /// affected block, then redraws the preaching panel and passes it the response.
    /// </summary>
    public void HandleBeliefBuildResponse(C_BeliefUpgradeStructureResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)ErrorCode.ErrorCode_SUCC) {
            GameData.Instance.playerInfo.beliefInfo.beliefThisRound = response.beliefThisRound;
            GameData.Instance.playerInfo.beliefInfo.beliefDecreasePt = response.beliefDecrease;
            // A big block spans two small blocks linked by brotherIndex, so its special structure
            // id is written to both halves. For example, if index 4 has brother 5, both blocks 4
            // and 5 get the new id.
            if (GameData.Instance.playerInfo.beliefInfo.blockList[response.index].isBigBlock) {
                GameData.Instance.playerInfo.beliefInfo.blockList[response.index].specialStructureId = response.structureID;

                //注 - 大地块是两个小的地块传入 后端更新之后 星球信息是没有同步的 
                //注 - 在这个地方之后 换地载入InitInfo()时才会同步
                //所以在此处模拟 会显示出来的效果 如果可以从后端获取信息可以免去这些步骤
                int brother = GameData.Instance.playerInfo.beliefInfo.blockList[response.index].brotherIndex;
                GameData.Instance.playerInfo.beliefInfo.blockList[brother].specialStructureId = response.structureID;

            }
            else {
                GameData.Instance.playerInfo.beliefInfo.blockList[response.index].structureId = response.structureID;
            }
            // ApplyInfo redraws from the model just updated, then the upgrade callback runs with
            // the response.
            UIMain.Instance.thePreachingPanel.ApplyInfo();

            UIMain.Instance.thePreachingPanel.OnServerUpgradeBuildingResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }
}
