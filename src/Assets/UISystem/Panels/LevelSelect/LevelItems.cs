/*
 * Drives one entry in the level-select list, which shows either a big stage or a small stage. The
 * big-stage Init sums the stars of its small stages and shows the total and any claimable star
 * reward. The small-stage Init shows remaining attempts, stars, drops and lock state, the last
 * through SetIsOpened. Each Init caches the IDs and player info that the Refresh methods reload
 * from GameData and that OnClick forwards to LevelSelectPanel. An Init of the matching kind must
 * therefore run before those are called. LevelItemsInfo is a plain holder of item texts and flags.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Plain holder of an item ID, three texts and two UI flags, all public fields.
/// </summary>
public class LevelItemsInfo
{
    public int itemID = 0;
    public string itemName;
    public string itemInfo;
    public string itemExplain;
    public bool isOptionalBarOpen = false;
    public bool isChooseBorder = false;
}

/// <summary>
/// Component for one stage entry. isBigStage, set by whichever Init ran last, decides what a click
/// does.
/// </summary>
public class LevelItems:MonoBehaviour
{
    public LevelSelectPanel theLevelSelectPanel;
    public UILabel LevelNameLabel;
    public UISprite LevelIcon;
    public GameObject levelIconRarityBackForNormalBoss;
    public GameObject levelIconRarityBackForFinalBoss;
    
    public GameObject notOpenedMark;

    public GameObject notOpened_LevelNotUnlocked;
    public UILabel notOpened_RebornNotEnoughLabel;

    public GameObject notOpenedBack;
    public GameObject opendBack;
    
    public GameObject recentFightingMark;

    public UILabel starNumLabel;

    public SingleAlertMark haveStarNumRewardToClaimSingleAlertMark;

    public GameObject starRoot;
    public GameObject[] stars;
    public GameObject[] grayStars;

    public GeneralItem[] bossDropGeneralItems;

    /// <summary>
    /// rankIDCache is set only by the small-stage Init. idCache holds a big-stage or small-stage
    /// ID, depending on which Init ran last.
    /// </summary>
    int rankIDCache;
    int idCache;
    public int IDCache
    {
        get
        {
            return idCache;
        }
    }

    bool isBigStage = false;

    //对于大关，值猜
    C_BossIroIroInfoOfTargetBigStage bossIroIroInfoCache;

    //对于小关，只猜
    StageConfigManager.SmallStageConfig smallStageConfigCache;
    /// <summary>
    /// Small-stage values kept only to be handed to OnSmallLevelPropClicked on click.
    /// </summary>
    bool bossIsAvailableCache;
    bool bossIsFightCache;
    C_BossIroIroInfoOfTargetSmallStage bossInfoCache;

    /// <summary>
    /// Fills a big-stage entry from its config and the player's per-stage info.
    /// RefreshBigStageVersion, RefreshBigStageVersionForDMode and UpdateStarNumSingleAlertMark all
    /// call back into this method.
    /// </summary>
    public void Init(StageConfigManager.BigStageConfig bigStageConfig, C_BossIroIroInfoOfTargetBigStage inputBossIroIroInfo)
    {
        LevelNameLabel.text = "[FFD995]" + bigStageConfig.name ;
        isBigStage = true;

        idCache = bigStageConfig.ID;
        bossIroIroInfoCache = inputBossIroIroInfo;

        // Total stars across the small stages. The label's maximum is three per small stage, so
        // four small stages give a label like 7/12.
        int totalStar = 0;
        for (int i = 0; i < inputBossIroIroInfo.smallStageIroIroInfoList.Count; i++)
        {
            totalStar += inputBossIroIroInfo.smallStageIroIroInfoList[i].star;
        }

        if (starNumLabel != null)
        {
            starNumLabel.text = totalStar.ToString() + "/" + (bigStageConfig.containingSmallStageList.Count * 3).ToString();
        }


        // In D-mode the star row shows the big stage's total; with three slots, a total of 2
        // lights two stars.
        if (UIMain.Instance.theLevelSelectPanel.IsInDMode)
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].SetActive(i + 1 <= totalStar);
                grayStars[i].SetActive(i + 1 > totalStar);
            }
       }
       
        // Counts the star thresholds reached whose level (1, 2 or 3) is not in sentLevels;
        // thresholds 2 and 3 count only when set above 0. Example: 7 stars, thresholds 3/6/9 and
        // sent {1} leave one pending, so the mark shows outside D-mode.
        if (haveStarNumRewardToClaimSingleAlertMark != null)
        {
            int neededNumToHaveGotFromServer = 0;
            if (totalStar >= bigStageConfig.starNumThreshold1 && !inputBossIroIroInfo.sentLevels.Contains(1))
            {
                neededNumToHaveGotFromServer++;
            }
            if (totalStar >= bigStageConfig.starNumThreshold2 && bigStageConfig.starNumThreshold2 > 0 && !inputBossIroIroInfo.sentLevels.Contains(2))
            {
                neededNumToHaveGotFromServer++;
            }
            if (totalStar >= bigStageConfig.starNumThreshold3 && bigStageConfig.starNumThreshold3 > 0 && !inputBossIroIroInfo.sentLevels.Contains(3))
            {
                neededNumToHaveGotFromServer++;
            }

            if (neededNumToHaveGotFromServer > 0 && !UIMain.Instance.theLevelSelectPanel.IsInDMode)
            {
                haveStarNumRewardToClaimSingleAlertMark.Show();
            }
            else
            {
                haveStarNumRewardToClaimSingleAlertMark.Hide();
            }
        }


        // The portrait comes from the boss config looked up with the last small stage's ID.
        BossConfigManager.BossConfig theBossConfig = BossConfigManager.GetBossConfig(bigStageConfig.containingSmallStageList[bigStageConfig.containingSmallStageList.Count - 1]);
        LevelIcon.spriteName = theBossConfig.portrait;


        // Marks this entry when the player's opened normal stage detail has the same rank and big
        // stage.
        recentFightingMark.SetActive(GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.rankID == inputBossIroIroInfo.rankID
            && GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.bigStageId == inputBossIroIroInfo.bigStageID);

    }

    //服务器数据下发后刷新大关item
    public void RefreshBigStageVersion()
    {
        // Needs a prior big-stage Init, because it reads the rank and stage from
        // bossIroIroInfoCache.
        StageConfigManager.BigStageConfig inputBigStageConfig = StageConfigManager.GetBigStageConfig(idCache);

        C_BossIroIroInfoOfTargetBigStage inputBossIroIroInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(bossIroIroInfoCache.rankID, bossIroIroInfoCache.bigStageID);

        Init(inputBigStageConfig, inputBossIroIroInfo);
    }

    /// <summary>
    /// Does the same reload, but from hardStageBossIroIroInfo instead of bossIroIroInfo.
    /// </summary>
    public void RefreshBigStageVersionForDMode()
    {
        StageConfigManager.BigStageConfig inputBigStageConfig = StageConfigManager.GetBigStageConfig(idCache);

        C_BossIroIroInfoOfTargetBigStage inputBossIroIroInfo = GameData.Instance.playerInfo.hardStageBossIroIroInfo.GetInfo(bossIroIroInfoCache.rankID, bossIroIroInfoCache.bigStageID);

        Init(inputBigStageConfig, inputBossIroIroInfo);
    }

    //服务器数据下发后刷新小关item
    public void RefreshSmallStageVersion()
    {
        // Needs a prior small-stage Init for smallStageConfigCache and rankIDCache. The opened,
        // unlocked and fought flags come from the normal stage info.
        StageConfigManager.SmallStageConfig inputSmallStageConfig = StageConfigManager.GetSmallStageConfig(smallStageConfigCache.ID);

        StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(inputSmallStageConfig.ID);

        int bossAndSmallStageOpenLongID = HelperTools.CalculateNormalStageOpenInfoLongID(rankIDCache, theBigStageConfig.ID, inputSmallStageConfig.ID);
        bool isOpened = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDOpend(bossAndSmallStageOpenLongID);
        bool isAvailable = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossUnlocked(bossAndSmallStageOpenLongID);
        bool isFighted = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossFighted(bossAndSmallStageOpenLongID);

        C_BossIroIroInfoOfTargetBigStage recentBossIroIroInfoOfTargetBigStage = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankIDCache, theBigStageConfig.ID);

        // A stage that is not opened yet gets a fresh info object for its ID instead of the
        // player's record.
        C_BossIroIroInfoOfTargetSmallStage inputBossInfo = new C_BossIroIroInfoOfTargetSmallStage(inputSmallStageConfig.ID);
        if (isOpened)
        {
            inputBossInfo = recentBossIroIroInfoOfTargetBigStage.GetInfo(inputSmallStageConfig.ID);
        }
        Init(inputSmallStageConfig, rankIDCache, isOpened, isAvailable, isFighted, inputBossInfo);
    }

    /// <summary>
    /// Redoes the whole big-stage Init from normal-mode data, including the alert mark.
    /// </summary>
    public void UpdateStarNumSingleAlertMark()
    {
        StageConfigManager.BigStageConfig inputBigStageConfig = StageConfigManager.GetBigStageConfig(idCache);

        C_BossIroIroInfoOfTargetBigStage inputBossIroIroInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(bossIroIroInfoCache.rankID, bossIroIroInfoCache.bigStageID);

        Init(inputBigStageConfig, inputBossIroIroInfo);
    }

    /// <summary>
    /// Fills a small-stage entry. The reborn count is always passed as enough, so the lock state
    /// depends only on isOpened.
    /// </summary>
    public void Init(StageConfigManager.SmallStageConfig smallStageConfig, int rankID, bool isOpened, bool bossIsAvailable, bool bossIsFight, C_BossIroIroInfoOfTargetSmallStage bossInfo)
    {
        smallStageConfigCache = smallStageConfig;
        bossIsAvailableCache = bossIsAvailable;
        bossIsFightCache = bossIsFight;
        bossInfoCache = bossInfo;


        // Shows the name plus remaining attempts; for example, 5 allowed and 2 used give (3/5).
        LevelNameLabel.text = "[FFD995]" + smallStageConfig.name + string.Format("[FFFFFF]({0}/{1})",(smallStageConfig.challengeTimes-bossInfo.times),smallStageConfig.challengeTimes);

        isBigStage = false;
        rankIDCache = rankID;
        idCache = smallStageConfig.ID;


        recentFightingMark.SetActive(GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.rankID == rankID &&
            GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.smallStageId == smallStageConfig.ID);


        SetIsOpened(isOpened, true, 0);



        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i + 1 <= bossInfo.star);
            grayStars[i].SetActive(i + 1 > bossInfo.star);
        }


        StageRankConfigManager.StageRankConfig theStageRankConfigManager = StageRankConfigManager.GetStageRankConfig(rankID);
        StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(smallStageConfig.ID);

        DifficultyConfigManager.DifficultyConfig theDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(theStageRankConfigManager.difficultyBase + theBigStageConfig.difficulty);

        BossConfigManager.BossConfig theBossConfig = BossConfigManager.GetBossConfig(smallStageConfig.bossID);


        List<C_Item> theList = new List<C_Item>();
        // relatedDropGroupID is 1-based, so group 1 reads index 0. Rune energy is appended when
        // the stage can drop it.
        theList.AddRange(theDifficultyConfig.dropGroupIDListList[smallStageConfig.relatedDropGroupID-1]);
        if (smallStageConfig.canDropEnergy)
        {
            theList.Add(theDifficultyConfig.runeEnergyDrop);
        }

        for (int i = 0; i < bossDropGeneralItems.Length; i++)
        {
            if (i < theList.Count)
                bossDropGeneralItems[i].ApplyInfo(theList[i]);
            else
                bossDropGeneralItems[i].Hide();
        }

        LevelIcon.spriteName = theBossConfig.portrait;


        // The last small stage in its big stage gets the final-boss background; every other small
        // stage gets the normal one.
        bool isFinalBigStage = (theBigStageConfig.containingSmallStageList[theBigStageConfig.containingSmallStageList.Count - 1] == smallStageConfig.ID);
        levelIconRarityBackForNormalBoss.SetActive(!isFinalBigStage);
        levelIconRarityBackForFinalBoss.SetActive(isFinalBigStage);
    }

    /// <summary>
    /// Stars and the opened background show only when the stage is opened and the reborn count is
    /// enough. A stage that is not opened shows the not-unlocked object. An opened stage shows the
    /// reborn label with neededRebornTimes.
    /// </summary>
    public void SetIsOpened(bool isOpened, bool rebornTimesIsEnough, int neededRebornTimes)
    {
        bool isEnoughForShowStar = false;
        if (isOpened)
        {
            isEnoughForShowStar = rebornTimesIsEnough;          
        }
        notOpenedMark.SetActive(!isEnoughForShowStar);


        if (!isOpened)
        {
            notOpened_LevelNotUnlocked.SetActive(true);
            notOpened_RebornNotEnoughLabel.gameObject.SetActive(false);
        }
        else
        {
            notOpened_LevelNotUnlocked.SetActive(false);
            notOpened_RebornNotEnoughLabel.gameObject.SetActive(true);
            notOpened_RebornNotEnoughLabel.text = string.Format(LSCManager.GetLS(LSInfo._次转生以解锁), neededRebornTimes);
        }

        starRoot.SetActive(isEnoughForShowStar);

        notOpenedBack.SetActive(!isEnoughForShowStar);
        opendBack.SetActive(isEnoughForShowStar);
    }

    public void OnClick()
    {
        // An active notOpenedMark, set by SetIsOpened, blocks the click.
        if (notOpenedMark.activeSelf)
        {
            Debug.Log("NotOpened");
            return;
        }

        // Small-stage entries forward the click only in SmallStageLevelSelectState and log an
        // error otherwise. Big-stage entries forward their ID.
        if (!isBigStage)
        {
            if (UIMain.Instance.RecentUISTate == UIState.SmallStageLevelSelectState)
            {
                theLevelSelectPanel.OnSmallLevelPropClicked(smallStageConfigCache, rankIDCache, idCache, bossIsAvailableCache, bossIsFightCache, bossInfoCache);
            }
            else
            {
                Debug.LogError("EpicFail");
            }
        }
        else
        {
            theLevelSelectPanel.OnBigStageLevelItemClicked(idCache);
        }
    }
}
