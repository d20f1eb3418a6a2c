/*
 * Receives decoded server messages and applies each one to the client: it writes the payload into
 * the shared GameData state, then refreshes whichever scene objects are live, such as UIMain,
 * BattleManager or the loading and tutorial managers. Login-phase handlers store their part of the
 * login data, then report its LoginWaitInfoType to GameMain. Most request replies first close the
 * wait-for-server panel. They then branch on a result code: 0 applies the change, and any other
 * value is passed to HelperTools.HandleErrorMessge. Several handlers also send follow-up requests
 * through NetSender, so the order of sends inside them matters.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using lanmetia;

public partial class NetReceiverHandler
{
    #region Singleton
    /// <summary>
    /// Lazily created shared instance. The private constructor means every caller goes through the
    /// instance property and reaches the same handler object.
    /// </summary>
    private static NetReceiverHandler sInstance;
    private NetReceiverHandler() { }
    public static NetReceiverHandler instance
    {
        get
        {
            // The handler is built on first access, so it holds no server data of its own before a
            // message arrives.
            if (sInstance == null)
            {
                sInstance = new NetReceiverHandler();
            }
            return sInstance;
        }
    }
    #endregion


    /// <summary>
    /// Applies the full player snapshot sent on entering the game. It replaces GameData's
    /// playerInfo and recomputes battle stats, then sets up the analytics accounts and time data.
    /// It then refreshes the marks, the equipment and retinue enumerations, the stamina notice and
    /// the chat list, all from the new snapshot.
    /// </summary>
    public void Handle_ENTER_GAMERET(C_PlayerInfo playerInfo)
    {
        // Stored first because every later step in this method reads GameData.Instance.playerInfo
        // rather than the parameter.
        GameData.Instance.playerInfo = playerInfo;
        GameData.Instance.playerInfo.CalculateBattleInfo(false);
        GameData.Instance.HookPanelEverOpened = false;
        Debug.LogWarning("ServerID = " + GameDefine.SERVER_ID + " playerID = " + playerInfo.ID);
        Debug.LogWarning("TDServerID = " + playerInfo.TDServerID + " TDPlayerID = " + playerInfo.TDPlayerID); 

        // A mismatch between the configured server ID and the player's TD IDs is only logged;
        // login continues and the analytics account is still built from the TD IDs.
        if (GameDefine.SERVER_ID != playerInfo.TDServerID || playerInfo.ID != playerInfo.TDPlayerID)
        {
            Debug.LogError("CriticalError TDID Error");
        }

        // The account key is the prefix, the TD server ID and the last six digits of the TD player
        // ID; for example, player 12345678 on server 7 gives prefix_7_345678.
        TDGAAccount account = TDGAAccount.SetAccount(GameDefine.TDGA_Prefix + "_" + playerInfo.TDServerID.ToString() + "_" + (playerInfo.TDPlayerID % 1000000));
        // The level reported is reborn count plus one, so a player who has never been reborn
        // reports level 1.
        account.SetLevel(playerInfo.rebornTimes + 1);
        try
        {
            // Takes the text between the first parentheses of SERVER_NAME as the site, e.g.
            // "S1(East)" gives start 2, end 7 and Substring(3, 4) = "East".
            int start = GameDefine.SERVER_NAME.IndexOf("(");//找到左括号位置
            int end = GameDefine.SERVER_NAME.IndexOf(")");//找到右括号位置
            string site = GameDefine.SERVER_NAME.Substring(start + 1, end - start - 1);
            account.SetGameServer(GameDefine.TDGA_Prefix + "_" + playerInfo.TDServerID.ToString() + "_" + site);
        }
        catch
        {
            Debug.LogError("ServerName Not Expected " + GameDefine.SERVER_NAME);
            account.SetGameServer(GameDefine.TDGA_Prefix + "_" + playerInfo.TDServerID.ToString() + "_" + GameDefine.SERVER_NAME);
        } 

        AppsFlyer.setCurrencyCode("TWD");
        // Uses the same prefix, server and six-digit player key as the account above, so both
        // analytics services identify the player the same way.
        AppsFlyer.setCustomerUserID(GameDefine.TDGA_Prefix + "_" + playerInfo.TDServerID.ToString() + "_" + (playerInfo.TDPlayerID % 1000000));

        // Runs after playerInfo is replaced, because the post-processing and mark checks below
        // work on the new snapshot.
        GameTimeManager.instance.ReceiveTimeData(playerInfo);
        GameData.Instance.playerInfo.hangUpInfo.PostProcess();
        GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
        GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();

        EquipmentConfigManger.UpdateEquipmentENnum();
        RetinueConfigManger.UpdateRetinueENnum();

        // Taken after CalculateBattleInfo so the landmark records the freshly computed attributes.
        AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
        //体力相关
        NoticeManager.instance.RefreshStamina(playerInfo.Stamina, playerInfo.LastStaminaUseTime);

        GameData.Instance.InitChatList(playerInfo.chatContentList);

        Debug.LogWarning("GameData.Instance.playerInfo = " + GameData.Instance.playerInfo.ToString());
    }

    public void Handle_FunctionVersion(int inputFunctionVersion)
    {
        FunctionVersionManager.Instance.InitFunctionVersionManager(inputFunctionVersion);
    }

    public void Handle_NO_CHAR_RET()
    {
        GameMain.instance.Handle_NoCharRet();
    }

    public void Handle_LOGIN_ERROR(int errorID)
    {
        GameMain.instance.Handle_LoginError(errorID);
    }

    public void Handle_SESSION(C_LogInUserInfo usrInfo)
    {
        GameMain.instance.Handle_Session(usrInfo);
    }

    public void Handle_Disconnect(int reason)
    {
        GameMain.instance.ReceiveDisconnectReason(reason);
    }

    public void Handle_CREATE_CHAR_ERROR(int value)
    {
        UIStart.instance.ReceiveCreateCharError(value);
    }

    /// <summary>
    /// The new config is applied before GameMain is told this login part has arrived.
    /// </summary>
    public void Handle_LOGIN_NEW_CONFIG(string msg)
    {
        GameMain.instance.DisposeNewConfig(msg);
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_NEW_CONFIG);
    }

    public void Handle_LOGIN_RELATION(C_Relation msg)
    {
        GameData.Instance.Relation = msg;
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_RELATION);
    }

    public void Handle_LOGIN_MAILNUM(C_MailNum msg)
    {
        GameData.Instance.unreadMailNum = msg.UnreadSystemMailNum;
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_MAILNUM);
    }

    /// <summary>
    /// The count itself is not stored; only the arrival of this login part is reported.
    /// </summary>
    public void Handle_LOGIN_INVITATIONNUM(int msg)
    {
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_INVITATIONNUM);
    }

    public void Handle_LOGIN_NOTICE(string msg)
    {
        // Converts the two-character sequence backslash-n in the notice text into real line breaks
        // before it is kept for display.
        GameData.Instance.gameNotice = msg.Replace("\\n", "\n");
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_NOTICE);
    }

    /// <summary>
    /// The event brief is not stored; only the arrival of this login part is reported.
    /// </summary>
    public void Handle_LOGIN_EVENT(C_EventBriefInfo msg)
    {
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_EVENT);
    }

    public void Handle_LOGIN_BROADCAST(C_WorldBroadcast msg)
    {
        GameData.Instance.ReceiveBroadCastInfo(msg);
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_BROADCAST);
    }

    public void Handle_LOGIN_BOSS(C_BossListDetail msg)
    {
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_BOSS);
    }

    public void Handle_LOGIN_PVP(C_PvPBrief msg)
    {
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_PVP);
    }

    public void Handle_LOGIN_EXTRA(C_PlayerExtraInfo msg)
    {
        // Audit mode is taken from the extra info before this login part is reported as received.
        GameData.Instance.inAuditionMode = msg.isAudit;
        GameMain.instance.Handle_ReceiveLoginData((int)LoginWaitInfoType.LOGIN_EXTRA);
    }

    public void Handle_INVALID_OPERATION(int errorcode)
    {
    }

    public void Handle_AA_ALERT_REWARD_HALF()
    {
        GameMain.instance.Handle_AAAlertRewardHalf();
    }

    public void Handle_AA_ALERT_REWARD_NONE()
    {
        GameMain.instance.Handle_AAAlertRewardNone();
    }

    public void Handle_SERVER_MSG(int msg)
    {
        GameMain.instance.ReceiveServerMsg(msg);
    }

    public void Handle_SERVER_DISCONNECTED()
    {
        GameMain.instance.ReceiveServerDisconnected();
    }

    public void Handle_SERVER_TEST(int key)
    {
    }

    /// <summary>
    /// Both stamina fields are written before any refresh, so the account panel, the player info
    /// popup and the stamina notice all read the new values. The UI refresh is skipped when UIMain
    /// does not exist, for example outside the main scene.
    /// </summary>
    public void Handle_HUMAN_STAMINA_CHANGE(C_StaminaChange value)
    {
        GameData.Instance.playerInfo.Stamina = value.Stamina;
        GameData.Instance.playerInfo.LastStaminaUseTime = value.LastStaminaUseTime;
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
            UIMain.Instance.thePlayerInfoPopUp.ApplyInfo();
        }
        NoticeManager.instance.RefreshStamina(value);
    }

    public void Handle_HUMAN_ENERGY_CHANGE(C_EnergyChange value)
    {
        GameData.Instance.playerInfo.Energy = value.Energy;
    }

    /// <summary>
    /// In the stage scene, any rise in gold is added to newlyGetGoldNum before Gold is overwritten,
    /// because the difference uses the old value. For example, going from 100 to 150 adds 50, while
    /// a drop adds nothing.
    /// </summary>
    public void Handle_HUMAN_GOLD_CHANGE(double value)
    {
        if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
        {
            if(value > GameData.Instance.playerInfo.Gold)
            {
                GameData.Instance.newlyGetGoldNum += (value - GameData.Instance.playerInfo.Gold);
            }
            // The fast improvement HUD is refreshed only while it is in a state other than None,
            // since its equipment and retinue options depend on current gold.
            if(BattleManager.Instance.theFastImprovementHUD.RecentImprovementState != FastImprovementHUD.FastImprovementState.None)
            {
                BattleManager.Instance.theFastImprovementHUD.RefreshEquipmentRetinueBecauseOfGoldOrMoneyChange();
            }
        }
        GameData.Instance.playerInfo.Gold = value;
        // The account displays are refreshed only for the managers that currently exist, so this
        // works in both the main and the stage scene.
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.RefreshAccountPanel();
        }
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
    }

    /// <summary>
    /// Same pattern as the gold handler without the stage-scene gain tracking: store the value,
    /// then refresh any live account display.
    /// </summary>
    public void Handle_HUMAN_CRYSTAL_CHANGE(int value)
    {
        GameData.Instance.playerInfo.Crystal = value;
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.RefreshAccountPanel();
        }
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
    }

    /// <summary>
    /// Same store-then-refresh pattern as the crystal handler.
    /// </summary>
    public void Handle_HUMAN_DIAMOND_CHANGE(int value)
    {
        GameData.Instance.playerInfo.Diamond = value;
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.RefreshAccountPanel();
        }
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
    }

    public void Handle_HUMAN_LEVEL_EXPERIENCE_CHANGE(int level, double exp, double increaseEXP)
    {
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
        // The old level is captured before GameData processes the change, so the level-up test
        // compares against the value held beforehand; any differing level counts.
        int oldlv = GameData.Instance.playerInfo.Lv;
        int newlv = level;
        bool isLevelUp = GameData.Instance.playerInfo.Lv != level;
        GameData.Instance.Handle_Human_Level_Experience_Change(level, exp, increaseEXP);

        // On a level change, battle stats and the attribute landmark are recomputed. The level-up
        // effect plays only in the main scene, and the old and new levels go to the channel's
        // level-complete event.
        if (isLevelUp)
        {         
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PlayLevelUpEffect();
            }
            Debug.Log("APPSFLYER SetLevel");
            ChannelDRANELIA.APPSFLYER_LevelComplete(oldlv, newlv);

        }

    }

    public void Handle_ORDER_CREATE(string order)
    {
        GameMain.instance.ReceiveChannelPayOrder(order);
    }

    public void Handle_RECEIPT_VALIDATING(int goodID)
    {
        GameMain.instance.ChannelConsumeGoods(goodID);
    }

    public void Handle_FINISH_PURCHASE(string billID)
    {
        GameMain.instance.ChannelFinsihPurchase(billID);
    }

    /// <summary>
    /// Reply to entering a normal stage. The wait panel closes whatever the result is. On success
    /// the brief's level, boss, progress and difficulty are copied into normalStageInfo and the
    /// brief is kept. The battle scene then loads with the terrain of the stage's small-stage
    /// config.
    /// </summary>
    public void Handle_NormalStageBriefState(C_NormalStageBrief brief)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (brief.result == 0)
        {
            GameData.Instance.playerInfo.normalStageInfo.level = brief.level;
            GameData.Instance.playerInfo.normalStageInfo.bossID = brief.bossID;
            GameData.Instance.playerInfo.normalStageInfo.progress = brief.progress;
            GameData.Instance.playerInfo.normalStageInfo.difficulty = brief.difficulty;

            GameData.Instance.recentNormalStageBrief = brief;

            StageConfigManager.SmallStageConfig theSmallStageConfig = StageConfigManager.GetSmallStageConfig(brief.stageID);

            LoadingManager.Instance.StartLoadBattleScene(theSmallStageConfig.terrain);
        }
        else
        {
            HelperTools.HandleErrorMessge(brief.result);
        }

    }

    public void Handle_STAGE_BRIEF_STATE(C_StageStateBrief brief)
    {
    }

    public void Handle_STAGE_BLOCK(C_StageBlock stageBlock)
    {
    }

    public void Handle_BATTLE_PVE_RESULT(C_PveBattleResult result)
    {
    }

    public void Handle_STAGE_LEAVE(int stageID, int stageType, C_NormalStageOpenInfo openInfo, int result)
    {
    }

    /// <summary>
    /// On success GameData is updated before BattleManager, so the battle side sees the updated
    /// data.
    /// </summary>
    public void Handle_STAGE_COMPLETE(C_StageComplete result)
    {
        if (result.result == 0)
        {
            GameData.Instance.Handle_Stage_Complete(result);
            BattleManager.Instance.Handle_Stage_Complete(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_BATTLE_CATCH_CARD_RESULT(int result)
    {
    }

    public void Handle_BATTLE_REVIVE_RESULT(C_StageReviveResult result)
    {
        if (result.Revive)
        {          
        }
    }

    public void Handle_STAGE_EXPLORE_REWARD(C_StageExploreReward reward)
    {
    }

    public void Handle_STAGE_DAILY_CATCH(int result)
    {
    }

    public void Handle_STAGE_DAILY_DIFFICULTY_CHANGE(int activityID, int difficulty)
    {
    }

    /// <summary>
    /// Handles one step of normal-stage progress. It records progress and detects the boss
    /// threshold, then applies experience and level changes with their tutorials. After updating
    /// the opened-stage progress and refreshing the HUD, it tells BattleManager the step is done.
    /// </summary>
    public void Handle_STAGE_STEP_STATE(C_StageStep stageStep)
    {
        if (stageStep.result == 0)
        {

            bool isBossReady = false;
            // The boss is ready only when progress crosses 100 on this step. For example, 95 to
            // 100 sets it, but 100 to 100 does not, so the boss is announced once.
            if (GameData.Instance.recentNormalStageBrief.recentProgress < 100 && stageStep.progress >= 100)
            {
                isBossReady = true;
            }
            GameData.Instance.recentNormalStageBrief.recentProgress = stageStep.progress;

            // Without a level-up block the experience and level updates are skipped, and the
            // experience gain further down is skipped too.
            if (stageStep.heroLevelUp != null)
            {
                GameData.Instance.playerInfo.Exp = stageStep.heroLevelUp.NewExp;
                if (GameData.Instance.playerInfo.Lv != stageStep.heroLevelUp.NewLevel)
                {
                    int oldlv = GameData.Instance.playerInfo.Lv;
                    int newlv = stageStep.heroLevelUp.NewLevel;
                    GameData.Instance.playerInfo.Lv = stageStep.heroLevelUp.NewLevel;


                    // Stats are recomputed after Lv is set. In the stage scene the battle's player
                    // info is then refreshed so the fight uses the new level at once.
                    GameData.Instance.playerInfo.CalculateBattleInfo(false);

                    if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
                    {
                        BattleManager.Instance.SimplyRefreshThePlayerBattleInfo(true);
                    }

                    if (stageStep.heroLevelUp.NewLevel == 2)
                    {
                        // When the Level2 tutorial starts, the battle pauses, and
                        // ResumeFromTutorial is handed over as the callback to continue it.
                        if (TutorialManager.Instance.CheckTutorial((int)TutorialID.Level2, true, BattleManager.Instance.ResumeFromTutorial))
                        {
                            BattleManager.Instance.PauseForTutorial();
                        }

                    }

                    if (stageStep.heroLevelUp.NewLevel == 7)
                    {
                        // The Level7 tutorial runs only when the fast improvement HUD is idle and
                        // at least one weapon is equipped. Otherwise the guide is reported done to
                        // the server, so the tutorial is skipped rather than retried.
                        if (BattleManager.Instance.theFastImprovementHUD.RecentImprovementState == FastImprovementHUD.FastImprovementState.None)
                        {
                            if (GameData.Instance.playerInfo.equippedWeaponList.Count > 0)
                            {
                                if (TutorialManager.Instance.CheckTutorial((int)TutorialID.Level7, true, BattleManager.Instance.ResumeFromTutorial))
                                {
                                    BattleManager.Instance.PauseForTutorial();
                                }
                            }
                            else
                            {
                                NetSender.instance.SEND_GUIDE_DONE((int)TutorialID.Level7);
                                Debug.LogError("Tutorial11 根本没有装备好伐");
                            }

                        }
                        else
                        {
                            NetSender.instance.SEND_GUIDE_DONE((int)TutorialID.Level7);
                            Debug.LogError("Tutorial11 当前下方FastImprovementHUD 状态 不为正常 所以略过教程11");
                        }

                    }

                    Debug.Log("APPSFLYER SetLevel");
                    ChannelDRANELIA.APPSFLYER_LevelComplete(oldlv, newlv);
                }
            }
            else
            {
                Debug.LogError("stageStep.heroLevelUp == null skipped");
            }

            // Progress is copied into the opened stage detail only when both the rank and the
            // small stage of this step match it.
            if (stageStep.rankID == GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.rankID
       && stageStep.currentStageID == GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.smallStageId)
            {
                GameData.Instance.playerInfo.normalStageInfo.UpdateOpenStageDetailProgress(stageStep.progress);
            }

            if (stageStep.heroLevelUp != null)
            {
                GameData.Instance.newlyGetExpNum += stageStep.heroLevelUp.increaseExp;
            }

            if (BattleManager.Instance.theFastImprovementHUD.RecentImprovementState != FastImprovementHUD.FastImprovementState.None)
            {
                BattleManager.Instance.theFastImprovementHUD.RefreshEquipmentRetinueBecauseOfGoldOrMoneyChange();
            }

            // A positive nextProcessID replaces the entry for the enemy currently being fought
            // with the next detail from the server.
            if (stageStep.nextProcessID > 0)
            {
                GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID] = stageStep.nextDetail;
            }

            // Called last, after all stage, experience and level state is updated, so the battle
            // continues on current data.
            BattleManager.Instance.OnServerStageStepResponse(isBossReady);
        }
        else
        {
            HelperTools.HandleErrorMessge(stageStep.result);
        }
    }

    /// <summary>
    /// For the D-mode boss stage the stage ID names a big stage, so the terrain comes from the
    /// first small stage that big stage contains.
    /// </summary>
    public void Handle_DMode_StageBossInfo(C_BossStageBrief proto)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (proto.result == 0)
        {
            GameData.Instance.recentBossStageBrief = proto;
            StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfig(proto.stageID);
            StageConfigManager.SmallStageConfig theSmallStageConfig = StageConfigManager.GetSmallStageConfig(theBigStageConfig.containingSmallStageList[0]);

            LoadingManager.Instance.StartLoadBattleSceneForDModeBoss(theSmallStageConfig.terrain);
        }
        else
        {
            HelperTools.HandleErrorMessge(proto.result);
        }
    }

    public void Handle_StageBossInfo(C_BossStageBrief proto)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (proto.result == 0)
        {
            GameData.Instance.recentBossStageBrief = proto;
            StageConfigManager.SmallStageConfig theSmallStageConfig = StageConfigManager.GetSmallStageConfig(proto.stageID);
            LoadingManager.Instance.StartLoadBattleSceneForBoss(theSmallStageConfig.terrain);
        }
        else
        {
            // On failure the battle is resumed from the pause keyed by FightBossBtnClickedPause,
            // so it does not stay frozen.
            if (BattleManager.Instance != null)
            {
                BattleManager.Instance.Resume(BattleManager.FightBossBtnClickedPause);
            }

            // For the TOO_LOW_LEVEL code the client sends an end-of-battle with zero values and an
            // empty detail. It then sends a new battle begin for the same stage and difficulty
            // instead of showing an error.
            if (proto.result == (int)ProtoErrorCode.TOO_LOW_LEVEL)
            {
                NetSender.instance.SEND_STAGE_BATTLEEND(proto.difficulty, proto.stageID, 0, 0, new C_BattleDetailInfo());
                NetSender.instance.SEND_STAGE_BATTLEBEGIN(proto.stageID, proto.difficulty);
            }
            else
            {
                HelperTools.HandleErrorMessge(proto.result);
            }

        }
    }

    public void Handle_DMode_StageBossResult(C_StageBossBattleResult proto)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (proto.result == 0)
        {
            // Two updates are made. The first records the finished stage with its star and times
            // values. The second seeds the next rank and small stage with zeros.
            GameData.Instance.playerInfo.hardStageBossIroIroInfo.UpdateInfo(proto.rankID, proto.stageID, proto.maxStar, proto.stageTimes, -1);
            GameData.Instance.playerInfo.hardStageBossIroIroInfo.UpdateInfo(proto.nextRankID, proto.nextSmallStageID, 0, 0, 0);
            GameData.Instance.playerInfo.hardStageLastChallengeFailTime = proto.lastChallengeFailTime;
            GameData.Instance.playerInfo.hardStageFailTimesToday = proto.hardStageFailTimesToday;

            // A non-negative recentFirstDifficultyForDMode returns to the D-mode level select
            // after loading the main scene; otherwise the main scene loads with no follow-up
            // state.
            if (GameData.Instance.recentFirstDifficultyForDMode >= 0)
            {
                LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.LevelSelectState_DMode);
            }
            else
            {
                LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.None);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(proto.result);
        }
    }

    /// <summary>
    /// Applies a normal boss battle result. After a win it either moves on to the next stage, when
    /// that is allowed and the reborn count is high enough, or returns to small level select. After
    /// a loss it returns to the main scene.
    /// </summary>
    public void Handle_StageBossResult(C_StageBossBattleResult proto)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (proto.result == 0)
        {
            GameData.Instance.playerInfo.bossBattleChallengeInfo.battleTimes = proto.battleTimes;
            GameData.Instance.playerInfo.bossIroIroInfo.UpdateInfo(proto.rankID, proto.stageID, proto.maxStar, proto.stageTimes, -1);
            if (GameData.Instance.bossBattleResultIsWin)
            {
                GameData.Instance.Handle_BossStageResult(proto);
                if (GameData.Instance.enterNextStageAfterBossBattle)
                {
                    StageRankConfigManager.StageRankConfig theStageRankConfig = StageRankConfigManager.GetStageRankConfig(proto.nextRankID);
                    StageConfigManager.BigStageConfig theNextStageBigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(proto.nextSmallStageID);
                    // The reborn count needed is the next rank's base plus the next big stage's
                    // bonus. For example, base 2 plus bonus 1 needs 3, so a player with 3 reborns
                    // goes on and a player with 2 does not.
                    int needRebornTimes = theStageRankConfig.rebornNeededBase + theNextStageBigStageConfig.RebornNeededBonus;
                    bool isRebornTimesEnough = GameData.Instance.playerInfo.rebornTimes >= needRebornTimes;

                    if (isRebornTimesEnough)
                    {
                        // The current stage is left before the next one is entered, so the two
                        // requests are sent in this order.
                        NetSender.instance.SEND_STAGE_LEAVE(proto.stageID);
                        NetSender.instance.SEND_STAGE_ENTER(proto.nextSmallStageID, proto.nextRankID);
                    }
                    else
                    {
                        NetSender.instance.SEND_STAGE_LEAVE(proto.stageID);
                        BattleManager.Instance.HandleStageBossResultWhenRebornTimesIsNotEnough(proto.stageID, proto.rankID, needRebornTimes);
                    }
                }
                else
                {                              
                    GameMain.instance.LeaveWaitServerPanel();

                    // The difficulty and big stage are set before loading so the small level
                    // select opens on the stage just fought.
                    GameData.Instance.difficultyID = proto.rankID;
                    GameData.Instance.bigStageID = StageConfigManager.GetBigStageConfigWithSmallStageID(proto.stageID).ID;

                    LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SmallLevelSelectState);
                }
            }
            else
            {
                GameMain.instance.LeaveWaitServerPanel();
                LoadingManager.Instance.StartLoadMainScene();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(proto.result);
        }
    }

    /// <summary>
    /// Applies a D-mode boss sweep. It shows the items gained, then records the new times on the
    /// first small stage of the big stage. -1 is passed for the star and last fields. It refreshes
    /// the level panels that exist, then only the detail or raise panel matching the current UI
    /// state, together with its how-to-get tips.
    /// </summary>
    public void Handle_DMode_StageBossClearResult(C_StageBossClearResult result)
    {

        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.itemList);
            StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfig(result.stageID);
            GameData.Instance.playerInfo.hardStageBossIroIroInfo.UpdateInfo(result.rankID, theBigStageConfig.containingSmallStageList[0], -1, result.stageTimes, -1);
            if (UIMain.Instance.theLevelSelectPanel != null)
            {
                UIMain.Instance.theLevelSelectPanel.RefreshBigStageVersionForDMode();
                UIMain.Instance.theLevelSelectPanel.theBigLevelDetailPanel.Refresh();
            }

            if (UIMain.Instance.theBigLevelSelectDetailPanel != null)
            {
                UIMain.Instance.theBigLevelSelectDetailPanel.Refresh();
            }
            if (UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState)
            {
                UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();

                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop ||
                    UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop)
            {
                UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.EquipmentListRaiseEquipmentState)
            {
                UIMain.Instance.theEquipmentRaisePanel.Refresh();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.RetinueRaiseState)
            {
                UIMain.Instance.theRetinueRaisePanel.RefreshScreen();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Same sweep handling for normal bosses, keyed directly by the small stage ID. Afterwards the
    /// small level detail panel is always refreshed, and the one inside the small level select
    /// panel is refreshed too when it exists.
    /// </summary>
    public void Handle_StageBossClearResult(C_StageBossClearResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.itemList);
            GameData.Instance.playerInfo.bossIroIroInfo.UpdateInfo(result.rankID, result.stageID, -1, result.stageTimes, -1);
            if (UIMain.Instance.theLevelSelectPanel != null)
            {
                UIMain.Instance.theLevelSelectPanel.RefreshBigStageVersion();
            }
            if (UIMain.Instance.theSmallLevelSelectPanel != null)
            {
                UIMain.Instance.theSmallLevelSelectPanel.RefreshSmallStageVersion();
            }

            if (UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState)
            {
                UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();

                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop ||
                    UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop)
            {
                UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.EquipmentListRaiseEquipmentState)
            {
                UIMain.Instance.theEquipmentRaisePanel.Refresh();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }
            else if (UIMain.Instance.RecentUISTate == UIState.RetinueRaiseState)
            {
                UIMain.Instance.theRetinueRaisePanel.RefreshScreen();
                UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
            }

            UIMain.Instance.theSmallLevelDetailPanel.Refresh(false);

            if (UIMain.Instance.theSmallLevelSelectPanel != null)
            {
                UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.Refresh(true);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_StageBattleRequestResponse(C_StagePVEBeginResponse result)
    {
        if (result.result == 0)
        {
            // The server's seed is handed to BattleManager so the confirmed PVE battle can start
            // from it.
            BattleManager.Instance.OnPVEBattleRequestServerConfirmed(result.seed);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_CARD_AWAKE(C_CardAwakeResult result)
    {
    }

    public void Handle_CARD_REMOVE(int removeID)
    {
    }

    public void Handle_CARD_STRENGTHEN(C_CardStrengthenResult result)
    {
    }

    public void Handle_CARD_SOLD(C_CardSoldResult result)
    {
    }

    public void Handle_CARD_ADD(C_Card card)
    {
    }

    public void Handle_CARD_LEVEL_EXPERIENCE_CHANGE(C_CardLevelExperience cardinfo)
    {
    }

    public void Handle_CARD_MARKET_ADD(int cardInstId)
    {
    }

    public void Handle_CARD_MARKET_REMOVE(int cardInstId, bool recover)
    {
    }

    public void Handle_CARD_ONE_BUTTON_AWAKE_RESULT(List<int> removeCardInstIDList, List<IntIntProto> cardInstIDAwakeTimeList, double goldCost)
    {
    }

    public void Handle_WeaponInLayOneKey(C_WeaponInlayOneKeyResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            // The sound plays and GameData is updated before the equipment detail screen is
            // redrawn from that data.
            NGUITools.PlaySound(UIMain.Instance.gemInsertClip, 0.1f);
            GameData.Instance.Handle_Weapon_InLay_OneKey(response);
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void Handle_WEAPON_ADD(C_Weapon weapon)
    {
        // Marks are checked again after the weapon is added, so the new weapon is included.
        GameData.Instance.Handle_WEAPON_ADD(weapon);
        GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
    }

    /// <summary>
    /// GameData is updated before UIMain, then the tutorial is advanced one step.
    /// </summary>
    public void Handle_WEAPON_EQUIP(int weaponID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        GameData.Instance.Handle_WEAPON_EQUIP(weaponID);
        UIMain.Instance.Handle_WEAPON_EQUIP(weaponID);
        TutorialManager.Instance.OnTutorialStep();
    }

    public void Handle_WEAPON_UNEQUIP(int weaponID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        GameData.Instance.Handle_WEAPON_UNEQUIP(weaponID);
        UIMain.Instance.Handle_WEAPON_UNEQUIP(weaponID);
    }

    public void Handle_WEAPON_ABILITY_CHANGE(C_WeaponAbilityChange change)
    {
    }

    /// <summary>
    /// On success the weapon level change goes to GameData. The UI then refreshes in the main scene
    /// with a sound, or the battle refreshes in the stage scene. Errors are shown only in the main
    /// scene, so in a stage a failed strengthen passes silently.
    /// </summary>
    public void Handle_WEAPON_STRENGTHEN(C_WeaponChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            GameData.Instance.Handle_WEAPON_LEVEL(result);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {               
                NGUITools.PlaySound(UIMain.Instance.strengthenClip, 0.1f);                
                UIMain.Instance.Handle_WEAPON_STRENGTHEN(result);
            }
            else if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.Handle_Weapon_Strengthen(result);
            }
        }
        else
        {
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                HelperTools.HandleErrorMessge(result.result);
            }
        }
    }

    public void Handle_WEAPON_RANKUP(C_WeaponChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The weapon's inlay is cleared before the rank-up is applied. The rank returned by
            // GameData replaces formerRank in the result before the result reaches the UI.
            GameData.Instance.ClearTargetWeaponInlay(result.weaponID);            
            result.formerRank = GameData.Instance.Handle_WEAPON_RANKUP(result);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.Handle_WEAPON_RANKUP(result);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_WEAPON_RAISEUP(C_WeaponChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {            
            GameData.Instance.Handle_WEAPON_RAISEUP(result);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.Handle_WEAPON_RAISEUP(result);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_WEAPON_AWAKE(C_WeaponChange result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {          
            GameData.Instance.Handle_WEAPON_AWAKECHANGE(result);
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.Handle_Weapon_Awake(result);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The inlay change is logged before the result is checked, so failed changes are logged too.
    /// On success the sound plays, GameData and then UIMain are updated, and the InlayStep2
    /// tutorial step is advanced.
    /// </summary>
    public void Handle_WEAPON_INLAY_CHANGE(C_WeaponInlayChange result)
    {
		Debug.LogWarning ("Handle_WEAPON_INLAY_CHANGE result weaponID = " + result.weaponID +  " inlayNum = " + result.inlayNum + " itemID = " + result.itemId);
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            NGUITools.PlaySound(UIMain.Instance.gemInsertClip, 0.1f);
            GameData.Instance.Handle_WEAPON_INLAY_CHANGE(result);
            UIMain.Instance.Handle_WEAPON_INLAY_CHANGE(result);

            TutorialManager.Instance.OnTutorialStep((int)TutorialID.InlayStep2);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// The wait panel is closed here only on failure; on success closing it is left to the compose
    /// handling.
    /// </summary>
    public void Handle_DIAMOND_COMPOSE(C_DiamondComposeResult result)
    {
        if (result.result == 0)
        {
            GameData.Instance.Handle_Diamond_Compose(result);
            UIMain.Instance.Handle_Diamond_Compose(result);
        }
        else
        {
            GameMain.instance.LeaveWaitServerPanel();
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// On success the reborn count and the stamina recovered are applied to GameData before UIMain
    /// refreshes; any other result shows the error.
    /// </summary>
    public void Handle_HUMAN_REBORN(int result, int humanRebornTimes, int recoverStaminaAmount)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            GameData.Instance.Handle_HUMAN_REBORN(humanRebornTimes, recoverStaminaAmount);
            UIMain.Instance.Handle_HUMAN_REBORN();
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }
}
