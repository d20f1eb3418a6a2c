/*
 * Drives the character equipment screen. ApplyPlayerInfo rebuilds the equipment-set dropdown from
 * the unlock state, restores the previously chosen set and then calls OnPopUpListChanged, which
 * fills the slots and the left and right stat panels for that set. The chosen set is kept in
 * recentSelectingType, which OnEquipmentSlotClicked later reads to pick which equipped list to
 * search and which set to pass to the change-equipment panel. Most numbers come from the shared
 * GameData.Instance.playerInfo rather than from the argument, so that object must be current
 * before a refresh. The remaining handlers only toggle panel roots or hand navigation to UIMain.
 */
using System;
using UnityEngine;

public class EquipmentHUD : MonoBehaviour
{
    /// <summary>
    /// The values double as the int data stored with each dropdown item, so OnPopUpListChanged can
    /// cast that data straight back to this enum. NotAny is the state before any set has been
    /// chosen, and ApplyPlayerInfo falls back to the general item for it.
    /// </summary>
    public enum EquipmentSetType
    {
        NotAny = -1,
        GeneralEquipment = 0,
        HangUpEquipment = 1,
        PeakEquipment = 2
    }

    /// <summary>
    /// Each slot is matched to gear by comparing its equipmentTypeID with an item's equipmentType;
    /// a slot with no match is given null.
    /// </summary>
    public LeadingPanelEquipmentSlot[] equipmentSlots;
    /// <summary>
    /// Kept between ApplyPlayerInfo calls so reopening the screen reselects the last set; it is
    /// written only in OnPopUpListChanged.
    /// </summary>
    public EquipmentSetType recentSelectingType = EquipmentSetType.NotAny;

    //顶部两按钮信息
    public UILabel resonanceLabel;
    public UILabel starMarkLabel;
    /// <summary>
    /// Both pop-ups fill themselves through their own ApplyInfo when the matching top button is
    /// pressed; no player data is handed to them.
    /// </summary>
    public EquipmentStarMarkPopUp theEquipmentStarMarkPopUp;
    public EquipmentResonancePopUp theEquipmentResonancePopUp;

    //装备组下拉列表
    public UIPopupList theEquipmentSetPopUpList;
    public UILabel theEquipmentSetLabel;

    //八维属性
    public UILabel SRLabel;
    public UILabel ARLabel;
    public UILabel HRLabel;
    public UILabel CRLabel;
    public UILabel GPLabel;
    public UILabel DRLabel;
    public UILabel ERLabel;
    public UILabel WRLabel;
    public UILabel ARDescLabel;
    public UILabel DRDescLabel;
    public UILabel HRDescLabel;
    public UILabel ERDescLabel;
    public UILabel CRDescLabel;
    public UILabel WRDescLabel;
    public UILabel GPDescLabel;
    public UILabel SRDescLabel;

    //左侧信息界面
    public GameObject leftInfoRoot;

    public GameObject dataRootNormal;
    public GameObject dataRootPeak;
    public GameObject dataRootHang;

    //右侧面板的数据界面
    public GameObject showRightDataInfoBtn;
    public GameObject showRightEquipmentInfoBtn;
    public GameObject rightInfoRoot;
    public GameObject rightDataRoot;
    public GameObject rightEquipmentRoot;

    //帮助信息
    public GameObject leftHintRoot;
    public GameObject rightHintRoot;
    public GameObject rightHintForNormal;
    public GameObject rightHintForPeak;
    public GameObject rightHintForHang;

    //左侧基础信息配置
    public UILabel levelNumLabel;
    public UILabel rebornTimesLabel;
    public UILabel vitaNumLabel;
    public UILabel damageNumLabel;
    public UILabel damageReductionNumLabel;
    public UILabel parryLevelLabel;
    public UILabel parryReductionLabel;
    public UILabel criticalLevelLabel;
    public UILabel criticalEDLabel;
    public UILabel dpsNumLabel;
    public UILabel remedyNumLabel;

    //左侧详细信息配置
    public UILabel extraGoldRateLabel;
    public UILabel extraExpRateLabel;
    public UILabel betterDropRateLabel;
    public UILabel exploreBonusLabel;
    public UILabel talentBonusLabel;
    public UILabel rebornAndLevelAttributeBonusLabel;
    public UILabel parryRateLabel;
    public UILabel criticalRateLabel;
    public UILabel VIPLevelLabel;

    //新版左侧详细信息配置
    public UILabel anotherExtraGoldRateLabel;
    public UILabel anotherExtraExpRateLabel;
    public UILabel anotherBetterDropRateLabel;
    public UILabel anotherExploreBonusLabel;
    public UILabel anotherTalentBonusLabel;
    public UILabel anotherRebornAndLebelAttributeBonusLabel;
    public UILabel anotherParryRateLabel;
    public UILabel anotherCriticalRateLabel;
    public UILabel anotherVIPLevelLabel;

    //红点
    public SingleAlertMark singleAlertMakrOnFixSoulBtn;
    public SingleAlertMark singleAlertMarkOnEquipmentListBtn;
    public SingleAlertMark singleAlertMarkOnTalentBtn;

    /// <summary>
    /// Does nothing for a null argument. Clearing first keeps items from piling up across calls.
    /// The general set is always listed; the other two are listed only when their unlock IDs pass.
    /// The whole dropdown is hidden when neither passes, leaving only the general set.
    /// </summary>
    public void ApplyPlayerInfo(C_PlayerInfo playerInfo)
    {
        if (playerInfo != null)
        {
            theEquipmentSetPopUpList.Clear();
            bool hangUpEquipmentIsUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(65);
            bool peakEquipmentIsUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(66);
            theEquipmentSetPopUpList.gameObject.SetActive((hangUpEquipmentIsUnlocked || peakEquipmentIsUnlocked));
            theEquipmentSetPopUpList.AddItem(LSCManager.GetLS(LSInfo.通用装备), (int)EquipmentSetType.GeneralEquipment);
            if (hangUpEquipmentIsUnlocked)
                theEquipmentSetPopUpList.AddItem(LSCManager.GetLS(LSInfo.挂机装备), (int)EquipmentSetType.HangUpEquipment);
            if (peakEquipmentIsUnlocked)
                theEquipmentSetPopUpList.AddItem(LSCManager.GetLS(LSInfo.巅峰装备), (int)EquipmentSetType.PeakEquipment);
            theEquipmentSetPopUpList.onChange.Add(new EventDelegate(OnPopUpListChanged));
            // Set is called with notify false, so the change handler is not fired here.
            // OnPopUpListChanged is then called explicitly, once, to refresh everything for the
            // restored set. Selection is by localized item text, so it must match the text given
            // to AddItem above.
            if (recentSelectingType == EquipmentSetType.HangUpEquipment)
                theEquipmentSetPopUpList.Set(LSCManager.GetLS(LSInfo.挂机装备), false);
            else if (recentSelectingType == EquipmentSetType.PeakEquipment)
                theEquipmentSetPopUpList.Set(LSCManager.GetLS(LSInfo.巅峰装备), false);
            else
                theEquipmentSetPopUpList.Set(LSCManager.GetLS(LSInfo.通用装备), false);
            OnPopUpListChanged();
            resonanceLabel.text = playerInfo.equipmentResonanceLevel.ToString();
            starMarkLabel.text = playerInfo.equipmentStarMarkLevel.ToString();

            //左侧信息刷新
            levelNumLabel.text = playerInfo.Lv.ToString();
            rebornTimesLabel.text = playerInfo.rebornTimes.ToString() + " " + LSCManager.GetLS(LSInfo.转);
            // The eight attribute labels read GameData.Instance.playerInfo, not the playerInfo
            // argument.
            Refresh8Attributes();

            //红点
            singleAlertMarkOnEquipmentListBtn.ApplyInfo(GameData.Instance.theSasayakiSystem.HaveEquipmentToCompose());
            singleAlertMakrOnFixSoulBtn.ApplyInfo(GameData.Instance.theSasayakiSystem.CanFixSoul());
            singleAlertMarkOnTalentBtn.ApplyInfo(GameData.Instance.theSasayakiSystem.CanGenerateNewTalent() || GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade() || GameData.Instance.theSasayakiSystem.HaveRuleCanUpgrade());
        }
    }

    /// <summary>
    /// For every slot, scans the whole equipped list and keeps the last item whose type matches, so
    /// with duplicate types the later entry wins.
    /// </summary>
    private void ApplyEquipmentInfo(C_PlayerInfo playerInfo)
    {
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            C_Weapon equippedWeapon = null;
            for (int j = 0; j < playerInfo.equippedWeaponList.Count; j++)
            {
                if (playerInfo.equippedWeaponList[j].equipmentType == equipmentSlots[i].equipmentTypeID)
                {
                    equippedWeapon = playerInfo.equippedWeaponList[j];
                }
            }
            equipmentSlots[i].ApplyInfo(equippedWeapon);
        }
    }

    /// <summary>
    /// Every value passes through HelperTools.TranslateBigDecimalToGString for display. The parry
    /// and critical extras are wrapped as "(localized caption value)" beside their levels.
    /// </summary>
    private void ApplyLeftPlayerBattleInfo(PlayerBattleInfo targetPlayerBattleInfo)
    {
        //左侧信息刷新
        vitaNumLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.HP);
        damageNumLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.damageAttack);
        damageReductionNumLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.damageReduction);
        parryLevelLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.parryRate);
        parryReductionLabel.text = string.Format("(" + LSCManager.GetLS(LSInfo.格挡减伤) + " {0})", HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.parryDamage));
        criticalLevelLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.criticalRate);
        criticalEDLabel.text = string.Format("(" + LSCManager.GetLS(LSInfo.暴击增伤) + " {0})", HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.criticalDamage));
        dpsNumLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.dps);
        remedyNumLabel.text = HelperTools.TranslateBigDecimalToGString(targetPlayerBattleInfo.hpps);
    }

    /// <summary>
    /// Fills the right-hand percentage panel and its duplicate labels from one battle info. It
    /// shows normal or hang-up values depending on which object OnPopUpListChanged passes in.
    /// </summary>
    private void ApplyRightDetailInfo(C_PlayerInfo playerInfo, PlayerBattleInfo targetPlayerBattleInfo)
    {
        extraGoldRateLabel.text = anotherExtraGoldRateLabel.text = targetPlayerBattleInfo.goldDropRateUp.ToString("F2") + "%";
        extraExpRateLabel.text = anotherExtraExpRateLabel.text = targetPlayerBattleInfo.expDropRateUp.ToString("F2") + "%";
        betterDropRateLabel.text = anotherBetterDropRateLabel.text = targetPlayerBattleInfo.MFRateUp.ToString("F2") + "%";
        exploreBonusLabel.text = anotherExploreBonusLabel.text = targetPlayerBattleInfo.exploreUp.ToString("F2") + "%";
        talentBonusLabel.text = anotherTalentBonusLabel.text = targetPlayerBattleInfo.talentUp.ToString("F2") + "%";
        // The reborn count comes from GameData.Instance.playerInfo, not the argument, and the
        // level passed is 0, so only reborn times vary the shown bonus. A multiplier of 1.35 would
        // display as 35%.
        int tempRebornTimes = GameData.Instance.playerInfo.rebornTimes;
        int lv = 0;
        double tempMultiplier = PlayerEXPConfigManager.GetLevelRebornMultiplier(lv, tempRebornTimes);
        rebornAndLevelAttributeBonusLabel.text = anotherRebornAndLebelAttributeBonusLabel.text = HelperTools.TranslateDoubleToGString((tempMultiplier - 1.0) * 100.0) + "%";
        //暴击率及格挡率
        StageConfigManager.SmallStageConfig tempSmallStageInfo = StageConfigManager.GetSmallStageConfig(GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.smallStageId);
        StageRankConfigManager.StageRankConfig tempRank = StageRankConfigManager.GetStageRankConfig(GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.rankID);
        StageConfigManager.BigStageConfig tempBigStageInfo = StageConfigManager.GetBigStageConfigWithSmallStageID(GameData.Instance.playerInfo.normalStageInfo.opendStageDetail.smallStageId);
        DifficultyConfigManager.DifficultyConfig tempDiff = DifficultyConfigManager.GetDifficultyConfig(tempRank.difficultyBase + tempBigStageInfo.difficulty);
        int tempEnemyLv = tempSmallStageInfo.monsterLevel;
        BossConfigManager.BossConfig tempBossInfo = BossConfigManager.GetBossConfig(tempSmallStageInfo.bossID);
        EnemyBattleInfo tempEnemyInfo = new EnemyBattleInfo(tempEnemyLv, tempBossInfo, tempDiff, false);
        // Critical chance: with the player's critical rate three times the enemy parry rate,
        // log2(3 + 1) = 2 and 1.05^2 - 1 = 0.1025, i.e. 10.25% before the flat bonus. The parry
        // chance below mirrors this, using the player's parry rate against the enemy critical
        // rate.
        double tempResult = (double)(targetPlayerBattleInfo.criticalRate / tempEnemyInfo.parryRate);
        tempResult = Math.Log(tempResult + 1.0, 2.0);
        tempResult = Math.Pow(1.05, tempResult) - 1.0;
        double tempResult2 = (double)(targetPlayerBattleInfo.parryRate / tempEnemyInfo.criticalRate);
        tempResult2 = Math.Log(tempResult2 + 1.0, 2.0);
        tempResult2 = Math.Pow(1.05, tempResult2) - 1.0;
        // extraCriticalRate and extraParryRate are percentages, so a value of 5 adds 0.05; the
        // 10.25% example above then becomes 15.25%.
        tempResult += targetPlayerBattleInfo.extraCriticalRate/100f;
        tempResult2 += targetPlayerBattleInfo.extraParryRate/100f;

        // Results are clamped to 0..0.95 for critical and 0..0.75 for parry, so negative sums show
        // as 0%.
        tempResult = Math.Max(tempResult, 0.0);
        tempResult2 = Math.Max(tempResult2, 0.0);
        tempResult = Math.Min(tempResult, 0.95);
        tempResult2 = Math.Min(tempResult2, 0.75);

        // At a cap the label shows fixed MAX text instead of the formatted number; below it, the
        // value is shown with two decimals.
        if (tempResult2 < 0.75)
            parryRateLabel.text = anotherParryRateLabel.text = (tempResult2 * 100.0).ToString("f2")+"%";
        else
            parryRateLabel.text = anotherParryRateLabel.text = "75%(MAX)";
        if (tempResult < 0.95)
            criticalRateLabel.text = anotherCriticalRateLabel.text = (tempResult * 100.0).ToString("f2") + "%";
        else
            criticalRateLabel.text = anotherCriticalRateLabel.text = "95%(MAX)";
        VIPLevelLabel.text = anotherVIPLevelLabel.text = playerInfo.vipLevel.ToString();
    }

    /// <summary>
    /// Each label gets its value from GetAttributeValue with a fixed type number. The description
    /// lines then insert values from the PVP calculations into localized format strings.
    /// </summary>
    private void Refresh8Attributes()
    {
        SRLabel.text = GetAttributeValue(8);
        ARLabel.text = GetAttributeValue(1);
        HRLabel.text = GetAttributeValue(3);
        CRLabel.text = GetAttributeValue(5);
        GPLabel.text = GetAttributeValue(7);
        DRLabel.text = GetAttributeValue(2);
        ERLabel.text = GetAttributeValue(4);
        WRLabel.text = GetAttributeValue(6);

        // The AR description shows 60% of the PVP value.
        float tempValue = GameData.Instance.playerInfo.CalculatePVPAR() * 0.6f;
        ARDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.降低敌人防护等级的效果以增加伤害_忽视00FF00_0_的防护等级), tempValue);
        // The guard avoids dividing by zero when the reborn term and the PVP value are both zero.
        // Example: 2 reborns and a PVP value of 30 give 0.75 * (1 - 10/40) = 0.5625.
        if (GameData.Instance.playerInfo.rebornTimes * 5 + GameData.Instance.playerInfo.CalculatePVPDR() != 0)
        {
            tempValue = 0.75f * (1 - (GameData.Instance.playerInfo.rebornTimes * 5f) / (GameData.Instance.playerInfo.rebornTimes * 5 + GameData.Instance.playerInfo.CalculatePVPDR()));
        }
        else
        {
            tempValue = 0f;
        }

        DRDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.降低自己受到的伤害_对转生次数相同的敌人降低00FF00_0_), tempValue);
        // The HR description shows 75% of its PVP value. ER, CR and WR show theirs unscaled, and
        // ER also fills its first placeholder with a fixed "10%".
        tempValue = GameData.Instance.playerInfo.CalculatePVPHR() * 0.75f;
        HRDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.提升命中率_对闪避等级在00FF00_0_以下的敌人命中100), tempValue);
        tempValue = GameData.Instance.playerInfo.CalculatePVPER();
        ERDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.提升闪避率_有_0_概率闪避命中等级为00FF00_1_的敌人的攻击_敌人的命中等级越低_闪避率越高), "10%", tempValue);
        tempValue = GameData.Instance.playerInfo.CalculatePVPCR();
        CRDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.增加全队伤害00FF00_0_), tempValue);
        tempValue = GameData.Instance.playerInfo.CalculatePVPWR();
        WRDescLabel.text = string.Format(LSCManager.GetLS(LSInfo.增加全队生命00FF00_0_), tempValue);
        GPDescLabel.text = LSCManager.GetLS(LSInfo.高于敌人的神威等级时_增加异常状态命中敌人的概率并降低自身被异常状态命中的概率);
        SRDescLabel.text = LSCManager.GetLS(LSInfo.速度较快的队伍会率先行动);
    }

    /// <summary>
    /// Sums four sources for one attribute type and truncates the total to long. The reborn part
    /// takes no type, so it is the same for every attribute. Output order is total, reborn,
    /// retinue, equipment, relic, with NGUI color tags. For example, 100, 30, 20.5 and 4.2 give
    /// "154 (100+[FDD794]30[-]+[00FF00]20.5[-]+[5E45DE]4.2[-])".
    /// </summary>
    string GetAttributeValue(int type)
    {
        long tempRebornPart = GameData.Instance.playerInfo.GetAttributeRebornPart();
        double tempEquipmentPart = GameData.Instance.playerInfo.GetAttributeEquipmentPart(type);
        long tempRetinuePart = GameData.Instance.playerInfo.GetAttributeRetinuePart(type);
        double tempRelicPart = GameData.Instance.playerInfo.GetAttributeRelicPart(type);
        long tempPlayerPart = (long)(tempRebornPart + tempEquipmentPart + tempRetinuePart + tempRelicPart);
        return string.Format("{0} ({1}+[FDD794]{2}[-]+[00FF00]{3}[-]+[5E45DE]{4}[-])",
            tempPlayerPart, tempRebornPart, tempRetinuePart, tempEquipmentPart, tempRelicPart);
    }

    public void OnEquipmentListBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
    }

    /// <summary>
    /// The return and close buttons both go back to the previous UI state.
    /// </summary>
    public void ReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void CloseBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    /// <summary>
    /// Searches the equipped list for the selected set for an item of slotNum's type. A match opens
    /// that item's detail panel. No match opens the change panel for that slot and set. With NotAny
    /// selected nothing happens. If several items share the type, the detail panel is requested
    /// once for each.
    /// </summary>
    public void OnEquipmentSlotClicked(int slotNum)
    {
        if (recentSelectingType == EquipmentSetType.GeneralEquipment)
        {
            bool inBag = false;
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++)
            {
                if (GameData.Instance.playerInfo.equippedWeaponList[i].equipmentType == slotNum)
                {
                    inBag = true;
                    UIMain.Instance.FadeToEquipmentDetailPanel(GameData.Instance.playerInfo.equippedWeaponList[i], false);
                }
            }
            if (!inBag)
            {
                UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel(slotNum, EquipmentSetType.GeneralEquipment);
            }
        }
        else if (recentSelectingType == EquipmentSetType.HangUpEquipment)
        {
            bool inBag = false;
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponListHangUp.Count; i++)
            {
                if (GameData.Instance.playerInfo.equippedWeaponListHangUp[i].equipmentType == slotNum)
                {
                    inBag = true;
                    UIMain.Instance.FadeToEquipmentDetailPanel(GameData.Instance.playerInfo.equippedWeaponListHangUp[i], false);
                }
            }
            if (!inBag)
            {
                UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel(slotNum, EquipmentSetType.HangUpEquipment);
            }
        }
        else if (recentSelectingType == EquipmentSetType.PeakEquipment)
        {
            bool inBag = false;
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponListPeak.Count; i++)
            {
                if (GameData.Instance.playerInfo.equippedWeaponListPeak[i].equipmentType == slotNum)
                {
                    inBag = true;
                    UIMain.Instance.FadeToEquipmentDetailPanel(GameData.Instance.playerInfo.equippedWeaponListPeak[i], false);
                }
            }
            if (!inBag)
            {
                UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel(slotNum, EquipmentSetType.PeakEquipment);
            }
        }
    }

    /// <summary>
    /// Each of the reborn, fix-soul and talent buttons opens its panel only when
    /// HelperTools.CheckFunctionUnlocked passes for its own function ID.
    /// </summary>
    public void OnRebornBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(25))
        {
            UIMain.Instance.FadeToRebornPanel();
        }
    }

    public void OnFixSoulBtnClick()
    {
        if (HelperTools.CheckFunctionUnlocked(28))
        {
            UIMain.Instance.FadeToUIState(UIState.FixSoulState);
        }
    }

    public void OnTalentBtnClick()
    {
        if (HelperTools.CheckFunctionUnlocked(24))
        {
            UIMain.Instance.FadeToTalentPanel();
        }
    }

    /// <summary>
    /// Shows the data view and swaps which toggle button is visible, so only the button for the
    /// other view is offered. OnEquipmentInfoBtnClicked does the reverse.
    /// </summary>
    public void OnDetailInfoBtnClicked()
    {
        rightDataRoot.SetActive(true);
        rightEquipmentRoot.SetActive(false);
        showRightDataInfoBtn.SetActive(false);
        showRightEquipmentInfoBtn.SetActive(true);
    }

    public void OnEquipmentInfoBtnClicked()
    {
        rightDataRoot.SetActive(false);
        rightEquipmentRoot.SetActive(true);
        showRightDataInfoBtn.SetActive(true);
        showRightEquipmentInfoBtn.SetActive(false);
    }

    public void OnEquipmentResonanceBtnClicked()
    {
        theEquipmentResonancePopUp.ApplyInfo();
    }

    public void OnEquipmentStarMarkBtnClicked()
    {
        theEquipmentStarMarkPopUp.ApplyInfo();
    }

    /// <summary>
    /// Hint and info roots are swapped as pairs, so on each side only one of them is visible at a
    /// time.
    /// </summary>
    public void ShowLeftHint()
    {
        leftHintRoot.SetActive(true);
        leftInfoRoot.SetActive(false);
    }

    public void HideLeftHint()
    {
        leftHintRoot.SetActive(false);
        leftInfoRoot.SetActive(true);
    }

    public void ShowRightHint()
    {
        rightHintRoot.SetActive(true);
        rightInfoRoot.SetActive(false);
    }

    public void HideRightHint()
    {
        rightHintRoot.SetActive(false);
        rightInfoRoot.SetActive(true);
    }

    /// <summary>
    /// Reads the localized text and the int data of the current item. Callers must have added items
    /// with EquipmentSetType ints as data, as ApplyPlayerInfo does. The general set forces the
    /// right side to the equipment view with its toggle available; the other two sets hide both
    /// toggles.
    /// </summary>
    public void OnPopUpListChanged()
    {
        theEquipmentSetLabel.text = theEquipmentSetPopUpList.value;
        recentSelectingType = (EquipmentSetType)(int)theEquipmentSetPopUpList.data;
        switch ((int)theEquipmentSetPopUpList.data)
        {
            case (int)EquipmentSetType.GeneralEquipment:
                ApplyEquipmentInfo(GameData.Instance.playerInfo);
                dataRootNormal.SetActive(true);
                dataRootPeak.SetActive(false);
                dataRootHang.SetActive(false);
                OnEquipmentInfoBtnClicked();
                rightHintForNormal.SetActive(true);
                rightHintForPeak.SetActive(false);
                rightHintForHang.SetActive(false);
                ApplyLeftPlayerBattleInfo((PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfo);
                ApplyRightDetailInfo(GameData.Instance.playerInfo, (PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfo);
                break;
            case (int)EquipmentSetType.HangUpEquipment:
                ApplyExtraEquipment(GameData.Instance.playerInfo.equippedWeaponListHangUp);
                dataRootNormal.SetActive(false);
                dataRootPeak.SetActive(false);
                dataRootHang.SetActive(true);
                rightDataRoot.SetActive(false);
                rightEquipmentRoot.SetActive(true);
                showRightDataInfoBtn.SetActive(false);
                showRightEquipmentInfoBtn.SetActive(false);
                rightHintForNormal.SetActive(false);
                rightHintForPeak.SetActive(false);
                rightHintForHang.SetActive(true);
                // Hang-up battle info is recalculated before it is read, so the labels reflect the
                // hang-up gear.
                GameData.Instance.playerInfo.CalculateBattleInfo(true);
                ApplyLeftPlayerBattleInfo((PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfoHang);
                ApplyRightDetailInfo(GameData.Instance.playerInfo, (PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfoHang);
                break;
            // The peak set swaps slots and panels but leaves the left battle and right detail
            // labels as they were last set.
            case (int)EquipmentSetType.PeakEquipment:
                ApplyExtraEquipment(GameData.Instance.playerInfo.equippedWeaponListPeak);
                dataRootNormal.SetActive(false);
                dataRootPeak.SetActive(true);
                dataRootHang.SetActive(false);
                rightDataRoot.SetActive(false);
                rightEquipmentRoot.SetActive(true);
                showRightDataInfoBtn.SetActive(false);
                showRightEquipmentInfoBtn.SetActive(false);
                rightHintForNormal.SetActive(false);
                rightHintForPeak.SetActive(true);
                rightHintForHang.SetActive(false);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses the same last-match-wins slot fill as ApplyEquipmentInfo, but works over any given
    /// weapon list.
    /// </summary>
    private void ApplyExtraEquipment(System.Collections.Generic.List<C_Weapon> targetWeaponList)
    {
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            C_Weapon equippedWeapon = null;
            for (int j = 0; j < targetWeaponList.Count; j++)
            {
                if (targetWeaponList[j].equipmentType == equipmentSlots[i].equipmentTypeID)
                {
                    equippedWeapon = targetWeaponList[j];
                }
            }
            equipmentSlots[i].ApplyInfo(equippedWeapon);
        }
    }

    /// <summary>
    /// Takes a list of item IDs. For each slot it searches the whole weapon inventory for items of
    /// the slot's type whose ItemID appears in the list, and keeps the last one found. The work
    /// grows with slots times inventory size times ID count.
    /// </summary>
    private void ApplyExtraEquipment(System.Collections.Generic.List<int> equippedIDList)
    {
        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            C_Weapon equippedWeapon = null;
            for (int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count; j++)
            {
                if (GameData.Instance.playerInfo.Weapons.Weapons[j].equipmentType == equipmentSlots[i].equipmentTypeID)
                {
                    for (int k = 0; k < equippedIDList.Count; k++)
                    {
                        if (GameData.Instance.playerInfo.Weapons.Weapons[j].ItemID == equippedIDList[k])
                        {
                            equippedWeapon = GameData.Instance.playerInfo.Weapons.Weapons[j];
                        }
                    }
                }
            }
            equipmentSlots[i].ApplyInfo(equippedWeapon);
        }
    }
}
