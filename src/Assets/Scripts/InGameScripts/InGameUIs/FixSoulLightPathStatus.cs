/// <summary>
/// Draws the row of fix-soul points and the paths between them, and fills the attribute tips for
/// the current soul level from FixSoulConfigManager. ApplyInfo first resets everything with Init,
/// then marks lit, next and locked points. When the call is not the initial one, it plays a burst
/// on the point just lit. HideFx and RestoreFx switch every point's static effect off and on.
/// </summary>
public class FixSoulLightPathStatus : UnityEngine.MonoBehaviour
{

    public FixSoulPointTips[] talentArray;
    public UISprite[] lightPathIcon;

    public UILabel lightBtnLabel;
    public UILabel[] tipsLabels;
    /// <summary>
    /// fillNum is the number of lit points. isInit is true when the panel is being opened rather
    /// than refreshed after lighting a point.
    /// </summary>
    public void ApplyInfo(int fillNum, bool isInit)
    {
        Init();
        // Points before fillNum are lit, the point at fillNum is the next one to light, and later
        // points are locked. With fillNum = 2 and six points, this gives lit, lit, next, locked,
        // locked, locked. When fillNum equals the point count, no point is marked as next.
        for (int i = 0; i < talentArray.Length; i++)
        {
            if (i < fillNum)
            {
                talentArray[i].SetToActivatedVersion();
            }
            else if (i == fillNum)
            {
                talentArray[i].SetToFrontierVersion();
            }
            else
            {
                talentArray[i].SetToLockedVersion();
            }

            if (isInit == false)
            {
                // Only the most recently lit point (index fillNum - 1) plays its burst; all others
                // have their burst hidden. With fillNum = 0 no point matches.
                if (i == fillNum - 1)
                {
                    talentArray[i].Boooom();
                }
                else
                {
                    talentArray[i].HideBoomLight();
                }
            }
            else
            {
                talentArray[i].HideBoomLight();
            }
        }

        // Lights the first fillNum path icons, so lightPathIcon needs at least fillNum entries.
        for (int i = 0; i < fillNum; i++)
        {
            talentArray[i].SetToActivatedVersion();
            if (i <= fillNum - 1)
            {
                lightPathIcon[i].spriteName = "ActivatedLightPath";
            }
        }

        for (int i = 0; i < tipsLabels.Length; i++)
        {
            // Config keys start at 1, six per soul level. For soulLevel 2, i = 0 this gives key 7,
            // and i = 5 gives key 12.
            int index = 6 * (GameData.Instance.playerInfo.fixSoulInfo.soulLevel - 1) + i + 1;
            FixSoulConfigManager.FixSoulConfig tempConfig = FixSoulConfigManager.fixSoulConfigDic[index];
            if (tempConfig.attributeValue > 0)
            {
                tipsLabels[i].text = FixSoulConfigManager.TransFixSoulType(index) + "+" + HelperTools.TranslateBigDecimalToGString(GetFixSoulAttributeRealValue(tempConfig.attributeType, tempConfig.attributeValue));
            }
            // If a config has both a flat value and a percent, the percent text overwrites the
            // flat text. If it has neither, the label stays empty from Init.
            if (FixSoulConfigManager.fixSoulConfigDic[index].attributePercent > 0)
            {
                tipsLabels[i].text = FixSoulConfigManager.TransFixSoulType(index) + "+" + HelperTools.TranslateBigDecimalToGString(FixSoulConfigManager.fixSoulConfigDic[index].attributePercent) + "%";
            }
        }
        // When every point is lit, the button reads as an upgrade instead of a light action.
        if (fillNum == talentArray.Length)
            lightBtnLabel.text = LSCManager.GetLS(LSInfo.升级);
        else
            lightBtnLabel.text = LSCManager.GetLS(LSInfo.点亮);
    }

    public void Init()
    {
        for (int i = 0; i < talentArray.Length; i++)
        {
            talentArray[i].SetToLockedVersion();
        }
        for (int i = 0; i < lightPathIcon.Length; i++)
        {
            lightPathIcon[i].spriteName = "NotActivatedPath";
        }
        for (int i = 0; i < tipsLabels.Length; i++)
        {
            tipsLabels[i].text = string.Empty;
        }



    }

    /// <summary>
    /// Scales a per-level value by the matching BattleLogic multiplier for types 1 to 9. Any other
    /// type logs an error and returns the raw value unscaled.
    /// </summary>
    public BigDecimal GetFixSoulAttributeRealValue(int attributeType, double attributeValue)
    {
        if (attributeType == 1)//生命值/级
        {
            return attributeValue * BattleLogic.Instance.HPMultiplier;
        }
        else if (attributeType == 2)//点击伤害/级
        {
            return attributeValue * BattleLogic.Instance.damageMultiplier;
        }
        else if (attributeType == 3)//伤害减免/级
        {
            return attributeValue * BattleLogic.Instance.damageReduction;
        }
        else if (attributeType == 4)//暴击等级/级
        {
            return attributeValue * BattleLogic.Instance.criticalLevel;
        }
        else if (attributeType == 5)//暴击伤害/级
        {
            return attributeValue * BattleLogic.Instance.criticalDamage;
        }
        else if (attributeType == 6)//格挡等级/级
        {
            return attributeValue * BattleLogic.Instance.parryLevel;
        }
        else if (attributeType == 7)//格挡减伤/级
        {
            return attributeValue * BattleLogic.Instance.parryDamage;
        }
        else if (attributeType == 8)//秒伤倍数/级
        {
            return attributeValue * BattleLogic.Instance.dpsMultiplier;
        }
        else if (attributeType == 9)//回复倍数/级
        {
            return attributeValue * BattleLogic.Instance.hppsMultiplier;

        }
        UnityEngine.Debug.LogError("Unexpected type = " + attributeType);
        return attributeValue;

    }

    public void HideFx()
    {
        foreach (FixSoulPointTips tips in talentArray)
        {
            tips.HideStaticFx();
        }
    }

    public void RestoreFx()
    {
        foreach (FixSoulPointTips tips in talentArray)
        {
            tips.ShowStaticFx();
        }
    }
}
