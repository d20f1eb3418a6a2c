/*
 * Drives the battle screen's header HUD built on NGUI widgets: player name, currencies, level, XP,
 * reborn-stone and stamina bars, battle power, and an area section whose name, bar and boss button
 * change with the kind of stage being fought. ApplyPlayerInfo refreshes the player numbers and
 * decides whether the reborn marker shows. One of the Apply*StageBrief or Apply*StageInfo methods
 * sets up the area section for the current mode. For normal stages UpdateProgressBar sets a target
 * fraction that Update eases the bar toward frame by frame, while boss and special modes show the
 * bar full or near full. PlayStageCompleteEffect pauses the battle, waits, then starts the boss
 * fight.
 */
using System.Collections;
using UnityEngine;

public class AccountInfoHUD : MonoBehaviour {
    public UILabel nameLabel;
    public UILabel goldLabel;
    public UILabel crystalLabel;
    public UILabel accountLevelLabel;
    /// <summary>
    /// Set only by ApplyPlayerInfo and checked by OnGoToRebornBtnClicked, so the reborn button does
    /// nothing until player info has been applied with both the level and stone conditions met.
    /// </summary>
    bool canGotoReborn = false;
    public UILabel battlePowerLabel;
    public GameObject gotoRebornMark;

    //XP bar
    public GameObject xpBarRoot;
    public UISlider xpSlider;
    public UILabel xpLabel;

    //Reborn Stone
    public GameObject rebornStoneProgressBarRoot;
    public UISlider rebornStoneProgressBarSlider;
    public UILabel rebornStoneProgressBarLabel;
    public UILabel rebornTimesLabel;

    //Boss battle start left
    public UISlider bossChallengeTimesSlider;
    public UILabel bossChallengeTimesLabel;
    //Boss battle end left

    public UILabel areaNameLabel;
    public UILabel areaProgressLabel;
    public UIProgressBar areaProgressBar;
    /// <summary>
    /// Fraction the area bar is heading toward; Update eases recentAreaProgressBarValue to it, and
    /// while both are equal the bar is left alone.
    /// </summary>
    float targetAreaProgressBarValueCache = 0f;
    /// <summary>
    /// Fraction currently shown, before the setter's clamp; UpdateProgressBar with isInit true sets
    /// it equal to the target so no easing runs.
    /// </summary>
    float recentAreaProgressBarValue = 0f;
    /// <summary>
    /// Write-only; clamps into 0.013..0.975 before setting the bar, so 1.0 shows as 0.975 and 0 as
    /// 0.013. The Apply*Info methods that write areaProgressBar.value = 1.0 directly skip this
    /// clamp.
    /// </summary>
    public float AreaProgressBarValue {
        set {
            float finalValue = Mathf.Min(0.975f, value);
            finalValue = Mathf.Max(0.013f, finalValue);
            areaProgressBar.value = finalValue;
        }
    }
    public GameObject areaProgressBarThumb;

    //FightBoss按钮
    public GameObject fightBossBtnRoot;
    public UIButton fightBossBtn;
    public GameObject challengeBossAvailableRoot;
    public UILabel fightBossLabel;

    
    //level up effect
    public Transform levelUpParent;
    public ParticleSystem levelUpParticle;

    //Return button
    public GameObject returnBtn;

    /// <summary>
    /// Each frame moves the shown value 5% of the remaining gap toward the target, e.g. from 0.2
    /// toward 0.6 the next frame shows 0.2 + 0.05 × 0.4 = 0.22. Once the gap is under 0.001 it
    /// snaps to the target, which makes the inequality false and ends the easing. The step is per
    /// frame, so higher frame rates fill the bar faster.
    /// </summary>
    void Update() {
        if (recentAreaProgressBarValue != targetAreaProgressBarValueCache) {
            if (Mathf.Abs(targetAreaProgressBarValueCache - recentAreaProgressBarValue) < 0.001f) {
                recentAreaProgressBarValue = targetAreaProgressBarValueCache;
                AreaProgressBarValue = recentAreaProgressBarValue;
                areaProgressLabel.text = string.Empty;
            }
            else {
                recentAreaProgressBarValue = Mathf.Lerp(recentAreaProgressBarValue, targetAreaProgressBarValueCache, 0.05f);
                AreaProgressBarValue = recentAreaProgressBarValue;
                areaProgressLabel.text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Level seen on the previous ApplyPlayerInfo call, starting at 0; compared with the new level
    /// to detect a level-up.
    /// </summary>
    int lastPlayerLevel;

    //Init
    public void ApplyPlayerInfo(C_PlayerInfo inputInfo, bool checkLevelUp) {
        // A null info leaves every label untouched.
        if (inputInfo != null) {
            nameLabel.text = inputInfo.Name;
            goldLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.Gold);

            crystalLabel.text = inputInfo.Diamond.ToString();

            accountLevelLabel.text = inputInfo.Lv.ToString();

            var currentLevel = inputInfo.Lv;
            var needLevel = (inputInfo.rebornTimes + 1) * 100;
            // Reaches 1 exactly when Lv is at least (rebornTimes + 1) × 100: with rebornTimes 1
            // and Lv 150, needLevel is 200 and (150 − 200 + 100) / 100 = 0.5; at Lv 200 it is 1.0.
            var percentageOfRebornCondition = (currentLevel - needLevel + 100) / 100f;
            //阶段级别的升级特效
            if (checkLevelUp && lastPlayerLevel != inputInfo.Lv) {
                PlayLevelUpEffect();
            }
            // Recorded even when checkLevelUp is false, so a first refresh with false seeds the
            // level without playing the effect.
            lastPlayerLevel = inputInfo.Lv;
            //阶段级别的升级特效
            var itemConfig = PlayerEXPConfigManager.GetRebornConfig(inputInfo.rebornTimes);
            // The count of item 50002 is compared with the reborn config's needRebornStoneNum for
            // the player's current reborn count.
            double myRebornStoneAmount = inputInfo.GetItemNum(50002);
            bool haveEnoughRebornStone = myRebornStoneAmount >= itemConfig.needRebornStoneNum;
            // Both the level fraction and the stone count must pass for the marker to show and for
            // canGotoReborn to be set.
            if (percentageOfRebornCondition >= 1.0f && haveEnoughRebornStone != false) {
                canGotoReborn = true;
                gotoRebornMark.SetActive(true);
            }
            else {
                canGotoReborn = false;
                gotoRebornMark.SetActive(false);
            }

            //xp
            var needExp = PlayerEXPConfigManager.GetExpNeedForLevel(inputInfo.Lv);
            // Fraction of the current level's requirement already earned, e.g. 300 of 1200 XP
            // gives 0.25 on the slider.
            var progress = (float)(inputInfo.Exp / needExp);
            xpSlider.value = progress;
            xpLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.Exp) + "/" + HelperTools.TranslateDoubleToGString(needExp);

            rebornStoneProgressBarLabel.text = myRebornStoneAmount.ToString() + "/" + itemConfig.needRebornStoneNum.ToString();
            // Division is done in float, so 3 stones of 4 required gives 0.75, while the label
            // shows the raw counts.
            rebornStoneProgressBarSlider.value = (float)myRebornStoneAmount / itemConfig.needRebornStoneNum;
            rebornTimesLabel.text = inputInfo.rebornTimes.ToString();

            //Boss battle start refresh
            bossChallengeTimesSlider.value = GameData.Instance.playerInfo.Stamina / 200f;
            // Stamina is read from GameData rather than inputInfo and scaled against a fixed 200,
            // so 150 stamina fills the slider to 0.75.
            bossChallengeTimesLabel.text = GameData.Instance.playerInfo.Stamina.ToString() + " / 200";
            //Boss battle end refresh

            SetBattlePowerLabel();
        }
    }

    /// <summary>
    /// Normal stages show the fight-boss button and the bar thumb; when a normal brief exists the
    /// name gets the difficulty label in 【】 brackets and the bar snaps to its progress without
    /// easing.
    /// </summary>
    public void ApplyNormalStageBrief() {
        fightBossBtnRoot.SetActive(true);
        areaProgressBarThumb.SetActive(true);
        if (GameData.Instance.recentNormalStageBrief != null) {
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);
            string difficultName = HelperTools.GetLevelDifficultName(GameData.Instance.recentNormalStageBrief.rankID);
            areaNameLabel.text = "【" + difficultName + "】" + smallStageConfig.name;
            UpdateProgressBar(true);
        }
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }
    /// <summary>
    /// Uses the boss brief's stageID directly as a small stage ID, unlike the DMode variant below.
    /// </summary>
    public void ApplyBossStageBrief() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        if (GameData.Instance.recentBossStageBrief != null) {
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentBossStageBrief.stageID);
            string difficultName = HelperTools.GetLevelDifficultName(GameData.Instance.recentBossStageBrief.rankID);
            areaNameLabel.text = "【" + difficultName + "】" + smallStageConfig.name;
            UpdateProgressBarForBossBattle();
        }
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Here the brief's stageID is looked up as a big stage, and the shown name comes from the
    /// first small stage it contains, so that list must hold at least one entry.
    /// </summary>
    public void ApplyDModeBossStageBrief() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        if (GameData.Instance.recentBossStageBrief != null) {
            StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(GameData.Instance.recentBossStageBrief.stageID);
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(bigStageConfig.containingSmallStageList[0]);
            string difficultName = HelperTools.GetLevelDifficultName(GameData.Instance.recentBossStageBrief.rankID);
            areaNameLabel.text = "【" + difficultName + "】" + smallStageConfig.name;
            UpdateProgressBarForBossBattle();
        }
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    /// <summary>
    /// The modes from here on clear the progress text and write 1.0 straight to the bar; they
    /// differ only in where the area name comes from and whether the return button shows, which it
    /// does not for this mode.
    /// </summary>
    public void ApplyGoblinStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        areaNameLabel.text = LSCManager.GetLS(LSInfo.哥布林的家);
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(false);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyLadderStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.damageLadderEnemyID);
        areaNameLabel.text = bossConfig.name;
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplySkillStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        areaNameLabel.text = LSCManager.GetLS(LSInfo.技巧试炼);
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplySecretPlaceInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        areaNameLabel.text = LSCManager.GetLS(LSInfo.秘境);
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyWantedStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        areaNameLabel.text = LSCManager.GetLS(LSInfo.悬赏任务);
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(false);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyGuildBossStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.unionBossInfo.bossID);
        areaNameLabel.text = bossConfig.name;
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(false);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplySurvivorTrialStageInfo(int waveNum, string bossName) {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        // The localized text is used as the format pattern with "-{1}" appended, so waveNum
        // appears only if that text contains {0}, and bossName follows the hyphen.
        areaNameLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_波) + "-{1}", waveNum, bossName);
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(true);
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyPreachingStageInfo() {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.preachingBossID);
        areaNameLabel.text = bossConfig.name;
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        returnBtn.SetActive(false);
        levelUpParticle.gameObject.SetActive(false);
    }

    /// <summary>
    /// 玩家等级提升
    /// </summary>
    void PlayLevelUpEffect() {
        // The sound plays at 0.1 volume on each call, but the particle starts only when hidden, so
        // a second level-up within the 1 second before DelayedHideLevelUpParticle hides it neither
        // restarts it nor starts a second hide coroutine.
        NGUITools.PlaySound(BattleManager.Instance.levelUpClip, 0.1f);
        if (levelUpParticle.gameObject.activeSelf == false) {
            levelUpParticle.gameObject.SetActive(true);
            levelUpParticle.Play();
            StartCoroutine(DelayedHideLevelUpParticle());
        }
    }

    IEnumerator DelayedHideLevelUpParticle() {
        yield return new WaitForSeconds(1.0f);
        levelUpParticle.gameObject.SetActive(false);
    }

    /// <summary>
    /// 更新进度条
    /// </summary>
    public void UpdateProgressBar(bool isInit) {
        // Reads recentNormalStageBrief, so it needs a non-null brief. recentProgress is a
        // percentage: 45 becomes 0.45, and anything over 100 is logged and clamped to 1.0.
        StageConfigManager.SmallStageConfig smallStageConfigCache = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);
        float areaProgress = (float)GameData.Instance.recentNormalStageBrief.recentProgress / 100.0f;
        if (areaProgress > 1.0f) {
            Debug.LogError("EpicFail areaProgress > 1.0f");
            Debug.LogError("GameData.Instance.recentNormalStageBrief.recentProgress = " + GameData.Instance.recentNormalStageBrief.recentProgress);
            Debug.LogError("smallStageConfig.progress = " + smallStageConfigCache.progress);
            areaProgress = 1.0f;
        }
        // On init both shown and target values are set so Update has nothing to ease; otherwise
        // only the target moves and Update animates toward it.
        if (isInit) {
            areaProgressLabel.text = string.Empty;
            AreaProgressBarValue = areaProgress;
            recentAreaProgressBarValue = areaProgress;
            targetAreaProgressBarValueCache = areaProgress;
        }
        else {
            targetAreaProgressBarValueCache = areaProgress;
        }

        // The boss fight unlocks only at a full bar: 100 gives 1.0 and enables the button state,
        // collider and full-opacity label, while 99 gives 0.99 and leaves them disabled with the
        // label at half alpha.
        bool fightBossAvailable = areaProgress >= 1.0f;
        if (fightBossAvailable) {
            fightBossBtn.SetState(UIButtonColor.State.Normal, true);
            challengeBossAvailableRoot.SetActive(true);
        }
        else {
            fightBossBtn.SetState(UIButtonColor.State.Disabled, true);
            challengeBossAvailableRoot.SetActive(false);
        }
        fightBossBtn.GetComponent<Collider>().enabled = fightBossAvailable;
        fightBossLabel.color = fightBossAvailable == false ? new Color(1f, 1f, 1f, 0.5f) : new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Pauses the battle under the WaitForStageCompleteEffect key; after 2 seconds
    /// DelayedClickFightBossBtn resumes with the same key before starting the boss fight, so pause
    /// and resume must use matching keys.
    /// </summary>
    public void PlayStageCompleteEffect() {
        BattleManager.Instance.Pause(BattleManager.WaitForStageCompleteEffect);
        StartCoroutine(DelayedClickFightBossBtn());
    }

    IEnumerator DelayedClickFightBossBtn() {
        yield return new WaitForSeconds(2.0f);
        BattleManager.Instance.Resume(BattleManager.WaitForStageCompleteEffect);
        BattleManager.Instance.OnFightBossBtnClicked();
    }

    /// <summary>
    /// 更新进度条到boss战
    /// </summary>
    public void UpdateProgressBarForBossBattle() {
        // Goes through the clamping setter, so the bar shows 0.975, and the easing values are not
        // touched.
        areaProgressLabel.text = string.Empty;
        AreaProgressBarValue = 1.0f;
    }

    /// <summary>
    /// Reads battle power from GameData's player info, not from any info passed to ApplyPlayerInfo.
    /// </summary>
    public void SetBattlePowerLabel() {
        battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.battlePower);
    }

    /// <summary>
    /// Reloads into the main scene with the reborn panel only when ApplyPlayerInfo last allowed
    /// reborn, the player has reborn at least once, and the current battle is a normal stage;
    /// otherwise the click is ignored.
    /// </summary>
    public void OnGoToRebornBtnClicked() {
        if (canGotoReborn && GameData.Instance.playerInfo.rebornTimes > 0 && BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.NormalStage) {
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.RebornPanel);
        }
    }
}
