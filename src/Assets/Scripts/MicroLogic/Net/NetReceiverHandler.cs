/*
 * Applies server replies and server-sent value changes for relics, the relic palace, the peak
 * arena and the over-server screen. Most request replies follow one path: close the wait panel,
 * and on result 0 update the shared GameData.Instance.playerInfo and then refresh whichever UIMain
 * panel is current. Any non-zero result goes to HelperTools.HandleErrorMessge instead. Handlers
 * that only carry a new value leave the wait panel alone and first check the current scene, UI
 * state or whether the panel exists before touching the UI.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class NetReceiverHandler {

    /// <summary>
    /// Stores the new relic spirit total only when player info exists. The count on screen is
    /// redrawn only while the main scene is in the relic palace state; on other screens only the
    /// stored value changes.
    /// </summary>
    public void HandleRelicSpiritChange(long newValue) {
        if (GameData.Instance.playerInfo != null) {
            GameData.Instance.playerInfo.relicSpirit = newValue;
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance.RecentUISTate == UIState.RelicPalaceState) {
                UIMain.Instance.theRelicPalacePanel.RefreshRelicSpiritNum();
            }
        }
    }

    public void HandleRelicInlay(int result, int instID, int retinueID, int slotID) {
        Debug.LogWarning("result = " + result + " instID = " + instID + " retinueID = " + retinueID + " slotID = " + slotID);
        // The wait panel is closed before the result is checked, so both the success path and the
        // error path leave it closed.
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0) {
            // Slot IDs start at 1, so slotID 2 writes relicList[1], and the guard keeps slotID
            // within the list's count. Every retinue whose ItemID matches gets the write.
            for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++) {
                if (GameData.Instance.playerInfo.retinueList[i].ItemID == retinueID &&
                    slotID <= GameData.Instance.playerInfo.retinueList[i].relicList.Count) {
                    GameData.Instance.playerInfo.retinueList[i].relicList[slotID - 1] = instID;
                }
            }
            // The derived relic data and battle stats are rebuilt after the slot write, so they
            // reflect the new inlay.
            GameData.Instance.playerInfo.PrepareRelicInfo();
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            //需要重新获取等级，否则会重新计算未计算的可以升级信息
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            // The retinue detail screen redraws where it is. From the relic package screen, the
            // filter is applied again and the UI then returns to its previous state.
            if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop || UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop) {
                UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.RelicPackageState) {
                UIMain.Instance.theRelicPackagePanel.ApplyRecentFilter();
                UIMain.Instance.ReturnToLastUIState();
            }
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    public void HandleRelicDecomposition(int result, List<int> decompostionIDList, int returnedRelicSpiritNum) {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0) {
            //需要先找到对应的具体对象
            List<C_Relic> decomList = new List<C_Relic>();
            for (int i = 0; i < decompostionIDList.Count; i++) {
                for (int j = 0; j < GameData.Instance.playerInfo.relicPackageList.Count; j++) {
                    if (GameData.Instance.playerInfo.relicPackageList[j].instID == decompostionIDList[i]) {
                        decomList.Add(GameData.Instance.playerInfo.relicPackageList[j]);
                    }
                }
            }
            for (int i = 0; i < decomList.Count; i++) {
                GameData.Instance.playerInfo.relicPackageList.Remove(decomList[i]);
            }
            
            // The relics are removed from the package in every scene, but the popup and the filter
            // refresh happen only in the main scene.
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
                // Builds a single-entry item list with ID and type 31 and the returned amount as
                // Num, and shows it in a popup that closes by itself.
                List<C_Item> tempList = new List<C_Item>();
                C_Item tempItem = new C_Item();
                tempItem.ItemID = 31;
                tempItem.type = 31;
                tempItem.Num = returnedRelicSpiritNum;
                tempList.Add(tempItem);
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempList);
                if (UIMain.Instance.RecentUISTate == UIState.RelicPackageState) {
                    UIMain.Instance.theRelicPackagePanel.ApplyRecentFilter();
                }
                else if (UIMain.Instance.RecentUISTate == UIState.RelicPalaceState) {
                    UIMain.Instance.theRelicPalacePanel.ApplyRecentFilter();
                }
            }
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    public void HandleRelicPalaceReset(C_ResetExchangeResponse response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            // Copies all three palace counters from the response before the mining view redraws,
            // so that view reads the updated values.
            GameData.Instance.playerInfo.relicPalaceInfo.resetTimes = response.resetTimes;
            GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes = response.beliefExchangeTimes;
            GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes = response.diamondExchangeTimes;
            //刷新显示信息
            UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnResetServerResponse();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandleRelicSpiritExchange(C_RelicSpiritExchangeResponse response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            // exchangeType 1 updates the belief count and 2 updates the diamond count. Any other
            // value updates neither count, but the response is still passed on to OnMineResponse.
            if (response.exchangeType == 1) {
                GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes = response.curExchangeTimes;
            }
            else if (response.exchangeType == 2) {
                GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes = response.curExchangeTimes;
            }

            //显示结果或者是在界面上添加爆炸物
            UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnMineResponse(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandleRelicPalaceStatueChange(C_RelicStatue response) {
        // Inserts the statue or replaces it by ID, without touching the wait panel. Every entry
        // with a matching ID is replaced by the response object; if none matches, the response is
        // added at the end.
        bool updated = false;
        for (int i = 0; i < GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Count; i++) {
            if (GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i].ID == response.ID) {
                updated = true;
                GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i] = response;
            }
        }
        if (!updated) {
            GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Add(response);
        }

    }

    public void HandleChangeStatueResponse(int result, List<C_RelicStatue> newStatue) {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0) {
            // Clear followed by AddRange replaces the whole list with the server's statues, in the
            // server's order.
            GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Clear();
            GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.AddRange(newStatue);
            UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.OnChangeStatueResponse();
        }
        else {
            HelperTools.HandleErrorMessge(result);
        }
    }

    public void HandleRelicPalaceResetTimes(int resetTimes) {
        // The count is always stored. The view redraws only when the main scene shows the relic
        // palace and that panel is in its SCMining sub-state.
        GameData.Instance.playerInfo.relicPalaceInfo.resetTimes = resetTimes;
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            if (UIMain.Instance.RecentUISTate == UIState.RelicPalaceState && UIMain.Instance.theRelicPalacePanel.RecentState == RelicPalacePanel.RelicPalaceState.SCMining) {
                UIMain.Instance.theRelicPalacePanel.theSCMiningRoot.SetResetTimeInfo();
            }
        }
    }
    public void HandleErrorString(string inputString) {
        // Shows the text in the current scene's message box, titled with the localized warning
        // string. In any other scene, the only effect is that the wait panel closes.
        GameMain.instance.LeaveWaitServerPanel();
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene) {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), inputString);
        }
        else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene) {
            BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), inputString);
        }
    }

    public void HandleServerForceAction(int action1, int action2) {
        // The two checks on action1 are separate: RELOAD_MODEL sends the client back to the start
        // scene, and BATTLE_ROOM loads the main scene.
        if (action1 == (int)SERVER_ACTION_TYPE.RELOAD_MODEL) {
            LoadingManager.Instance.BackToStartScene();
        }
        if (action1 == (int)SERVER_ACTION_TYPE.BATTLE_ROOM) {
            LoadingManager.Instance.StartLoadMainScene();
        }

    }

    public void HandleEnterPeakArenaPanel(C_EnterPeakArenaResponse response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            // The tutorial step advances only after the fade to the arena panel has started with
            // the server's arena info.
            UIMain.Instance.FadeToPeakArenaPanel(response.peakArenaInfo);
            TutorialManager.Instance.OnTutorialStep();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandleRefreshPeakArenaOpponent(C_PARefreshOpponent response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            UIMain.Instance.thePeakArenaPanel.ReceiveRefreshOpponentList(response);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandlePARefreshTimesChange(int value) {
        // Forwards the new refresh count only when the peak arena panel exists.
        if (UIMain.Instance.thePeakArenaPanel != null) {
            UIMain.Instance.thePeakArenaPanel.HandlePARefreshTimesChange(value);
        }
    }

    public void HandlePAGetReward(C_PeakArenaRewardResponse response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            //相关信息的变化会以item的通知方式发送过来，这里只需要做飞屏提示
            UIMain.Instance.thePeakArenaPanel.ReceiveReward(response.reward);
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandlePAExchanged(int result) {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0) {
            // On failure the panel receives its failure callback in addition to the error message,
            // so it learns that the exchange was not confirmed.
            UIMain.Instance.thePeakArenaPanel.OnServerConfirmed();
        }
        else {
            HelperTools.HandleErrorMessge(result);
            UIMain.Instance.thePeakArenaPanel.OnServerFailedConfirmed();
        }
    }

    public void HandlePAWarriorGoldChange(int value) {
        // Both UIMain and the arena panel must exist before the new gold value is forwarded.
        if ((UIMain.Instance != null) && (UIMain.Instance.thePeakArenaPanel != null)) {
            UIMain.Instance.thePeakArenaPanel.ReceiveWarriorGoldChange(value);
        }
    }

    public void HandlePAChallengeTimeChange(int value) {
        //Add judgement condition to solve the error when the server restarted during peak arena
        if ((UIMain.Instance != null) && (UIMain.Instance.thePeakArenaPanel != null)) {
            UIMain.Instance.thePeakArenaPanel.ReceiveChallengeTimeChange(value);
        }
    }

    public void HandlePABuyTimeChange(int value) {
        // Uses the same existence checks as the other peak arena value handlers.
        if ((UIMain.Instance != null) && (UIMain.Instance.thePeakArenaPanel != null)) {
            UIMain.Instance.thePeakArenaPanel.ReceiveBuyTimeChange(value);
        }
    }
    public void HandlePeakFightResult(C_PeakFightResultResponse response) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            // The fight info is stored in GameData before the scene load starts, so the load
            // begins with the result already in place.
            GameData.Instance.PVPResult = response.fightInfo;
            LoadingManager.Instance.StartLoadPeakSceneForTest();
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }
    public void HandlePeakArenaBattleResult(C_PeakFightResultResponse response, bool bossBattle) {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0) {
            GameData.Instance.PVPResult = response.fightInfo;
            // bossBattle selects PeakArenaForBoss; otherwise the plain PeakArena type is used for
            // the same stored fight result.
            if (bossBattle) {
                LoadingManager.Instance.StartLoadPeakSceneForArena(PeakBattleType.PeakArenaForBoss);
            }
            else {
                LoadingManager.Instance.StartLoadPeakSceneForArena(PeakBattleType.PeakArena);//Use a different type for boss battle
            }
        }
        else {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandlePeakArenaNewSeason() {
        //赛季更新了，此时重新进入比武场
        if ((UIMain.Instance != null) && UIMain.Instance.RecentUISTate == UIState.PeakArenaState) {
            NetSender.instance.SendEnterPeakArena();
        }
    }

    public void HandleOverServerResponse(C_OverServerResponse response) {
        // There is no result check here: the UI always fades to the over-server state, and the
        // whole response is handed to that panel.
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.OverServerState);
        UIMain.Instance.theOverServerPanel.HandleOverServerResponse(response);
        TutorialManager.Instance.OnTutorialStep();
    }
}
