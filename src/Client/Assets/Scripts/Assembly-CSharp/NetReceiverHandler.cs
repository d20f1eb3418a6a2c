/*
 * Handles server replies and pushes for retinues, talents, shop, arena, challenge counters and
 * several battle modes. Most handlers first close the wait-for-server panel through
 * GameMain.instance.LeaveWaitServerPanel and then check a result code: zero means success, and any
 * other value goes to HelperTools.HandleErrorMessge without touching local state. On success the
 * reply is copied into the shared GameData.Instance.playerInfo. Then the handler either refreshes
 * the UIMain panel or BattleManager that fits the current scene or UI state, or starts a scene
 * load through LoadingManager. Handlers that change retinues or talents call CalculateBattleInfo
 * and then AttributeChangeManager.SetLandMark on playerInfo, in that order, after the change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class NetReceiverHandler
{
    /// <summary>
    /// On success the reply goes to GameData first and then to UIMain. Any UIMain code that reads
    /// GameData while handling the same reply therefore sees the composed rune already applied.
    /// </summary>
    public void Handle_RuneCompose(C_RuneComposeResult result)
    {
        Debug.LogWarning("result " + result.result + " runeID = " + result.runeID + " num = " + result.num + " resultmana = " + result.runeMana);
        // Called before the result check, so the wait panel closes on both the success path and
        // the error path.
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            GameData.Instance.Handle_Rune_Compose(result);
            UIMain.Instance.Handle_Rune_Compose(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// A server push with no wait panel to close and no result code. The data is always updated.
    /// BattleManager is told only while the current scene is StageScene, and in any other scene the
    /// change is stored without a visible refresh.
    /// </summary>
    public void Handle_RetinueLevelExpChange(C_RetinueExpChange retinueExpChange)
    {
        List<int> toShow = new List<int>();
        // toShow is passed as out, so HandleRetinueExpChange must assign it before returning. The
        // list it assigns is the one BattleManager receives, not the one created on the line
        // above.
        GameData.Instance.HandleRetinueExpChange(retinueExpChange, out toShow);
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
        {
            // The level change is applied before the account panel refreshes, so the refresh runs
            // after BattleManager has handled the new levels.
            BattleManager.Instance.Handle_Retinue_LevelChange(retinueExpChange, toShow);
            BattleManager.Instance.RefreshAccountPanel();
        }
    }

    /// <summary>
    /// The six rune hole values are only logged. On success the insert sound plays at volume 0.1
    /// through NGUITools.PlaySound, then GameData applies the reply, and only then does the retinue
    /// detail panel redraw from the updated data.
    /// </summary>
    public void Handle_RetinueInLayOneKey(C_RetinueInLayOneKey response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.LogWarning("Handle_RetinueInLayOneKey");
        Debug.Log(" runeHole0 " + response.runeHole0 + " runeHole1 " + response.runeHole1 + " runeHole2 " + response.runeHole2 + " runeHole3 " + response.runeHole3 + " runeHole4 " + response.runeHole4 + " runeHole5 " + response.runeHole5);
        if (response.result == 0)
        {
            NGUITools.PlaySound(UIMain.Instance.runeInsertClip, 0.1f);
            GameData.Instance.Handle_Retinue_InLayOneKey(response);
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Builds a retinue from the ID alone and appends it to retinueList. Nothing here checks
    /// whether that ID is already in the list, so an existing ID becomes a second entry. Battle
    /// figures are recomputed right after the append so they include the new retinue.
    /// </summary>
    public void Handle_Retinue_DrawCard(int targetRetinueID)
    {
        C_Retinue item = new C_Retinue(targetRetinueID);
        GameData.Instance.playerInfo.retinueList.Add(item);
        GameData.Instance.playerInfo.CalculateBattleInfo();
        AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
    }

    /// <summary>
    /// Success has two outcomes. With a reward list, the shop UI shows the draw and the tutorial
    /// advances one step. With a null list, a single-button message box appears instead and the
    /// tutorial does not advance.
    /// </summary>
    public void Handle_DrawCard(C_DrawCardResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.LogWarning("Handle_DrawCard result.result = " + result.result);
        if (result.result == 0)
        {
            if (result.drawCardRewardList != null)
            {
                UIMain.Instance.Handle_SHOP_DRAWCARD(result);
                TutorialManager.Instance.OnTutorialStep();
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), "result.drawCardRewardList != null");
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The log line reads cardBagDetailList.Count before the result is checked. cardBagDetailList
    /// must therefore be non-null even in error replies, or this throws before the error path is
    /// reached.
    /// </summary>
    public void Handle_StoreEnter(C_EnterStoreResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.LogWarning("result " + result.result + " cardBagDetailList.Count = " + result.cardBagDetailList.Count);
        if (result.result == 0)
        {
            Debug.Log("Handle_StoreEnter NoError");
            UIMain.Instance.Handle_SHOP_ENTER(result);
            TutorialManager.Instance.OnTutorialStep();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The new skill always starts at level 1 and is appended to the talent system chosen by tabID.
    /// remainTalent is overwritten with the server's recentTalentPt rather than reduced locally, so
    /// the server value is the one kept.
    /// </summary>
    public void Handle_Talent_Create(C_TalentCreateResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            C_TalentSkill item = new C_TalentSkill();
            item.ID = result.id;
            item.level = 1;
            // The returned talent system is used without a null check, so tabID must match an
            // existing system in playerInfo.
            C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetTargetTalentSystem(result.tabID);
            targetTalentSystem.talentSkillList.Add(item);
            targetTalentSystem.remainTalent = result.recentTalentPt;
            GameData.Instance.playerInfo.CalculateBattleInfo();
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            UIMain.Instance.SetAccountInfo();
            UIMain.Instance.theTalentPanel.RefreshScreen();
            TutorialManager.Instance.OnTutorialStep();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The loop has no break, so every skill whose ID equals result.id gets the new level, not just
    /// the first match. The remaining talent points are then replaced with the server's count.
    /// </summary>
    public void Handle_Talent_Levelup(C_TalentLevelUpResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetTargetTalentSystem(result.tabID);
            for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
            {
                if (targetTalentSystem.talentSkillList[i].ID == result.id)
                {
                    targetTalentSystem.talentSkillList[i].level = result.level;
                }
            }
            targetTalentSystem.remainTalent = result.talent;
            GameData.Instance.playerInfo.CalculateBattleInfo();
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            UIMain.Instance.SetAccountInfo();
            UIMain.Instance.theTalentPanel.RefreshScreen();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Keeps only the skills whose ID is not in result.idList. For example, skills [3,5,7] and
    /// idList [5,9] leave [3,7]: 9 matches nothing and is ignored.
    /// </summary>
    public void Handle_Talent_Remove(C_TalentRemoveResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            List<C_TalentSkill> list = new List<C_TalentSkill>();
            C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetTargetTalentSystem(result.tabID);
            for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
            {
                bool flag = false;
                // The inner loop keeps scanning after a match. flag only records whether any entry
                // in idList matched this skill.
                for (int j = 0; j < result.idList.Count; j++)
                {
                    if (targetTalentSystem.talentSkillList[i].ID == result.idList[j])
                    {
                        flag = true;
                    }
                }
                if (!flag)
                {
                    list.Add(targetTalentSystem.talentSkillList[i]);
                }
            }
            // Clear plus AddRange refills the same list object, so any other holder of a reference
            // to talentSkillList sees the filtered contents.
            targetTalentSystem.talentSkillList.Clear();
            targetTalentSystem.talentSkillList.AddRange(list);
            // Diamond and remaining talent are set to the server's totals, not adjusted by a
            // locally computed cost.
            GameData.Instance.playerInfo.Diamond = result.diamond;
            targetTalentSystem.remainTalent = result.talent;
            GameData.Instance.playerInfo.CalculateBattleInfo();
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            UIMain.Instance.SetAccountInfo();
            UIMain.Instance.theTalentPanel.RefreshScreen(true);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The argument is assigned as the new Diamond value, not added to it. A value of 50 leaves
    /// Diamond at 50, whatever it held before.
    /// </summary>
    public void Handle_DiamondChange(int diamondChange)
    {
        GameData.Instance.playerInfo.Diamond = diamondChange;
        UIMain.Instance.SetAccountInfo();
    }

    /// <summary>
    /// Assigns the count outright, as Handle_DiamondChange does. No panel is refreshed here.
    /// </summary>
    public void Handle_ArenaTokenChange(int arenaTokenNum)
    {
        GameData.Instance.playerInfo.arenaToken = arenaTokenNum;
    }

    /// <summary>
    /// Stores the count directly with no UI refresh, so visible values update only when a panel
    /// next reads playerInfo.
    /// </summary>
    public void Handle_DamageTokenChange(int damageTokenNum)
    {
        GameData.Instance.playerInfo.damageToken = damageTokenNum;
    }

    public void Handle_TalentPtChange(int talentPt)
    {
    }

    /// <summary>
    /// The ore count is always stored. Only the panel that matches the current UI state,
    /// GambleStoneState or MysteryStoneBagState, redraws its ore number, and in any other state
    /// nothing is refreshed.
    /// </summary>
    public void Handle_MysteryStoneNumChange(int newMysteryStoneNum)
    {
        GameData.Instance.playerInfo.mysteryStoneOre = newMysteryStoneNum;
        if (UIMain.Instance.RecentUISTate == UIState.GambleStoneState)
        {
            UIMain.Instance.theGambleStonePanel.UpdateMysteryStoneOreNum();
        }
        else if (UIMain.Instance.RecentUISTate == UIState.MysteryStoneBagState)
        {
            UIMain.Instance.theMysteryStoneBagPanel.UpdateMysteryStoneOreNum();
        }
    }

    public void Handle_TalentLock(C_TalentLockResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetTargetTalentSystem(result.tabID);
            for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
            {
                if (targetTalentSystem.talentSkillList[i].ID == result.id)
                {
                    // Only a locked value of exactly 1 sets isLocked to true. Any other value, for
                    // example 0 or 2, sets it to false.
                    targetTalentSystem.talentSkillList[i].isLocked = ((result.locked != 1) ? false : true);
                }
            }
            UIMain.Instance.theTalentPanel.RefreshScreen();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Every talent system is rewritten: the one whose tabID equals newTabID becomes enabled and
    /// all others become disabled. If no system has that tabID, all of them end up disabled. Battle
    /// info is recomputed before the panel is given the active system.
    /// </summary>
    public void HandleChangeTalent(int result, int newTabID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            for (int i = 0; i < GameData.Instance.playerInfo.talentSystemList.Count; i++)
            {
                GameData.Instance.playerInfo.talentSystemList[i].isEnabled = GameData.Instance.playerInfo.talentSystemList[i].tabID == newTabID;
            }
            GameData.Instance.playerInfo.CalculateBattleInfo();
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            UIMain.Instance.theTalentPanel.ApplyInfo(GameData.Instance.playerInfo.GetRecentActivatedTalentSystem());
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// A push with no result code and no UI refresh. The system with tabID 1 takes the first
    /// remaining value and the one with tabID 2 takes the second. Both take the same total, and
    /// systems with any other tabID are left unchanged.
    /// </summary>
    public void HandleTalentChange(long inputFirstTabRemain, long inputSecondTabRemain, long inputTotalHumanTalent)
    {
        for (int i = 0; i < GameData.Instance.playerInfo.talentSystemList.Count; i++)
        {
            if (GameData.Instance.playerInfo.talentSystemList[i].tabID == 1)
            {
                GameData.Instance.playerInfo.talentSystemList[i].remainTalent = inputFirstTabRemain;
                GameData.Instance.playerInfo.talentSystemList[i].totalTalent = inputTotalHumanTalent;
            }
            else if (GameData.Instance.playerInfo.talentSystemList[i].tabID == 2)
            {
                GameData.Instance.playerInfo.talentSystemList[i].remainTalent = inputSecondTabRemain;
                GameData.Instance.playerInfo.talentSystemList[i].totalTalent = inputTotalHumanTalent;
            }
        }
    }

    public void Handle_StartArena(C_StartArenaResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // isBattleFirst is cleared whenever an arena start succeeds, before the opponent list
            // is considered.
            GameData.Instance.playerInfo.arenaInfo.isBattleFirst = false;
            GameData.Instance.playerInfo.arenaChallengeInfo.battleTimes = result.battleTimes;
            GameData.Instance.playerInfo.arenaInfo.rank = result.rank;
            // The stored opponents are replaced only when the reply carries at least one, so an
            // empty list keeps the previous opponents.
            if (result.opponentList.Count > 0)
            {
                GameData.Instance.playerInfo.arenaInfo.opponentList.Clear();
                GameData.Instance.playerInfo.arenaInfo.opponentList.AddRange(result.opponentList);
            }
            UIMain.Instance.theArenaPanel.OnStartArenaResult(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Applies the new rank and, as in Handle_StartArena, replaces opponents only when the reply
    /// has some. Then it loads the main scene with Arena as the state to show after loading.
    /// </summary>
    public void Handle_EndArena(C_EndArenaResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            GameData.Instance.playerInfo.arenaInfo.rank = result.playerRank;
            if (result.opponentInfoList.Count > 0)
            {
                GameData.Instance.playerInfo.arenaInfo.opponentList.Clear();
                GameData.Instance.playerInfo.arenaInfo.opponentList.AddRange(result.opponentInfoList);
            }
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.Arena);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_RefreshShop(C_RefreshShopResponse result)
    {
    }

    /// <summary>
    /// result.type selects which challenge counter receives battleTimes and buyTimes. 1 is
    /// bossBattle, 2 arena, 3 secretPlace, 4 ladder, 5 goblin, 6 mine, 8 grandSecret, 10
    /// buyRebornStone and 12 ruleBuyTimes, the same mapping HandleTotalTimesReset uses on IDs. Any
    /// other type stores nothing but still runs the refresh below.
    /// </summary>
    public void Handle_BuyTimesResponse(C_BuyTimesResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            if (result.type == 1)
            {
                GameData.Instance.playerInfo.bossBattleChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 2)
            {
                GameData.Instance.playerInfo.arenaChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.arenaChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 3)
            {
                GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.secretPlaceChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 4)
            {
                GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.ladderChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 5)
            {
                GameData.Instance.playerInfo.goblinChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.goblinChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 6)
            {
                GameData.Instance.playerInfo.mineChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.mineChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 8)
            {
                GameData.Instance.playerInfo.grandSecretChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.grandSecretChallengeInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 10)
            {
                GameData.Instance.playerInfo.buyRebornStoneInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes = result.buyTimes;
            }
            else if (result.type == 12)
            {
                GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.battleTimes = result.battleTimes;
                GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes = result.buyTimes;
            }
            // In the main scene each panel that currently exists is refreshed. In any other scene
            // the quick-buy stamina popup on BattleManager is told instead, and that popup must
            // exist there.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                if (UIMain.Instance.theSmallLevelDetailPanel != null)
                {
                    UIMain.Instance.theSmallLevelDetailPanel.Refresh();
                }
                if (UIMain.Instance.theSmallLevelSelectPanel != null)
                {
                    // Reaches the detail panel nested in the select panel, which is separate from
                    // theSmallLevelDetailPanel refreshed above. Only the outer select panel is
                    // null-checked.
                    UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.Refresh(true);
                }
                if (UIMain.Instance.theRebornPanel != null)
                {
                    UIMain.Instance.theRebornPanel.ApplyInfo(GameData.Instance.playerInfo);
                }
                UIMain.Instance.Handle_BuyTimes();
            }
            else
            {
                BattleManager.Instance.theQuickBuyStaminaPopUpPanel.OnBuyStaminaBtnServerConfirmed();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_Refresh_Opponent(C_RefreshOpponentResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // Unlike the arena start and end handlers, the list is cleared unconditionally, so an
            // empty reply leaves no opponents.
            GameData.Instance.playerInfo.arenaInfo.opponentList.Clear();
            // Both branches append every entry of opponentInfoList in order. The stored list is
            // the same whether the count is above 10 or not.
            if (result.opponentInfoList.Count > 10)
            {
                for (int j = 0; j < result.opponentInfoList.Count; j++)
                {
                    GameData.Instance.playerInfo.arenaInfo.opponentList.Add(result.opponentInfoList[j]);
                }
            }
            else
            {
                GameData.Instance.playerInfo.arenaInfo.opponentList.AddRange(result.opponentInfoList);
            }
            // Refreshes only when both conditions hold, so a reply that arrives outside the main
            // scene or without an arena panel updates data alone.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance.theArenaPanel != null)
            {
                UIMain.Instance.theArenaPanel.Refresh();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleArenaFormationChangeResponse(C_ArenaFormationChangeResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The formation is replaced even when the reply's list is empty.
            GameData.Instance.playerInfo.arenaInfo.retinueFormationList.Clear();
            GameData.Instance.playerInfo.arenaInfo.retinueFormationList.AddRange(result.retinueFormationList);
            // Arena, GrandSecret and Mine states all confirm through the same simulation panel. In
            // any other UI state the formation is stored without a UI call.
            if (UIMain.Instance.RecentUISTate == UIState.ArenaState)
            {
                UIMain.Instance.theBattleSimulationPanel.OnServerConfirmForChangeFormation();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.GrandSecret)
            {
                UIMain.Instance.theBattleSimulationPanel.OnServerConfirmForChangeFormation();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.MineState)
            {
                UIMain.Instance.theBattleSimulationPanel.OnServerConfirmForChangeFormation();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Takes the same reply type as the arena formation handler but writes peakFormationList
    /// instead, and notifies pvpFormationPanel only when it exists.
    /// </summary>
    public void HandlePeakFormationChangeResponse(C_ArenaFormationChangeResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            GameData.Instance.playerInfo.peakFormationList.Clear();
            GameData.Instance.playerInfo.peakFormationList.AddRange(result.retinueFormationList);
            if (UIMain.Instance.pvpFormationPanel != null)
            {
                UIMain.Instance.pvpFormationPanel.ReceivePeakFormationChange();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Passes a successful reply straight to the activity panel without storing anything in
    /// GameData.
    /// </summary>
    public void HandleActivityFoundationInfo(C_ActivityFoundationInfo result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.theActivityPanel.EnterFoundationActivityPanel(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Only forwards the reward result to the activity panel, and the panel keeps whatever state it
    /// derives.
    /// </summary>
    public void HandleActivityUpgradeGetRewardResultProto(C_ActivityUpgradeGetRewardResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.theActivityPanel.EnterFoundationUpgradeGetRewardResultProto(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleActivityFoundationNumProto(C_ActivityFoundationNumProto result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.theActivityPanel.EnterFoundationNumActivityPanel(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Runs the same steps as HandleActivityUpgradeGetRewardResultProto on the same reply type.
    /// </summary>
    public void HandleActivityUpgradeGetRewardResultPro(C_ActivityUpgradeGetRewardResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.theActivityPanel.EnterFoundationUpgradeGetRewardResultProto(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Runs the same steps as HandleActivityFoundationInfo, so either handler leads to the same
    /// panel entry.
    /// </summary>
    public void HandActivityFoundationProto(C_ActivityFoundationInfo result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.theActivityPanel.EnterFoundationActivityPanel(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleBuyStageBossTimesResponse(C_BuyStageBossResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The reply's rank, stage and counters update bossIroIroInfo, with -1 passed as the
            // third argument.
            GameData.Instance.playerInfo.bossIroIroInfo.UpdateInfo(result.rankID, result.stageID, -1, result.battleTimes, result.buyTimes);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                if (UIMain.Instance.theLevelSelectPanel != null)
                {
                    UIMain.Instance.theLevelSelectPanel.RefreshBigStageVersion();
                }
                if (UIMain.Instance.theSmallLevelSelectPanel != null)
                {
                    UIMain.Instance.theSmallLevelSelectPanel.RefreshSmallStageVersion();
                }
                // Unlike the panels around it, this one is called without a null check, so it must
                // exist whenever this runs in the main scene.
                UIMain.Instance.theSmallLevelDetailPanel.Refresh();
                if (UIMain.Instance.theSmallLevelSelectPanel != null)
                {
                    UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.Refresh(true);
                }
                UIMain.Instance.Handle_BuyTimes();
            }
            else
            {
                // Outside the main scene, BattleManager is told that the purchase was confirmed.
                BattleManager.Instance.OnBuyBossTimesServerConfirm();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleBuyHardStageBossTimesResponse(C_BuyStageBossResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // result.stageID is looked up as a big stage, and the first small stage of that stage
            // keys the hard-stage record. The config must exist and its containingSmallStageList
            // must have at least one entry.
            StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(result.stageID);
            GameData.Instance.playerInfo.hardStageBossIroIroInfo.UpdateInfo(result.rankID, bigStageConfig.containingSmallStageList[0], -1, result.battleTimes, result.buyTimes);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                if (UIMain.Instance.theLevelSelectPanel != null)
                {
                    UIMain.Instance.theLevelSelectPanel.RefreshBigStageVersion();
                    // The big level detail panel is reached through the select panel, so it
                    // refreshes only when theLevelSelectPanel exists.
                    UIMain.Instance.theLevelSelectPanel.theBigLevelDetailPanel.Refresh();
                }
                if (UIMain.Instance.theBigLevelSelectDetailPanel != null)
                {
                    UIMain.Instance.theBigLevelSelectDetailPanel.Refresh();
                }
                UIMain.Instance.Handle_BuyTimes();
            }
            else
            {
                BattleManager.Instance.OnBuyBossTimesServerConfirm();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Whole challenge info objects are replaced by reference, keyed by ID with the same mapping as
    /// Handle_BuyTimesResponse. IDs missing from the input keep their old objects, unknown IDs are
    /// skipped, and a repeated ID leaves the last entry in place.
    /// </summary>
    public void HandleTotalTimesReset(List<C_ChallengeInfo> inputChallengInfoList)
    {
        for (int i = 0; i < inputChallengInfoList.Count; i++)
        {
            if (inputChallengInfoList[i].ID == 1)
            {
                GameData.Instance.playerInfo.bossBattleChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 2)
            {
                GameData.Instance.playerInfo.arenaChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 3)
            {
                GameData.Instance.playerInfo.secretPlaceChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 4)
            {
                GameData.Instance.playerInfo.ladderChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 5)
            {
                GameData.Instance.playerInfo.goblinChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 6)
            {
                GameData.Instance.playerInfo.mineChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 8)
            {
                GameData.Instance.playerInfo.grandSecretChallengeInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 10)
            {
                GameData.Instance.playerInfo.buyRebornStoneInfo = inputChallengInfoList[i];
            }
            else if (inputChallengInfoList[i].ID == 12)
            {
                GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo = inputChallengInfoList[i];
            }
        }
        // The dice purchase counters are zeroed only when beliefInfo exists. When it is null, that
        // part of the reset is skipped.
        if (GameData.Instance.playerInfo.beliefInfo != null)
        {
            GameData.Instance.playerInfo.beliefInfo.buyDiceTimes = 0;
            GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes = 0;
        }
    }

    public void HandleBossTimesReset()
    {
        GameData.Instance.playerInfo.bossIroIroInfo.Reset();
    }

    public void HandleHardStageBossTimesReset()
    {
        GameData.Instance.playerInfo.hardStageBossIroIroInfo.Reset();
        // Besides resetting the boss record, clears the last failure time and today's failure
        // count so hard-stage failure tracking starts again from zero.
        GameData.Instance.playerInfo.hardStageLastChallengeFailTime = 0L;
        GameData.Instance.playerInfo.hardStageFailTimesToday = 0;
    }

    public void HandleGetCurrentOpponentResponse(C_CurrentOpponentResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // A successful reply with no opponents changes nothing and does not open the arena.
            // The panel fades in only after the list has been replaced.
            if (result.opponentInfoList.Count > 0)
            {
                GameData.Instance.playerInfo.arenaInfo.opponentList.Clear();
                GameData.Instance.playerInfo.arenaInfo.opponentList.AddRange(result.opponentInfoList);
                UIMain.Instance.FadeToArenaPanel();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleDiamondBuyCommodityResponse(C_DiamondBuyCommodityResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The item's type comes from the local item config, which must exist for
            // result.itemID. The single bought item is wrapped in a list because both pop-up paths
            // take a list.
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.itemID);
            C_Item c_Item = new C_Item();
            c_Item.ItemID = result.itemID;
            c_Item.Num = result.itemNum;
            c_Item.type = itemConfig.itemType;
            List<C_Item> list = new List<C_Item>();
            list.Add(c_Item);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(list);
                UIMain.Instance.Handle_BuyTimes();
                // After the pop-up, only the raise or strengthen panel that matches the current UI
                // state refreshes. Other states get just the pop-up and Handle_BuyTimes.
                if (UIMain.Instance.RecentUISTate == UIState.RetinueStrengthenState)
                {
                    UIMain.Instance.theRetinueStrengthenPanel.RefreshScreen();
                }
                else if (UIMain.Instance.RecentUISTate == UIState.EquipmentListRaiseEquipmentState)
                {
                    UIMain.Instance.theEquipmentRaisePanel.Refresh();
                }
                else if (UIMain.Instance.RecentUISTate == UIState.RetinueRaiseState)
                {
                    UIMain.Instance.theRetinueRaisePanel.RefreshScreen();
                }
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                AttributeChangeManager.PopUpItems(list);
                // In a stage scene the items pop up, BattleManager resumes with 512, and the
                // fast-improvement HUD refreshes gold and exp. Scenes other than main and stage
                // get no UI response at all.
                BattleManager.Instance.Resume(512);
                BattleManager.Instance.theFastImprovementHUD.RefreshGoldAndExpInFastImprovementItem();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_Start_GBL(C_EventGoblinStartResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The goblin battle count and goldRatio are stored before the battle scene load
            // starts, so they are already in GameData when loading begins.
            GameData.Instance.playerInfo.goblinChallengeInfo.battleTimes = result.battleTimes;
            GameData.Instance.goblinClickGoldNum = result.goldRatio;
            LoadingManager.Instance.StartLoadBattleSceneForGoblinBattle("Stage003");
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleEndGBL(int result, C_Reward reward)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            // reward must be non-null. A reward with at least one item is handed to BattleManager.
            // An empty one goes straight back to the main scene with Goblin as the state to show
            // after loading.
            if (reward.Items.Count > 0)
            {
                BattleManager.Instance.Handle_End_Goblin(reward);
            }
            else
            {
                LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.Goblin);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    public void HandleEnterDamageLadder(C_DamageLadderEnterResponse result)
    {
        // The UI moves to the damage ladder state before the panel receives the reply, and the
        // tutorial step follows.
        if (result.result == 0)
        {
            UIMain.Instance.FadeToUIState(UIState.DamageLadderState);
            UIMain.Instance.theDamageLadderPanel.ApplyInfo(result);
            TutorialManager.Instance.OnTutorialStep();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
        // Here the wait panel closes last, after the success or error branch, rather than first as
        // in most handlers.
        GameMain.instance.LeaveWaitServerPanel();
    }

    public void HandleStartDamageLadder(C_DamageLadderStartResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // Only battleTimes is taken from the reply. The ladder battle scene is then loaded by
            // name.
            GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes = result.battleTimes;
            LoadingManager.Instance.StartLoadBattleSceneForLadder("Stage005");
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleEndDamageLadder(C_DamageLadderEndResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // On success the client returns to the main scene with DamageLadder as the state to
            // show after loading.
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.DamageLadder);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// No result code is checked. The UI always moves to SurvivorTrial, the panel receives the
    /// reply, and the tutorial advances.
    /// </summary>
    public void HandleEnterSurvivorTrial(C_SurvivorEnterResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.SurvivorTrial);
        UIMain.Instance.theSurvivorTrialPanel.ApplyInfo(result);
        TutorialManager.Instance.OnTutorialStep();
    }

    public void HandleStartSurvivorTrial(C_SurvivorTrialBeginResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The wave from the reply is stored in GameData before the survivor battle scene load
            // starts.
            GameData.Instance.survivorWave = result.wave;
            LoadingManager.Instance.StartLoadBattleSceneForSurvivorTrial("Stage007");
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Receives only a result code. Zero returns to the main scene with SurvivorTrial as the state
    /// to show after loading.
    /// </summary>
    public void HandleFailSurvivorTrial(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SurvivorTrial);
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Like HandleEnterSurvivorTrial, this runs without a result check and always switches to the
    /// skill battle state.
    /// </summary>
    public void HandleEnterSkillBattle(C_SkillBattleEnterResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.SkillBattleState);
        UIMain.Instance.theSkillBattlePanel.ApplyInfo(result);
        TutorialManager.Instance.OnTutorialStep();
    }

    public void HandleStartSkillBattle(C_SkillBattleBeginResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The reply's bossInfo is stored in GameData before the skill battle scene load
            // starts.
            GameData.Instance.skillBattleBossInfo = result.bossInfo;
            LoadingManager.Instance.StartLoadBattleSceneForSkillBattle("Stage012");
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleEndSkillBattle(C_SkillBattleEndResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // On success the client returns to the main scene with SkillBattle as the state to
            // show after loading.
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SkillBattle);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// rankType selects which panel receives the list: 1 damage ladder, 2 arena, 3 wanted boss, 6
    /// skill battle, 7 survivor trial, 8 guild boss and 11 peak arena. Any other value is ignored.
    /// No result code is checked, and the chosen panel, including the guild panel chain for 8, must
    /// exist.
    /// </summary>
    public void HandleRankList(C_RankListResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.rankType == 1)
        {
            UIMain.Instance.theDamageLadderPanel.ApplyRankList(result);
        }
        else if (result.rankType == 2)
        {
            UIMain.Instance.theArenaPanel.ApplyRankList(result);
        }
        else if (result.rankType == 3)
        {
            UIMain.Instance.theWantedBossPanel.ReceiveRankList(result);
        }
        else if (result.rankType == 6)
        {
            UIMain.Instance.theSkillBattlePanel.ApplyRankList(result);
        }
        else if (result.rankType == 7)
        {
            UIMain.Instance.theSurvivorTrialPanel.ApplyRankList(result);
        }
        else if (result.rankType == 8)
        {
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.ApplyRankList(result);
        }
        else if (result.rankType == 11)
        {
            UIMain.Instance.thePeakArenaPanel.ReceiveRankList(result);
        }
    }
}
