/// <summary>
/// Shows another player's details from a C_PlayerDetail: realm sprite and stars, name, level,
/// combat stats, bonus rates, portrait, arena border and VIP digits. It also fills equipment slots
/// with either retinues or weapons. All label writes go through SetLabelText, so any label may be
/// left unassigned.
/// </summary>
public class FriendInfoPanel : UnityEngine.MonoBehaviour
{
    public UISprite realmNameSprite;
    public UnityEngine.GameObject[] realmStarGOs;

    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel rebornTimesLabel;
    public UILabel battlePowerLabel;
    public UILabel hpLabel;
    public UILabel attackLabel;
    public UILabel defenceLabel;
    public UILabel parryLabel;
    public UILabel criticalLabel;
    public UILabel dpsLabel;
    public UILabel recoverLabel;
    public UILabel levelAddLabel;
    public UILabel parryRateLabel;
    public UILabel criticalRateLabel;

    public UILabel xpGainLabel;
    public UILabel goldGainLabel;
    public UILabel rareDropLabel;
    public UILabel exploreSpdLabel;

    public UISprite head;

    public UISprite vipNum1;
    public UISprite vipNum2;

    public UISprite border;

    public FriendPanelEquipmentInfo[] equipmentInfoList;

    /// <summary>
    /// Slots are reset for the chosen mode first, so slots that receive no item keep their empty
    /// state.
    /// </summary>
    public void ApplyInfo(C_PlayerDetail result, bool isRetinue)
    {
        foreach (FriendPanelEquipmentInfo tempinfo in equipmentInfoList)
        {
            tempinfo.Init(isRetinue);
        }
        RuleAndRealmConfigManager.RealmConfig tempRealmConfig = RuleAndRealmConfigManager.GetRealmConfig(result.realmLevel);
        // Realm levels are grouped in fives. For example, realm level 7 gives (7 + 4) / 5 + 1 = 3,
        // so "RealmLv3", and levels 1 to 5 give "RealmLv2".
        realmNameSprite.spriteName = "RealmLv" + ((tempRealmConfig.realmLevel + 4) / 5 + 1).ToString();
        for (int i = 0; i < realmStarGOs.Length; i++)
        {
            // Only the first starNum star objects are shown.
            realmStarGOs[i].SetActive(i < tempRealmConfig.starNum);
        }
        SetLabelText(nameLabel, result.name);
        SetLabelText(levelLabel, result.level.ToString());
        SetLabelText(rebornTimesLabel, result.reborns.ToString());
        SetLabelText(battlePowerLabel, HelperTools.TranslateBigDecimalToGString(result.battlePower));

        SetLabelText(hpLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.生命) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.hp));
        SetLabelText(attackLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.攻击) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.clickDamage));
        SetLabelText(defenceLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.防御) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.reduceDamage));
        SetLabelText(parryLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.parryDamage));
        SetLabelText(criticalLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.暴击增伤) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.criticalDamage));

        SetLabelText(dpsLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.秒伤) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.secondDamage));
        SetLabelText(recoverLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.恢复) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.recover));
        // The multiplier is shown as a percent gain. A value of 1.25 gives 25%.
        SetLabelText(levelAddLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.主角等级加成) + "[-]  " + HelperTools.TranslateBigDecimalToGString(new BigDecimal((result.battleInfo.finalTuningMultiplier - 1) * 100)) + "%");

        SetLabelText(parryRateLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.格挡等级) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.parryRate));
        SetLabelText(criticalRateLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.暴击等级) + "[-]  " + HelperTools.TranslateBigDecimalToGString(result.battleInfo.criticalRate));

        // Rates are stored as ratios and rounded to whole percents. For example, 0.456 shows as
        // "46%".
        SetLabelText(xpGainLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.经验获取) + "[-]  " + (result.battleInfo.raiseEF * 100).ToString("0") + "%");
        SetLabelText(goldGainLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.金钱获取) + "[-]  " + (result.battleInfo.raiseGF * 100).ToString("0") + "%");
        SetLabelText(rareDropLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "[-]  " + (result.battleInfo.raiseMF * 100).ToString("0") + "%");
        SetLabelText(exploreSpdLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.探索速度) + "[-]  " + (result.battleInfo.raiseExplore * 100).ToString("0") + "%");

        head.spriteName = result.isMale ? "MalePortrait" : "FemalePortrait";
        // A grade of 0 or below uses the plain "ItemBack" sprite; grade 3 uses "ItemBack3".
        // MakePixelPerfect resizes the border to fit the new sprite.
        border.spriteName = "ItemBack" + (result.peakArenaGrade <= 0 ? string.Empty : result.peakArenaGrade.ToString());
        border.MakePixelPerfect();


        // Two-digit VIP levels are split into tens and units sprites. For example, 12 gives "1"
        // and "2". Single digits hide the second sprite.
        if (result.vipLevel > 9)
        {
            vipNum1.spriteName = (result.vipLevel / 10).ToString();
            vipNum2.spriteName = (result.vipLevel % 10).ToString();
            vipNum1.gameObject.SetActive(true);
            vipNum2.gameObject.SetActive(true);
        }
        else
        {
            vipNum1.spriteName = result.vipLevel.ToString();
            vipNum1.gameObject.SetActive(true);
            vipNum2.gameObject.SetActive(false);
        }



        if (isRetinue)
        {
            // Each formation entry is matched to the retinue with the same ID and placed in the
            // slot indexed by formationID, which must be a valid index into equipmentInfoList.
            foreach (C_RetinueFormation rf in result.retinueFormation)
            {
                foreach (C_Retinue r in result.retinues)
                {
                    if (rf.retinueID == r.ItemID)
                    {
                        equipmentInfoList[rf.formationID].ApplyInfo(r);
                    }
                }
            }
        }
        else
        {
            foreach (C_Weapon r in result.weapons)//装备
            {
                // equipmentType starts at 1, so type 1 fills slot 0.
                equipmentInfoList[r.equipmentType - 1].ApplyInfo(r);
            }
        }
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }

    private void SetLabelText(UILabel uilb, string text)
    {
        if (uilb == null)
        {
            return;
        }
        uilb.text = text;
    }
}
