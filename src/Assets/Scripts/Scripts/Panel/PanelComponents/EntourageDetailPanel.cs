/*
 * Drives the detail screen for one retinue: it fills labels, rune slots, skill icons, relic
 * effects and the 3D model from a C_Retinue, and routes button presses to other panels or to
 * server requests. ApplyInfoWithTop and ApplyInfoNoTop set up the two layouts and both end in
 * ApplyInfo, which also stores the retinue in operatingRetinueCache. Most button handlers read
 * that cache and operatingFormationSlot, so a retinue must be applied before they run.
 * Server-bound actions show the wait panel and then send a request. RefreshScreen fetches the
 * retinue from player data again and redraws after an update. Update cross-fades the base and PVP
 * attribute labels and turns a long press into a confirmation prompt.
 */
using UnityEngine;
using System.Collections.Generic;

public class EntourageDetailPanel : MonoBehaviour
{
    public EntourageDetailTopEntourageList theTopEntourageList;

    public UILabel resonanceLevelLabel;
    public UILabel starMarkLevelLabel;
    public RetinueDetailStarMarkPopUp theRetinueStarMarkPopUp;
    public RetinueDetailResonancePopUp theRetinueResonancePopUp;
    public UILabel battlePowerLabel;
    public EntourageStarRoot theStarRoot;
    public UILabel entourageNameLabel;
    public UILabel entourageLevelLabel;
    public EntourageDetailGemSlot[] gemSlots;
    public UILabel retinueSetInfoLabel;
    public RetinueAptitudeRoot theRetinueAptitudeRoot;
    public UILabel retinueAptitudeLabel;
    public UILabel retinueAttributeLabel;
    public UILabel retinuePVPAttributeLabel;

    public GameObject retinueEmptySlotGO;
    public GameObject retinueRederingTextureGO;

    /// <summary>
    /// The retinue being shown. ApplyInfo sets it; OnReturnBtnClicked clears it to null. Handlers
    /// that test it before use skip their work when it is null or has no item, while
    /// CheckRankUpBtnShowingState, OnBtnRankUpImpl, OnRuneComposeResult, OnDeityBtnClicked,
    /// RefreshRetinueAptitudeRoot and OnOneBtnTakeDownRelicBtnClicked dereference it directly.
    /// </summary>
    private C_Retinue operatingRetinueCache;
    public C_Retinue OperatingRetinueCache
    {
        get { return operatingRetinueCache; }
        set { operatingRetinueCache = value; }
    }

    public GameObject retinueTopRoot;
    public GameObject retinueNotTopRoot;
    public GameObject returnBtnShowingWhenRetinueTopIsNotShown;
    public GameObject bigBlackForTopExist;
    public GameObject bigBlackForTopNotExist;

    //用于记录当前正在被装备的随从的信息，还有刷新时候用
    public int operatingFormationSlot;

    public GameObject rankUpSeriesBtnRoot, rankUpBtnGO, oneBtnInsertBtnGO, oneBtnTakeDownRelicRoot;

    public UISprite[] retinueSkillSprites; //0:主动技能  1:随从特性生命  2:随从特性战防  3:随从特性魔防
    public GameObject[] retinueSkillLockedMark;
    public RetinueDetailRuneInsertPanel theRetinueRuneInsertPanel;
    public SingleAlertMark awakeSingleAlertMark;
    public SingleAlertMark raiseUpSingleAlertMark;

    public RetinueDetailExclusiveEquipmentSlot theExclusiveEquipmentSlot;
    public RetinueDetailSoulContractRetinueSlot theSoulContractRetinueSlot;

    public GameObject angelTypeIcon;
    public GameObject devilTypeIcon;
    public GameObject heroTypeIcon;
    public RetinueDetailDeityPopUp theDeityPopUp;
    public RetinueDetailRefreshDeityPopUp theRefreshDeityPopUp;
    public GameObject[] GOHideWhenNullRetinue;

    public UIScrollView retinueListRoot;
    public GameObject InPVPButton;
    public bool PVPISOpen = true;
    bool pvpShowNow = false; // 上次展示是基础属性还是竞技场属性
    /// <summary>
    /// Seconds since the last label cross-fade. Update only adds to it while PVPISOpen is true.
    /// </summary>
    float accumulatedTime = 0f;


    /// <summary>
    /// Time.timeSinceLevelLoad at the moment the rank-up or one-click inlay button went down;
    /// Update compares it against the 2 second hold threshold.
    /// </summary>
    float lastBtnPressTime;
    /// <summary>
    /// True while that button is held and the prompt has not yet been shown. The release handler
    /// and Update both reset it, so one hold produces at most one prompt.
    /// </summary>
    bool needToUpdate;

    public RetinueDetailRelicRoot theRetinueDetailRelicRoot;
    public GameObject runeRoot;
    public GameObject shiftToRelicRootBtn, shiftToRuneRootBtn, changeBtn, relicResonanceBtn, anotherRelicResonanceBtn;

    public GameObject runeTypeBottomInfoLeft, runeTypeBottomInfoRight;
    public GameObject relicTypeBottomInfoLeft, relicTypeBottomInfoRight;

    public UILabel relicEffectLabel;
    public RetinueDetailRelicSetProp[] relicSetProp; // 最多同时出现几件装承物套装属性
    public enum RuneRelicType
    {
        None,
        RelicType,
        RuneType,
    }
    /// <summary>
    /// Starts as None so the first ApplyInfo switches to the rune view. Later refreshes leave
    /// whatever view the user picked.
    /// </summary>
    private RuneRelicType recentType = RuneRelicType.None;
    /// <summary>
    /// Setting this toggles two matching groups of objects. RuneType shows the rune root, the
    /// shift-to-relic button, changeBtn, the rune bottom info and the rank-up series root.
    /// RelicType shows the relic root, the shift-to-rune button, both resonance buttons, the relic
    /// bottom info and the one-click take-down root. None hides both groups.
    /// </summary>
    public RuneRelicType RecentType
    {
        get { return recentType; }
        set
        {
            recentType = value;
            theRetinueDetailRelicRoot.gameObject.SetActive(recentType == RuneRelicType.RelicType);
            runeRoot.gameObject.SetActive(recentType == RuneRelicType.RuneType);

            shiftToRuneRootBtn.gameObject.SetActive(recentType == RuneRelicType.RelicType);
            shiftToRelicRootBtn.gameObject.SetActive(recentType == RuneRelicType.RuneType);

            changeBtn.SetActive(recentType == RuneRelicType.RuneType);

            relicResonanceBtn.SetActive(recentType == RuneRelicType.RelicType);
            anotherRelicResonanceBtn.SetActive(recentType == RuneRelicType.RelicType);

            runeTypeBottomInfoLeft.SetActive(recentType == RuneRelicType.RuneType);
            runeTypeBottomInfoRight.SetActive(recentType == RuneRelicType.RuneType);
            relicTypeBottomInfoLeft.SetActive(recentType == RuneRelicType.RelicType);
            relicTypeBottomInfoRight.SetActive(recentType == RuneRelicType.RelicType);

            rankUpSeriesBtnRoot.SetActive(recentType == RuneRelicType.RuneType);
            oneBtnTakeDownRelicRoot.SetActive(recentType == RuneRelicType.RelicType);

        }
    }
    public RetinueDetailPanelRelicResonancePopUp theRelicPopUp;



    /// <summary>
    /// Runs two timers each frame: the attribute label cross-fade and the long-press detection for
    /// the rank-up button.
    /// </summary>
    void Update()
    {
        if (PVPISOpen == true)
            accumulatedTime += Time.deltaTime;
        // Subtracting 3 instead of resetting keeps any overshoot. For example, 3.02 s leaves 0.02,
        // so the cycle does not drift. Once PVPISOpen turns false, time stops growing, but a
        // pending value above 3 still fires one more swap.
        if (accumulatedTime > 3f)
        {
            // pvpShowNow starts false, so the first swap plays the base label's tween forward and
            // the PVP label's tween in reverse. Each later swap inverts both.
            if (pvpShowNow)
            {
                retinueAttributeLabel.GetComponent<TweenAlpha>().PlayReverse();
                retinuePVPAttributeLabel.GetComponent<TweenAlpha>().PlayForward();
            }
            else
            {
                retinueAttributeLabel.GetComponent<TweenAlpha>().PlayForward();
                retinuePVPAttributeLabel.GetComponent<TweenAlpha>().PlayReverse();
            }
            accumulatedTime -= 3f;
            pvpShowNow = !pvpShowNow;
        }

        if (needToUpdate)
        {
            // The prompt appears only after the button has been held for more than 2 seconds.
            // Confirming it calls OnBtnRankUpImpl; releasing earlier clears needToUpdate in
            // OnRankUpOrOneBtnInlayBtnReleased, and then no prompt appears.
            if (Time.timeSinceLevelLoad - lastBtnPressTime > 2f)
            {
                UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您要将这个随从尽可能的觉醒到最高阶吗), OnBtnRankUpImpl, null);
                needToUpdate = false;
            }

        }
    }

    /// <summary>
    /// Redraws using whichever layout the caller says was used last. The no-top path reuses the
    /// cached retinue as it is and does not look it up again from player data.
    /// </summary>
    public void ApplyLastEnterType(bool withTop)
    {
        Debug.Log("ApplyLastEnterType");
        if (withTop)
        {
            ApplyInfoWithTop();
        }
        else
        {
            ApplyInfoNoTop(operatingRetinueCache);
        }
    }

    /// <summary>
    /// Layout without the top retinue list. It shows the account panel and the standalone return
    /// button, then fills the panel from the given retinue.
    /// </summary>
    public void ApplyInfoNoTop(C_Retinue targetRetinue)
    {
        UIMain.Instance.theAccountPanel.SetActive(true);
        retinueTopRoot.SetActive(false);
        retinueNotTopRoot.SetActive(true);
        bigBlackForTopExist.SetActive(false);
        bigBlackForTopNotExist.SetActive(true);
        returnBtnShowingWhenRetinueTopIsNotShown.SetActive(true);
        ApplyInfo(targetRetinue);
    }

    /// <summary>
    /// Layout with the top retinue list. The retinue shown is the one in formation slot
    /// operatingFormationSlot, which must be a valid index into retinueFormationList.
    /// </summary>
    public void ApplyInfoWithTop()
    {
        if (GameDefine.DEBUG_MODE == true)
            PVPISOpen = true;
        else
            PVPISOpen = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(62); // 竞技场

        // With the arena unlocked, the list's clip region is narrowed to 576 wide and centred at
        // 480, which leaves room for InPVPButton. Otherwise it spans 768 centred at 384.
        // UpdatePosition and ResetPosition follow the change so the scroll view is realigned to
        // the new region.
        if (PVPISOpen)
        {
            retinueListRoot.panel.baseClipRegion = new Vector4(480f, 0, 576f, 140);
            retinueListRoot.UpdatePosition();
            retinueListRoot.ResetPosition(); // 保证不被移动
            InPVPButton.SetActive(true);
        }
        else
        {
            retinueListRoot.panel.baseClipRegion = new Vector4(384f, 0, 768, 140);
            retinueListRoot.UpdatePosition();
            retinueListRoot.ResetPosition(); // 保证不被移动
            InPVPButton.SetActive(false);
        }


        UIMain.Instance.theAccountPanel.SetActive(false);


        //强制刷新
        C_Retinue targetRetinue = new C_Retinue();
        // A slot whose retinueID is not positive keeps the freshly constructed C_Retinue.
        // ApplyInfo then takes its empty branch when that object's ItemID is not positive.
        if (GameData.Instance.playerInfo.retinueFormationList[operatingFormationSlot].retinueID > 0)
            targetRetinue = GameData.Instance.playerInfo.GetRetinue(GameData.Instance.playerInfo.retinueFormationList[operatingFormationSlot].retinueID);
        else
            Debug.Log("player do not contain any retinue ==> show an empty retinue");
        retinueTopRoot.SetActive(true);
        retinueNotTopRoot.SetActive(false);
        bigBlackForTopExist.SetActive(true);
        bigBlackForTopNotExist.SetActive(false);
        theTopEntourageList.ApplyInfoImple(0, GameDefine.rebornTimesNeededToUnlockSlot);
        returnBtnShowingWhenRetinueTopIsNotShown.SetActive(false);
        ApplyInfo(targetRetinue);
    }

    /// <summary>
    /// Central redraw. It caches the retinue, then fills either the full view (non-null with
    /// positive ItemID) or the empty-slot view. Skill lock marks are set only in the full case. The
    /// relic root and the default rune/relic view are updated in both cases.
    /// </summary>
    public void ApplyInfo(C_Retinue targetRetinue)
    {
        operatingRetinueCache = targetRetinue;


        theTopEntourageList.UpdateHighLight(operatingFormationSlot);

        resonanceLevelLabel.text = GameData.Instance.playerInfo.retinueResonanceLevel.ToString();
        starMarkLevelLabel.text = GameData.Instance.playerInfo.retinueStarMarkLevel.ToString();

        if (targetRetinue != null && targetRetinue.ItemID > 0)
        {
            for (int i = 0; i < GOHideWhenNullRetinue.Length; i++)
            {
                GOHideWhenNullRetinue[i].SetActive(true);
            }

            UIMain.Instance.theRetinueInfoPopUp.gameObject.SetActive(false);
            RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            entourageLevelLabel.text = targetRetinue.LV.ToString();

            theRetinueAptitudeRoot.ApplyInfo(targetRetinue, retinueConfig);

            RetinueConfigManger.RetinueRankConfig retinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
            entourageNameLabel.text = HelperTools.AssembleRetinueName(retinueRankConfig.rankID, retinueConfig.prefix + retinueConfig.name, targetRetinue.awakeLevel);
            theStarRoot.SetStarNum(targetRetinue.raise);


            // For each rune slot i, the count from the retinue config plus the count from its rank
            // config is added to 59000. For example, 2 + 1 passes 59003 to the slot along with the
            // rune already inlaid there. This assumes runeSlots in both configs and runeInSlotList
            // have at least gemSlots.Length entries.
            for (int i = 0; i < gemSlots.Length; i++)
            {
                int rankBoundSltNum = retinueConfig.runeSlots[i] + retinueRankConfig.runeSlots[i];
                int rankBoundInLayedRuneID = 59000 + rankBoundSltNum;
                gemSlots[i].ApplyInfo(targetRetinue.runeInSlotList[i], rankBoundInLayedRuneID, true);
            }

            BonusBattleInfo retinueSelfBaseBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);

            battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(retinueSelfBaseBattleInfo.battlePower);
            string retinueSetInfoString = string.Empty;
            // Set entries are joined end to end with no separator, using each entry's own
            // ToString.
            for (int i = 0; i < targetRetinue.retinueSetInfoList.Count; i++)
            {
                retinueSetInfoString += targetRetinue.retinueSetInfoList[i].ToString();
            }
            retinueSetInfoLabel.text = retinueSetInfoString;

            retinueAttributeLabel.text = retinueSelfBaseBattleInfo.GetChineseString();
            // Builds the PVP label as a coloured title line, then an attack line and a life line.
            // Each value comes from the player's PVP calculation for this retinue.
            retinuePVPAttributeLabel.text = "[ff8200]" + LSCManager.GetLS(LSInfo.巅峰属性) + "[-]" + "\n" + LSCManager.GetLS(LSInfo.攻击) + ": " + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueDA(targetRetinue)) + "\n" + LSCManager.GetLS(LSInfo.生命) + ": " + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueHP(targetRetinue));

            retinueEmptySlotGO.SetActive(false);
            retinueRederingTextureGO.SetActive(true);
            for (int i = 0; i < retinueSkillSprites.Length; i++)
            {
                retinueSkillSprites[i].gameObject.SetActive(true);
            }
            // Sprite 0 is the active skill and sprites 1 to 3 are the three passive skills. The
            // config needs at least three passive entries.
            RetinueConfigManger.RetinueConfig retinueConfigForSkill = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            //主动技能
            retinueSkillSprites[0].spriteName = RetinueSkillConfigManager.GetRetinueActiveSkill(retinueConfigForSkill.retinueActiveSkill.SkillID).icon;
            //特性
            retinueSkillSprites[1].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfigForSkill.retinuePassiveSkill[0].SkillID).icon;
            retinueSkillSprites[2].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfigForSkill.retinuePassiveSkill[1].SkillID).icon;
            retinueSkillSprites[3].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfigForSkill.retinuePassiveSkill[2].SkillID).icon;

            // Only the first awakeLevel awake powers are checked, and the last one with a positive
            // alternative skill wins. For example, with awakeLevel 2 and the first two powers
            // giving 501 and 0, the icon becomes skill 501. If none is positive, the base active
            // skill icon stays.
            int overwritedActiveSkillID = -1;
            for (int i = 0; i < retinueConfigForSkill.awakePowerIDList.Count; i++)
            {
                if (i < targetRetinue.awakeLevel)
                {
                    int targetAlternativeActiveSkillID = AwakePowerConfigManager.GetAwakePowerConfig(retinueConfigForSkill.awakePowerIDList[i]).AlternativeActiveSkillID;
                    if (targetAlternativeActiveSkillID > 0)
                        overwritedActiveSkillID = targetAlternativeActiveSkillID;
                }
            }
            if (overwritedActiveSkillID > 0)
            {
                retinueSkillSprites[0].spriteName = RetinueSkillConfigManager.GetRetinueActiveSkill(overwritedActiveSkillID, 2 /* 这里是写死的，2代表激活一个觉醒词条 */).icon;
            }
            // The sky box is switched before the model is created at the model camera, using the
            // config's prefab name and vertical offset.
            LoadingManager.Instance.ShiftSkyBoxToNormalVersion();
            LoadingManager.Instance.CreateModelAtModelCamera(RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).relatedPrefabName,
                                                             RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).YOffest);

            // This must run after operatingRetinueCache is set at the top of ApplyInfo, because it
            // reads the rune slots from that cache.
            CheckRankUpBtnShowingState();

            if (awakeSingleAlertMark != null)
                awakeSingleAlertMark.ApplyInfo(targetRetinue.canAwake);
            raiseUpSingleAlertMark.ApplyInfo(targetRetinue.canRaise);

            theExclusiveEquipmentSlot.ApplyInfo(targetRetinue, targetRetinue.specialWeaponID);
            theSoulContractRetinueSlot.ApplyInfo(targetRetinue, targetRetinue.specialRetinueID);

            // heroType 3, 2 and 1 each light one icon. Any other value leaves all three hidden.
            angelTypeIcon.SetActive(retinueConfig.heroType == 3);
            devilTypeIcon.SetActive(retinueConfig.heroType == 2);
            heroTypeIcon.SetActive(retinueConfig.heroType == 1);

            // Relic effects are listed one per line, starting with a colour tag, in the order
            // CompareRelicAttribute gives: highest weighted value first.
            List<C_RelicAttribute> totalRelicAttributeList = targetRetinue.getTotalRelicAttributeList();
            string targetString = "[00FF00]"; // "装备"效果颜色
            totalRelicAttributeList.Sort(CompareRelicAttribute);
            for (int i = 0; i < totalRelicAttributeList.Count; i++)
            {
                targetString += totalRelicAttributeList[i].GetDescription() + "\n";
            }
            relicEffectLabel.text = targetString;

            // The dictionary maps set ID to piece count. The loop adds IDs by descending count,
            // from 6 down to 1, so sets with more pieces fill the first relicSetProp entries.
            // Counts outside 1 to 6 are never listed. Within one count, the order is the
            // dictionary's enumeration order.
            Dictionary<int, int> relicSetDic = targetRetinue.GetRelicSetDic();
            List<int> relicSetSortedIDList = new List<int>();
            for (int relicCount = 6; relicCount > 0; relicCount--)
            {
                foreach (KeyValuePair<int, int> pair in relicSetDic)
                {
                    if (pair.Value == relicCount)
                    {
                        relicSetSortedIDList.Add(pair.Key);
                    }
                }
            }
            // Sorted sets fill the relicSetProp widgets in order; widgets beyond the number of
            // sets are hidden. If there are more sets than widgets, the extra sets are not shown.
            for (int i = 0; i < relicSetProp.Length; i++)
            {
                if (i < relicSetSortedIDList.Count)
                {
                    relicSetProp[i].ApplyInfo(relicSetSortedIDList[i], relicSetDic[relicSetSortedIDList[i]]);
                }
                else
                {
                    relicSetProp[i].Hide();
                }
            }
        }
        else // empty retinue
        {
            // Empty-slot view. Labels are cleared, the name shows the add-retinue text, rune slots
            // get -1, the battle power shows "---", and both rank-up and one-click inlay buttons
            // are hidden.
            for (int i = 0; i < GOHideWhenNullRetinue.Length; i++)
            {
                GOHideWhenNullRetinue[i].SetActive(false);
            }

            entourageLevelLabel.text = string.Empty;

            theRetinueAptitudeRoot.Hide();

            entourageNameLabel.text = LSCManager.GetLS(LSInfo.点击添加随从);
            theStarRoot.SetStarNum(0);
            for (int i = 0; i < gemSlots.Length; i++)
            {
                gemSlots[i].ApplyInfo(-1, -1, true);
            }
            battlePowerLabel.text = "---";
            retinueSetInfoLabel.text = string.Empty;
            retinueAttributeLabel.text = string.Empty;
            retinuePVPAttributeLabel.text = string.Empty;

            retinueEmptySlotGO.SetActive(true);
            retinueRederingTextureGO.SetActive(false);
            for (int i = 0; i < retinueSkillSprites.Length; i++)
            {
                retinueSkillSprites[i].gameObject.SetActive(false);
            }

            rankUpBtnGO.SetActive(false);
            oneBtnInsertBtnGO.SetActive(false);

            awakeSingleAlertMark.ApplyInfo(false);
            raiseUpSingleAlertMark.ApplyInfo(false);

            theExclusiveEquipmentSlot.ApplyInfo(null, 0);
            theSoulContractRetinueSlot.ApplyInfo(null, 0);


            angelTypeIcon.SetActive(false);
            devilTypeIcon.SetActive(false);
            heroTypeIcon.SetActive(false);
        }

        // Every lock mark is turned on first, then each is cleared when the retinue's rank is at
        // least the matching skill's unlock rank. Mark order matches the sprite order: active,
        // then the three passives.
        if (targetRetinue != null && targetRetinue.ItemID > 0)
        {
            //update skillLockedMark
            RetinueConfigManger.RetinueConfig targetRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            for (int i = 0; i < retinueSkillLockedMark.Length; i++)
            {
                retinueSkillLockedMark[i].SetActive(true);
            }

            if (targetRetinue.rank >= targetRetinueConfig.retinueActiveSkill.SkillUnlockRank)
            {
                retinueSkillLockedMark[0].SetActive(false);
            }
            if (targetRetinue.rank >= targetRetinueConfig.retinuePassiveSkill[0].SkillUnlockRank)
            {
                retinueSkillLockedMark[1].SetActive(false);
            }
            if (targetRetinue.rank >= targetRetinueConfig.retinuePassiveSkill[1].SkillUnlockRank)
            {
                retinueSkillLockedMark[2].SetActive(false);
            }
            if (targetRetinue.rank >= targetRetinueConfig.retinuePassiveSkill[2].SkillUnlockRank)
            {
                retinueSkillLockedMark[3].SetActive(false);
            }
        }

        if (theRetinueDetailRelicRoot != null)
        {
            theRetinueDetailRelicRoot.ApplyInfo(targetRetinue);
        }
        // The rune view is chosen only on the first apply. A later refresh keeps the relic view if
        // the user switched to it.
        if (RecentType == RuneRelicType.None)
        {
            RecentType = RuneRelicType.RuneType;
        }
    }

    /// <summary>	///	Sorts by show value, bigger first; equal values by type.	/// </summary>
    private static int CompareRelicAttribute(C_RelicAttribute a, C_RelicAttribute b)
    {
        // Sort order is descending by weighted value, with equal values ordered by ascending type.
        // For example, type 11 with value 10 times 2 scores 30, while type 3 with value 50 times 1
        // scores 21.5, so the type 11 entry comes first.
        double valUpA = CalculateRelicAttributeValue(a);
        double valUpB = CalculateRelicAttributeValue(b);
        if (valUpA != valUpB)
        {
            return valUpB.CompareTo(valUpA);
        }
        else
        {
            return a.type.CompareTo(b.type);
        }
    }
    /// <summary>	///	Calculate show value for comparing.	/// </summary>
    private static double CalculateRelicAttributeValue(C_RelicAttribute targetRelicAttribute)    {
        // Weighted value is value times multiplies, scaled by type: 0.43 for types 1 to 8, 1.5 for
        // 11, 0.75 for 12, 2 for 15, and unchanged otherwise. The product is taken in int before
        // scaling.
        int curVal = targetRelicAttribute.value * targetRelicAttribute.multiplies;
        if (targetRelicAttribute.type >= 1 && targetRelicAttribute.type <= 8) {
			return curVal * 0.43;
		} else if (targetRelicAttribute.type == 11) {
			return curVal * 1.5;
		} else if (targetRelicAttribute.type == 12) {
			return curVal * 0.75;
		} else if (targetRelicAttribute.type == 15) {
			return curVal * 2;
		} else{
			return curVal;
		}
    }

    /// <summary>
    /// Shows the rank-up button only when every rune slot holds a positive ID; otherwise it shows
    /// the one-click inlay button instead. An empty slot list counts as full.
    /// </summary>
    void CheckRankUpBtnShowingState()
    {
        bool rankUpBtnShouldBeShown = true;
        for (int i = 0; i < operatingRetinueCache.runeInSlotList.Count; i++)
        {
            if (operatingRetinueCache.runeInSlotList[i] <= 0)
            {
                rankUpBtnShouldBeShown = false;
            }
        }
        rankUpBtnGO.SetActive(rankUpBtnShouldBeShown);
        oneBtnInsertBtnGO.SetActive(!rankUpBtnShouldBeShown);
    }

    public void SetRecentOperatingFormationSlot(int formationSlot)
    {
        operatingFormationSlot = formationSlot;
    }

    /// <summary>
    /// Clears the cached retinue and resets the slot to 0 before leaving, so the next entry starts
    /// from the first formation slot.
    /// </summary>
    public void OnReturnBtnClicked()
    {
        operatingRetinueCache = null;
        operatingFormationSlot = 0;
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnChangeEntourageBtnClicked()
    {
        // Opens the retinue list when there is something to swap in, or when the current slot is
        // already filled. Otherwise it offers a new retinue through the VIP panel.
        if (HaveEntourageToChange() || (OperatingRetinueCache != null && OperatingRetinueCache.ItemID > 0))
        {
            UIMain.Instance.FadeToRetinueListPanelForChangingRetinue(operatingFormationSlot);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDoUWantANewRetinue(); //新版
        }
    }

    /// <summary>
    /// Returns true as soon as one source is found, checked in this order. First, either first-VIP
    /// flag is set. Next, an owned retinue has a negative relatedFormationID. Last, an item config
    /// of itemType 2 maps to a retinue the player does not own while the held item count reaches
    /// that retinue's needCrackNum. Returns false otherwise.
    /// </summary>
    public bool HaveEntourageToChange()
    {
        if (GameData.Instance.playerInfo.VIPFirstCanClaim || GameData.Instance.playerInfo.VIPFirstHasClaimed)
        {
            return true;
        }
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].relatedFormationID < 0)
            {
                return true;
            }
        }
        for (int i = 0; i < ItemConfigManager.itemConfigList.Count; i++)
        {
            if (ItemConfigManager.itemConfigList[i].itemType == 2)
            {
                int itemID = ItemConfigManager.itemConfigList[i].ID;
                RetinueConfigManger.RetinueConfig tmpconfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemID);
                int CrackNum = tmpconfig.needCrackNum; // 需求的卡牌数目
                double hold = GameData.Instance.playerInfo.GetItemNum(itemID);	// 已经拥有的卡牌数目
                bool hasThisRetinue = false; //有这个随从吗
                for (int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; j++)
                {
                    if (GameData.Instance.playerInfo.retinueList[j].ItemID == tmpconfig.ID)
                        hasThisRetinue = true;
                }

                if (hasThisRetinue == false && hold >= CrackNum)
                    return true;
            }
        }
        return false;
    }

    public void OnStrengthenBtnClicked()
    {
        // These handlers reject only an ItemID of exactly -1, unlike ApplyInfo, which requires a
        // positive ID.
        if (operatingRetinueCache != null && operatingRetinueCache.ItemID != -1)
        {
            UIMain.Instance.FadeToRetinueStrengthenPanel(operatingRetinueCache);

        }
    }


    public void OnRaiseupBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(4))
        {
            if (operatingRetinueCache != null && operatingRetinueCache.ItemID != -1)
            {
                UIMain.Instance.FadeToRetinueRaisePanel(operatingRetinueCache);
            }
        }
    }

    /// <summary>
    /// Press and release bracket a long press; Update turns a hold of over 2 seconds into the
    /// all-the-way rank-up prompt.
    /// </summary>
    public void OnRankUpOrOneBtnInlayBtnPress()
    {
        lastBtnPressTime = Time.timeSinceLevelLoad;
        needToUpdate = true;
    }

    public void OnRankUpOrOneBtnInlayBtnReleased()
    {
        needToUpdate = false;
    }

    /// <summary>
    /// Short-press rank-up. The function must be unlocked, every rune slot must be filled, and the
    /// player's reborn count must reach the current rank's needPlayerRebornTimes. Only then does it
    /// send a request with 1 as the last argument. Each failed check shows a message box.
    /// </summary>
    public void OnRankupBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(5))
        {
            if (operatingRetinueCache != null && operatingRetinueCache.ItemID != -1)
            {
                bool canRankUp = true;
                for (int i = 0; i < operatingRetinueCache.runeInSlotList.Count; i++)
                {
                    if (operatingRetinueCache.runeInSlotList[i] <= 0)
                    {
                        canRankUp = false;
                    }
                }
                if (canRankUp)
                {

                    RetinueConfigManger.RetinueRankConfig retinueRankConfigInfo = RetinueConfigManger.GetRetinueRankConfig(operatingRetinueCache.rank);

                    if (GameData.Instance.playerInfo.rebornTimes >= retinueRankConfigInfo.needPlayerRebornTimes) // 当前玩家的转生次数大于需求的次数
                    {
                        GameMain.instance.EnterWaitServerPanel();
                        NetSender.instance.Send_RetinueRankUp(operatingRetinueCache.ItemID, operatingRetinueCache.rank, 1);
                    }
                    else
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法进阶), string.Format(LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶), retinueRankConfigInfo.needPlayerRebornTimes));
                }
                else
                {
                    UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.符文没镶满), LSCManager.GetLS(LSInfo.请先去镶满好么别闹));

                }
            }
        }
    }


    /// <summary>
    /// Sends the one-click inlay request only when at least one gem slot reports it leads to that
    /// function; otherwise the click does nothing.
    /// </summary>
    public void OnOneBtnInsertBtnClicked()
    {
        bool anyCanInLay = false;
        for (int i = 0; i < gemSlots.Length; i++)
        {
            if (gemSlots[i].thisSlotLeadsToOneBtnInLayFunction())
            {
                anyCanInLay = true;
            }
        }
        if (!anyCanInLay)
            return;

        if (operatingRetinueCache != null)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.Send_RetinueInLayOneKey(operatingRetinueCache.ItemID, 1);
        }
    }

    /// <summary>
    /// Long-press confirmation target. It sends the same rank-up request as the button but with -1
    /// as the last argument.
    /// </summary>
    void OnBtnRankUpImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueRankUp(operatingRetinueCache.ItemID, operatingRetinueCache.rank, -1);
    }

    /// <summary>
    /// The top list is rebuilt even when no retinue is cached. With a cache, alerts are updated,
    /// the rune insert panel is closed, and the retinue is fetched again by ItemID so data changed
    /// by the server is shown.
    /// </summary>
    public void RefreshScreen()
    {
        theTopEntourageList.ApplyInfoImple(0, GameDefine.rebornTimesNeededToUnlockSlot);
        if (operatingRetinueCache != null)
        {
            theTopEntourageList.UpdateAlertOnSingleRetinue();
            UIMain.Instance.UpdateAlerts();
            theRetinueRuneInsertPanel.Close();
            ApplyInfo(GameData.Instance.playerInfo.GetRetinue(operatingRetinueCache.ItemID));
        }
        else
        {
            Debug.LogError("DoNothing");
        }
    }

    void UnAttend()
    {

    }

    public void OnGemSlotClickedForInLay(int runeSlotNo, int waitingRuneID)
    {
        theRetinueRuneInsertPanel.PopUp(operatingRetinueCache, runeSlotNo, waitingRuneID, true);
    }

    /// <summary>
    /// Builds a one-off C_Item of type 4 and quantity 1 only to show the tooltip for an already
    /// inlaid rune.
    /// </summary>
    public void OnGemSlotClickedForAlreadyInLay(int runeSlotNo, int waitingRuneID)
    {
        C_Item lookUpItem = new C_Item();
        lookUpItem.ItemID = waitingRuneID;
        lookUpItem.type = 4;
        lookUpItem.Num = 1;
        UIMain.Instance.ShowTips(lookUpItem, TipsFromScreenType.Reward);
    }

    /// <summary>
    /// The slot and rune chosen for composing are held here so that ComposeGemImple and
    /// OnRuneComposeResult, which run later, can use them.
    /// </summary>
    int gemSlotNoCache;
    int waitingRuneIDCache;
    /// <summary>
    /// Asks the user to confirm spending rune mana. The prompt shows the cost, the rune name and
    /// the current mana; confirming calls ComposeGemImple.
    /// </summary>
    public void OnGemSlotClickedForComposeGem(int gemSlotNo, int waitingRuneID)
    {
        gemSlotNoCache = gemSlotNo;
        waitingRuneIDCache = waitingRuneID;
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(waitingRuneID);
        string itemTypeName = itemConfig.name;
        double costNum = itemConfig.gemValue;
        double currentOwning = GameData.Instance.playerInfo.runeMana;
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.符文合成), string.Format(LSCManager.GetLS(LSInfo.您当前拥有_符能_是否要消耗_符能_生成_), HelperTools.TranslateDoubleToGString(costNum),itemTypeName,HelperTools.TranslateDoubleToGString(currentOwning)), ComposeGemImple, null);
    }

    void ComposeGemImple()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RuneCompose(waitingRuneIDCache, 1);
    }

    /// <summary>
    /// After a successful compose, it immediately inlays the new rune ID into the slot cached by
    /// OnGemSlotClickedForComposeGem for the cached retinue.
    /// </summary>
    public void OnRuneComposeResult(C_RuneComposeResult result)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueRunesInLayRequest(operatingRetinueCache.ItemID, gemSlotNoCache, result.runeID);
    }


    public void OpenRetinueInfoPropRoot()
    {
        if (operatingRetinueCache != null)
        {
            if (operatingRetinueCache.ItemID > 0)
            {
                UIMain.Instance.theRetinueInfoPopUp.ApplyInfo(operatingRetinueCache);
            }
            else
            {
                Debug.LogError("operatingRetinueCache.ItemID <= 0");
            }
        }
    }

    public void OnRetinueResonanceBtnClicked()
    {
        theRetinueResonancePopUp.ApplyInfo();
    }

    public void OnRetinueStarMarkBtnClicked()
    {
        theRetinueStarMarkPopUp.ApplyInfo();
    }

    /// <summary>
    /// Logs each formation's ID and retinue, then sends the whole formation list in one arena
    /// request.
    /// </summary>
    public void OnApplyToTournamentBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
        {
            int formationID = GameData.Instance.playerInfo.retinueFormationList[i].formationID;
            int retinueID = GameData.Instance.playerInfo.retinueFormationList[i].retinueID;
            Debug.Log("formationID = " + formationID + " retinueID = " + retinueID);
        }
        NetSender.instance.SendArenaFormationChange(GameData.Instance.playerInfo.retinueFormationList);
    }

    public void OnRetinueRenderingTextureClicked()
    {
        LoadingManager.Instance.PlayModelAnimation();
    }

    /// <summary>
    /// Opens the deity popup only when function 54 is unlocked and the retinue's rank is at least
    /// 22. A lower rank gets a message that disappears on its own.
    /// </summary>
    public void OnDeityBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(54))
        {
            if (operatingRetinueCache.rank >= 22)
                theDeityPopUp.ApplyInfo(OperatingRetinueCache);
            else
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.进阶为_开启), HelperTools.GetRarityChineseName(7)));
        }
    }

    /// <summary>
    /// Re-applies only the aptitude widget from the cached retinue's config, without a full redraw.
    /// </summary>
    public void RefreshRetinueAptitudeRoot()
    {
        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(operatingRetinueCache.ItemID);
        theRetinueAptitudeRoot.ApplyInfo(operatingRetinueCache, retinueConfig);
    }

    public void Tutorial116_OnDeityBtnClicked()
    {
        this.OnDeityBtnClicked();
    }

    public void UpdateOperatingRetinueCache(C_Retinue newRetinue)
    {

    }

    public void OnPVPFormationButtonClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(62))
        {
            UIMain.Instance.PVPBtn();
        }
    }

    public void OnShiftToRelicBtnClicked()
    {
        RecentType = RuneRelicType.RelicType;
    }

    public void OnShiftToRuneBtnClicked()
    {
        RecentType = RuneRelicType.RuneType;
    }

    public void OnRelicResonanceBtnClicked()
    {
        theRelicPopUp.PopUp();
    }

    /// <summary>
    /// Sends one take-down request for each relic slot that holds a relic, entering the wait panel
    /// before each send. Empty slots are skipped.
    /// </summary>
    public void OnOneBtnTakeDownRelicBtnClicked()
    {
        for (int i = 0; i < theRetinueDetailRelicRoot.relicSlotList.Count; i++)
        {
            if (theRetinueDetailRelicRoot.relicSlotList[i].relicCache != null)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendRelicInlay(REQ.Off, operatingRetinueCache.ItemID, theRetinueDetailRelicRoot.relicSlotList[i].slotID); // Off == 0
            }
        }
    }
}
