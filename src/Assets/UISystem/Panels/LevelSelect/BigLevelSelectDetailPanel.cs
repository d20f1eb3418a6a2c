/*
 * Shows one D-mode boss stage as a pop-up. ApplyInfoForDMode reads the configs and the player's
 * hardStageBossIroIroInfo for a rank and big stage, then fills the labels, stars, drops and button
 * states. It also caches the rank, stage ID, remaining attempts and sweep count that the click
 * handlers read later. The challenge, pillage and full-power buttons each check stamina, then
 * remaining attempts, and fall back to a diamond purchase prompt or a VIP or stamina prompt.
 * Challenging and closing go through PlayCloseAnimation and store the next step in
 * OnCloseAnimationFinishedAction, which OnCloseAnimationFinished runs once. Every server request
 * is sent through NetSender after EnterWaitServerPanel.
 */
using UnityEngine;
using System.Collections.Generic;

public class BigLevelSelectDetailPanel : UIBasePopUpPanel
{
    public UISprite bossPortraitSprite;
    public UILabel bossNameLabel;
    public UILabel restChallengeTimesLabel;
    public GameObject[] stars;
    public GameObject[] grayStars;
    public GeneralItem[] dropItems;
    public RelicDropProp relicDropProp;

    /// <summary>
    /// Attempts left, set by ApplyInfoForDMode as challengeTimes_DMode minus times already used.
    /// The three button handlers branch on it being above zero, so the panel must be filled before
    /// any of them runs.
    /// </summary>
    int restCanChallengeTimes = 0;

    public UIButton pillageBtn;
    public UIButton challengeBtn;
    public SelfUpdateTimeLabel restNeedWaitTimeToChallengeLabel;

    public UIButton fullPowerPillageBtn;
    /// <summary>
    /// Number of sweeps that OnFullPowerPillageBtnClickedImpl sends. ApplyInfoForDMode recomputes
    /// it only when the stage has three or more stars; otherwise it keeps its previous value.
    /// </summary>
    int fullPowerPillageTimes = 0;
    public UILabel fullPowerPillageTimesLabel;

    /// <summary>
    /// Rank and big stage from the last ApplyInfoForDMode call. Refresh, the purchase lookups and
    /// every server request reuse them.
    /// </summary>
    int rankIDCache;
    int bigStageIDCache;
    bool bossIsFightCache;

    /// <summary>
    /// Step to run once the close animation ends. It is set right before PlayCloseAnimation and
    /// cleared by OnCloseAnimationFinished after it runs.
    /// </summary>
    System.Action OnCloseAnimationFinishedAction;


    public void PopUp()
    {
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();//播放动画

        // Passes 64 to the effect hide-flag manager. OnChallengeBtnClickedImpl and
        // OnCloseBtnClickedImpl pass the same value to Show when the panel is hidden.
        UIMain.Instance.theFxHideFlagManager.Hide(64);
    }

    //刷新面板
    public void ApplyInfoForDMode(int inputRank, int inputBigStageID)
    {
        // Cached first so that Refresh and the click handlers act on the same rank and stage that
        // are shown here.
        rankIDCache = inputRank;
        bigStageIDCache = inputBigStageID;

        StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfig(inputBigStageID);

        BossConfigManager.BossConfig theBossConfig = BossConfigManager.GetBossConfig(theBigStageConfig.bossID_DMode);

        // Only the first small stage of the big stage is read. The player's small-stage info below
        // likewise uses element 0, so both lists must be non-empty.
        StageConfigManager.SmallStageConfig theSmallStageConfig = StageConfigManager.GetSmallStageConfig(theBigStageConfig.containingSmallStageList[0]);

        StageRankConfigManager.StageRankConfig theStageRankConfigManager = StageRankConfigManager.GetStageRankConfig(inputRank);

        C_BossIroIroInfoOfTargetBigStage theBossIroIroInfo = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(inputRank, inputBigStageID);

        C_BossIroIroInfoOfTargetSmallStage theSmallStageBossInfo = theBossIroIroInfo.smallStageIroIroInfoList[0];

        // The difficulty ID is the rank's difficultyBase_DMode plus the big stage's difficulty.
        // For example, a base of 20 and a difficulty of 3 give config 23.
        DifficultyConfigManager.DifficultyConfig theDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig( theStageRankConfigManager.difficultyBase_DMode + theBigStageConfig.difficulty);

        bossNameLabel.text = theBossConfig.name;

        // Example: challengeTimes_DMode 5 with 2 used gives 3 attempts here, and the label reads
        // (3/5). The label repeats the same subtraction.
        restCanChallengeTimes = theSmallStageConfig.challengeTimes_DMode - theSmallStageBossInfo.times;
        restChallengeTimesLabel.text = string.Format("({0}/{1})", theSmallStageConfig.challengeTimes_DMode - theSmallStageBossInfo.times, theSmallStageConfig.challengeTimes_DMode);
        // With star 2 and three slots, slots 0 and 1 show the lit star and slot 2 shows the gray
        // one. grayStars must be at least as long as stars.
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i + 1 <= theSmallStageBossInfo.star);
            grayStars[i].SetActive(i + 1 > theSmallStageBossInfo.star);
        }

        List<C_Item> theList = new List<C_Item>();
        theList.AddRange(theDifficultyConfig.dropItemList_DMode);

        // Fills one drop slot per configured item and hides the leftover slots. Items beyond the
        // slot count are not shown.
        for (int i = 0; i < dropItems.Length; i++)
        {
            if (i < theList.Count)
                dropItems[i].ApplyInfo(theList[i]);
            else
                dropItems[i].Hide();
        }
        
        // Relic drops appear only when function 64 is unlocked and this difficulty has a positive
        // relicDropRate.
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(64) && theDifficultyConfig.relicDropRate > 0)
        {
            relicDropProp.ApplyInfo(theDifficultyConfig.relicDropInfoList);
        }
        else
        {
            relicDropProp.Hide();
        }



        bossPortraitSprite.spriteName = theBossConfig.portrait;

        // The challenge button is usable only if the rank, big stage and first small stage combine
        // into an ID that hardStageBossIroIroInfo reports as opened.
        int bossAndSmallStageOpenLongID = HelperTools.CalculateNormalStageOpenInfoLongID(inputRank, inputBigStageID, theSmallStageConfig.ID);

        if (GameData.Instance.playerInfo.hardStageBossIroIroInfo.IsTargetLongIDOpend(bossAndSmallStageOpenLongID))
        {
            challengeBtn.gameObject.SetActive(true);
            challengeBtn.SetState(UIButtonColor.State.Normal, true);
            challengeBtn.GetComponent<BoxCollider>().enabled = true;

            // When CanChallengeDMode is false, a countdown runs to the last failure time plus the
            // current wait. HideSelfUpdatingLabel is its finish callback and hides the countdown
            // again.
            if (HelperTools.CanChallengeDMode())
            {
                restNeedWaitTimeToChallengeLabel.gameObject.SetActive(false);
            }
            else
            {
                restNeedWaitTimeToChallengeLabel.gameObject.SetActive(true);
                restNeedWaitTimeToChallengeLabel.Init(GameData.Instance.playerInfo.hardStageLastChallengeFailTime + HelperTools.GetRecentDModeFailTimesNeedWaitTime(), SelfUpdateTimeLabel.TimeFormatType.BasicVersion, HideSelfUpdatingLabel);
            }

        }
        else
        {
            // The collider is turned off as well as the visual state, so clicks no longer reach
            // the button.
            challengeBtn.SetState(UIButtonColor.State.Disabled, true);
            challengeBtn.GetComponent<BoxCollider>().enabled = false;
        }

        // Both sweep buttons unlock only at three or more stars. Otherwise they are disabled, and
        // the label shows a fixed count of 3.
        if (theSmallStageBossInfo.star >= 3)
        {
            pillageBtn.SetState(UIButtonColor.State.Normal, true);
            pillageBtn.GetComponent<BoxCollider>().enabled = true;

            fullPowerPillageBtn.SetState(UIButtonColor.State.Normal, true);
            fullPowerPillageBtn.GetComponent<BoxCollider>().enabled = true;

            // The sweep count is remaining attempts capped by stamina/10. Example: 5 allowed, 2
            // used and stamina 25 give min(3, 2) = 2. With under 10 stamina the cap is dropped and
            // the count goes back to 3. With no attempts left, the count becomes the full 5.
            fullPowerPillageTimes = theSmallStageConfig.challengeTimes_DMode - theSmallStageBossInfo.times ;

            int restStaminaChallengeTimes = GameData.Instance.playerInfo.Stamina / 10;
            fullPowerPillageTimes = Mathf.Min(fullPowerPillageTimes, restStaminaChallengeTimes);

            if (restStaminaChallengeTimes == 0)
            {
                fullPowerPillageTimes = theSmallStageConfig.challengeTimes_DMode - theSmallStageBossInfo.times;
            }


            if (fullPowerPillageTimes == 0)
            {
                fullPowerPillageTimes = theSmallStageConfig.challengeTimes_DMode;
            }

            fullPowerPillageTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.扫_次), fullPowerPillageTimes);
        }
        else
        {
            pillageBtn.SetState(UIButtonColor.State.Disabled, true);
            pillageBtn.GetComponent<BoxCollider>().enabled = false;

            fullPowerPillageBtn.SetState(UIButtonColor.State.Disabled, true);
            fullPowerPillageBtn.GetComponent<BoxCollider>().enabled = false;
            fullPowerPillageTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.扫_次),3);
        }
        

    }

    /// <summary>
    /// Finish callback of the wait countdown started in ApplyInfoForDMode.
    /// </summary>
    void HideSelfUpdatingLabel()
    {
        restNeedWaitTimeToChallengeLabel.gameObject.SetActive(false);

    }

    /// <summary>
    /// Re-renders from the cached rank and stage, so it shows correct data only after
    /// ApplyInfoForDMode has run once.
    /// </summary>
    public void Refresh()
    {
        ApplyInfoForDMode(rankIDCache, bigStageIDCache);
    }
    

    public void OnExploreBtnClicked()
    {
        // Only logs an error; this button does nothing else on this panel.
        Debug.LogError("这里不该有");
    }

    /// <summary>
    /// Confirm callback of the force-clear cost box in OnChallengeBtnClicked. It takes the same
    /// close-then-challenge path as a normal challenge and checks nothing again.
    /// </summary>
    void OnDmodeConfirmForceClearBtnClicked()
    {

        OnCloseAnimationFinishedAction = OnChallengeBtnClickedImpl;
        PlayCloseAnimation();//播放动画


        
    }


    /// <summary>
    /// Checks run in order. With under 10 stamina, this method is passed to the quick stamina
    /// pop-up. With no attempts left, the attempt-purchase flow runs. If CanChallengeDMode is
    /// false, a box shows GetDModeForceClearCost, and confirming it still challenges.
    /// </summary>
    public void OnChallengeBtnClicked()
    {
        if (GameData.Instance.playerInfo.Stamina >= 10)
        {
            if (restCanChallengeTimes > 0)
            {
                if(HelperTools.CanChallengeDMode())
                {
                    OnCloseAnimationFinishedAction = OnChallengeBtnClickedImpl;
                    PlayCloseAnimation();//播放动画
                }
                else
                {

                    UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石马上复活), HelperTools.GetDModeForceClearCost()), OnDmodeConfirmForceClearBtnClicked, null);
                }
            }
            else
            {
               

                // With no attempts left, the next purchase's price comes from the consume config
                // for buyTimes + 1. The daily purchase cap comes from the player's VIP config.
                C_BossIroIroInfoOfTargetBigStage theBossIroIroInfoOfTargetBigStage = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(rankIDCache, bigStageIDCache);
                C_BossIroIroInfoOfTargetSmallStage theBossIroIroInfo = theBossIroIroInfoOfTargetBigStage.smallStageIroIroInfoList[0];

                RechargeConfigManager.ConsumeConfig theConsumeConfig = RechargeConfigManager.GetConsumeConfig(theBossIroIroInfo.buyTimes + 1);

                RechargeConfigManager.VipConfig theVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
                int highestBuyTimesByVip = theVipConfig.buySingleBossTimes;


                // If the cap is reached and a higher VIP level with a larger cap exists (a
                // positive result), that level is offered. Otherwise a message box reports that
                // the limit is full.
                int higherLevel = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(highestBuyTimesByVip);

                if (theBossIroIroInfo.buyTimes >= highestBuyTimesByVip)   //今日已经购买到达上限
                {
                    if (higherLevel > 0)//可以升级vip级别
                    {


                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherLevel);
                        return;
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else
                {
                    if (GameData.Instance.playerInfo.Diamond >= theConsumeConfig.buySingleBossConsume)
                    {
                        // Passes this handler to RegisterBuyTimesServerResponse before showing the
                        // purchase box. Confirming the box runs BuySingleBossTimes.
                        UIMain.Instance.RegisterBuyTimesServerResponse(OnChallengeBtnClicked);

                        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买3次挑战次数), theConsumeConfig.buySingleBossConsume), (BuySingleBossTimes), null);
                        
                        return;
                    }
                    else
                    {
                        // Shows the diamond shortfall; for example, a cost of 50 with 30 diamonds
                        // passes 20.
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(theConsumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                       

                        return;
                    }
                }
            }
        }
        else
        {
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnChallengeBtnClicked);
        }
    }

    /// <summary>
    /// Runs after the close animation. It hides the panel, restores the flag-64 effects, clears
    /// enterNextStageAfterBossBattle and waits for the server.
    /// </summary>
    void OnChallengeBtnClickedImpl()
    {
        this.gameObject.SetActive(false);

        UIMain.Instance.theFxHideFlagManager.Show(64);

        GameData.Instance.enterNextStageAfterBossBattle = false;

        GameMain.instance.EnterWaitServerPanel();

        // The level-select difficulty positions are saved only when coming from that state; any
        // other state stores -1 for both.
        if (UIMain.Instance.RecentUISTate == UIState.LevelSelectState)
        {
            GameData.Instance.recentFirstDifficultyForDMode = UIMain.Instance.theLevelSelectPanel.theLevelDifficultySelectRoot.RecentFirstLevelDifficult;
            GameData.Instance.recentOperatingDifficultyForDMode = UIMain.Instance.theLevelSelectPanel.theLevelDifficultySelectRoot.RecentOperatingLevelDifficult;

        }
        else
        {
            GameData.Instance.recentFirstDifficultyForDMode = -1;
            GameData.Instance.recentOperatingDifficultyForDMode = -1;
        }

        // The big stage ID is passed first, then the rank.
        NetSender.instance.SEND_HARDMODE_STAGE_BATTLEBEGIN(bigStageIDCache, rankIDCache);
    }

    /// <summary>
    /// Confirm callback of every attempt-purchase box in this panel. It sends one single-boss
    /// purchase for the cached stage and rank.
    /// </summary>
    void BuySingleBossTimes()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuySingleHardModeBossTime(bigStageIDCache, rankIDCache);
    }

    /// <summary>
    /// Compares bossBattleChallengeInfo.buyTimes with the VIP config's buyStaminaTimes. Below that
    /// limit it sends SendBuyTimes(1); at or above it, it offers a higher VIP level or reports the
    /// daily limit.
    /// </summary>
    void BuyBossTimes()
    {

        RechargeConfigManager.VipConfig tempConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        int highestBuyTimesByVip = tempConfig.buyStaminaTimes;

        if (GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes < tempConfig.buyStaminaTimes)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBuyTimes(1);
        }
        else
        {
            int higherLevel = RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(highestBuyTimesByVip);

            if (higherLevel > 0)//可以升级vip级别
            {


                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherLevel);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买体力次数已满), LSCManager.GetLS(LSInfo.明天再来));
            }
        }

        return;
    }





    /// <summary>
    /// Requires VIP level 1 or higher. It then runs the same stamina, attempt and purchase checks
    /// as OnChallengeBtnClicked, but without the CanChallengeDMode wait and without closing the
    /// panel.
    /// </summary>
    public void OnFullPowerPillageBtnClicked()
    {

        if (GameData.Instance.playerInfo.vipLevel < 1)
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(1);
            return;
        }

        if (GameData.Instance.playerInfo.Stamina >= 10)
        {
            if (restCanChallengeTimes > 0)
            {
                // Sends fullPowerPillageTimes as computed by the last ApplyInfoForDMode.
                OnFullPowerPillageBtnClickedImpl();
            }
            else
            {


                C_BossIroIroInfoOfTargetBigStage theBossIroIroInfoOfTargetBigStage = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(rankIDCache, bigStageIDCache);
                C_BossIroIroInfoOfTargetSmallStage theBossIroIroInfo = theBossIroIroInfoOfTargetBigStage.smallStageIroIroInfoList[0];

                RechargeConfigManager.ConsumeConfig theConsumeConfig = RechargeConfigManager.GetConsumeConfig(theBossIroIroInfo.buyTimes + 1);

                RechargeConfigManager.VipConfig theVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
                int highestBuyTimesByVip = theVipConfig.buySingleBossTimes;


                int higherLevel = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(highestBuyTimesByVip);

                if (theBossIroIroInfo.buyTimes >= highestBuyTimesByVip)   //今日已经购买到达上限
                {
                    if (higherLevel > 0)//可以升级vip级别
                    {


                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherLevel);
                        return;
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else
                {
                    if (GameData.Instance.playerInfo.Diamond >= theConsumeConfig.buySingleBossConsume)
                    {

                        // Passes this handler, not the challenge one, to
                        // RegisterBuyTimesServerResponse.
                        UIMain.Instance.RegisterBuyTimesServerResponse(OnFullPowerPillageBtnClicked);

                        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买3次挑战次数), theConsumeConfig.buySingleBossConsume), (BuySingleBossTimes), null);
                        
                        return;
                    }
                    else
                    {

                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(theConsumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);

                        return;


                    }
                }
            }
        }
        else
        {
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnFullPowerPillageBtnClicked);
        }
    }

    void OnFullPowerPillageBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();

        // Sends the sweep request for the cached stage with fullPowerPillageTimes; the panel stays
        // open.
        NetSender.instance.SEND_HARDMODE_STAGE_BOSS_CLEAR(bigStageIDCache, rankIDCache, fullPowerPillageTimes);

    }

    /// <summary>
    /// Runs the same checks as OnFullPowerPillageBtnClicked, but with no VIP requirement and a
    /// single sweep.
    /// </summary>
    public void OnPillageBtnClicked()
    {
        if (GameData.Instance.playerInfo.Stamina >= 10)
        {

            if (restCanChallengeTimes > 0)
            {
                OnPillageBtnClickedImpl();

            }
            else
            {
                C_BossIroIroInfoOfTargetBigStage theBossIroIroInfoOfTargetBigStage = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(rankIDCache, bigStageIDCache);
                C_BossIroIroInfoOfTargetSmallStage theBossIroIroInfo = theBossIroIroInfoOfTargetBigStage.smallStageIroIroInfoList[0];

                RechargeConfigManager.ConsumeConfig theConsumeConfig = RechargeConfigManager.GetConsumeConfig(theBossIroIroInfo.buyTimes + 1);

                RechargeConfigManager.VipConfig theVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
                int highestBuyTimesByVip = theVipConfig.buySingleBossTimes;


                int higherLevel = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(highestBuyTimesByVip);

                if (theBossIroIroInfo.buyTimes >= highestBuyTimesByVip)   //今日已经购买到达上限
                {
                    if (higherLevel > 0)//可以升级vip级别
                    {


                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherLevel);
                        return;
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else
                {
                    if (GameData.Instance.playerInfo.Diamond >= theConsumeConfig.buySingleBossConsume)
                    {

                        UIMain.Instance.RegisterBuyTimesServerResponse (OnPillageBtnClicked);

                        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买3次挑战次数), theConsumeConfig.buySingleBossConsume), (BuySingleBossTimes), null);
                        
                        return;
                    }
                    else
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(theConsumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);

                        return;


                    }
                }
            }
        }
        else
        {
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnPillageBtnClicked);
        }
    }

    void OnPillageBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        // The sweep count sent here is always 1.
        NetSender.instance.SEND_HARDMODE_STAGE_BOSS_CLEAR(bigStageIDCache, rankIDCache, 1);
    }

    public void OnCloseBtnClicked()
    {
        // Both close buttons queue OnCloseBtnClickedImpl to run when the animation ends.
        OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
        PlayCloseAnimation();//播放动画
    }

    public void OnCloseBtnClickedForSpecialVersion()
    {
        OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
        PlayCloseAnimation();//播放动画
    }

    /// <summary>
    /// Hides the panel and restores flag 64. If the equipment detail or retinue detail state is
    /// current, it then refreshes that screen and its how-to-get panel.
    /// </summary>
    void OnCloseBtnClickedImpl()
    {
        this.gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Show(64);

        if (UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState)
        {
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
            UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
        }

        else if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop || UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop)
        {
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
            UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
        }
        



    }

    /// <summary>
    /// Runs the base handling first, then the queued step once. Clearing it afterwards keeps a
    /// later animation from repeating it.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();

        if (OnCloseAnimationFinishedAction != null)
        {
            OnCloseAnimationFinishedAction();
            OnCloseAnimationFinishedAction = null;
        }
    }


    /// <summary>
    /// Runs the same purchase checks as the no-attempts branches above, but registers null, so no
    /// click handler is passed for the server response.
    /// </summary>
    public void OnBuySingleBossTimesBtnClicked()
    {
        C_BossIroIroInfoOfTargetBigStage theBossIroIroInfoOfTargetBigStage = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(rankIDCache, bigStageIDCache);
        C_BossIroIroInfoOfTargetSmallStage theBossIroIroInfo = theBossIroIroInfoOfTargetBigStage.smallStageIroIroInfoList[0];

        RechargeConfigManager.ConsumeConfig theConsumeConfig = RechargeConfigManager.GetConsumeConfig(theBossIroIroInfo.buyTimes + 1);

        RechargeConfigManager.VipConfig theVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        int highestBuyTimesByVip = theVipConfig.buySingleBossTimes;


        int higherLevel = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(highestBuyTimesByVip);

        if (theBossIroIroInfo.buyTimes >= highestBuyTimesByVip)   //今日已经购买到达上限
        {
            if (higherLevel > 0)//可以升级vip级别
            {


                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherLevel);
                return;
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
            }
        }
        else
        {
            if (GameData.Instance.playerInfo.Diamond >= theConsumeConfig.buySingleBossConsume)
            {
                UIMain.Instance.RegisterBuyTimesServerResponse(null);

                UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买3次挑战次数), theConsumeConfig.buySingleBossConsume), (BuySingleBossTimes), null);
                
                return;

            }
            else
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(theConsumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                return;      
            }
        }

        return;
    }
}
