/*
 * Fills four skill slots in a retinue view: slot 0 holds the active skill and slots 1 to 3 hold
 * the three passive skills. ApplyInfo first scans the awake powers the retinue has reached for
 * alternative active and peak skill IDs, then fills slot 0, then calls
 * ApplyInfoWithSinglePassiveSkill for passives 0 to 2. Locking depends on the retinue's rank
 * compared with the unlock and advance ranks in its config. peakType swaps in peak skill names and
 * suppresses the regular descriptions, while peakIsOpen appends a peak section to each slot. Every
 * array must have at least four entries, and a slot is skipped when its icon entry is null.
 */
using UnityEngine;

public class RetinueSkillDetail : MonoBehaviour
{
    /// <summary>
    /// These arrays run in parallel and are indexed by slot.
    /// </summary>
    public UISprite[] retinueSkillIcon;
    public UILabel[] retinueSkillNameLabel;
    public UILabel[] retinueSkillDescriptionLabel;
    public GameObject[] retinueSkillLockShade;

    /// <summary>
    /// 操作覆盖随从详情面板
    /// </summary>
    public void ApplyInfo(C_Retinue targetRetinue, bool peakIsOpen,bool peakType)
    {
        var theRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        // -1 means no override; only values above zero are used.
        int alternativeActiveSkillToBeOverWrite = -1;
        int alternativePeakSkillToBeOverWrite = -1;
        for (int i = 0; i < theRetinueConfig.awakePowerIDList.Count; i++)
        {
            // Only awake powers already reached count, and a later power replaces an earlier one.
            // For example, with awakeLevel 3, if powers 0 and 2 both give an alternative active
            // skill, power 2's ID is kept.
            if (i < targetRetinue.awakeLevel)
            {
                var theActiveSkillIDToBeOverWrite = AwakePowerConfigManager.GetAwakePowerConfig(theRetinueConfig.awakePowerIDList[i]).AlternativeActiveSkillID;
                if (theActiveSkillIDToBeOverWrite > 0)
                {
                    alternativeActiveSkillToBeOverWrite = theActiveSkillIDToBeOverWrite;
                }
                var tmpPeakSkillID = AwakePowerConfigManager.GetAwakePowerConfig(theRetinueConfig.awakePowerIDList[i]).AlternativePeakSkillID;
                if (tmpPeakSkillID>0)
                {
                    alternativePeakSkillToBeOverWrite = tmpPeakSkillID;
                }

            }
        }

        var thePsConfig1 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theRetinueConfig.retinuePassiveSkill[0].SkillID);
        var thePsConfig2 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theRetinueConfig.retinuePassiveSkill[1].SkillID);
        var thePsConfig3 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theRetinueConfig.retinuePassiveSkill[2].SkillID);
        // The description is cleared first because every branch below appends to it.
        if (retinueSkillIcon[0] != null)
        {
            retinueSkillDescriptionLabel[0].text = string.Empty;
            // Awakening-override branch: either alternative ID replaces the rank-based display,
            // and the lock shade is left untouched.
            if (alternativeActiveSkillToBeOverWrite > 0|| alternativePeakSkillToBeOverWrite>0)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig theActiveSkill;
                if (alternativeActiveSkillToBeOverWrite>0)
                {
                    // The alternative skill is fetched with second argument 2; the base skill in
                    // the else branch uses 1.
                    theActiveSkill = RetinueSkillConfigManager.GetRetinueActiveSkill(alternativeActiveSkillToBeOverWrite, 2);
                    retinueSkillIcon[0].spriteName = theActiveSkill.icon;
                }
                else
                {
                    theActiveSkill = RetinueSkillConfigManager.GetRetinueActiveSkill(theRetinueConfig.retinueActiveSkill.SkillID, 1);
                    retinueSkillIcon[0].spriteName = theActiveSkill.icon;

                }
                if (peakType)
                {
                    // Uses the awakened peak skill if there is one, otherwise the config's base
                    // peak active skill.
                    PeakConfigManager.PeakActiveSkillConfig tmpConfig= PeakConfigManager.GetPeakASkillConfig(alternativePeakSkillToBeOverWrite<=0?theRetinueConfig.peakActiveSkill: alternativePeakSkillToBeOverWrite);
                    retinueSkillNameLabel[0].text = "[ffd995]" + string.Format(LSCManager.GetLS(LSInfo._技能觉醒), tmpConfig.name) + "[-]";
                }
                else
                {
                    retinueSkillNameLabel[0].text = "[ffd995]" + string.Format(LSCManager.GetLS(LSInfo._技能觉醒), theActiveSkill.skillName) + "[-]";

                }
                if (!peakType)
                {
                    retinueSkillDescriptionLabel[0].text += theActiveSkill.skillDescription;

                }
            }
            else
            {
                // No override: the name always uses the advanced skill's name, and its colour and
                // the description depend on the rank.
                var theActiveSkill = RetinueSkillConfigManager.GetRetinueActiveSkill(theRetinueConfig.retinueActiveSkill.SkillID, 1);
                var theActiveSkillAdvanced = RetinueSkillConfigManager.GetRetinueActiveSkill(theRetinueConfig.retinueActiveSkill.SkillID, 2);
                retinueSkillIcon[0].spriteName = theActiveSkill.icon;
                // At or above the unlock rank, the name is gold and the shade is hidden. At or
                // above the advance rank, the advanced description is shown as MAX; otherwise the
                // base description is shown with the rarity name of the advance rank.
                if (targetRetinue.rank >= theRetinueConfig.retinueActiveSkill.SkillUnlockRank)
                {
                    if (targetRetinue.rank >= theRetinueConfig.retinueActiveSkill.skillAdvanceRank)
                    {
                        retinueSkillNameLabel[0].text = "[ffd995]" + theActiveSkillAdvanced.skillName + "[-]";
                        if (!peakType)
                        {
                            retinueSkillDescriptionLabel[0].text += string.Format(LSCManager.GetLS(LSInfo._II已进阶到MAX), theActiveSkillAdvanced.skillDescription
                                + "[ffd995]") + "[-]";

                        }
                    }
                    else
                    {
                        retinueSkillNameLabel[0].text = "[ffd995]" + theActiveSkillAdvanced.skillName + "[-]";
                        if (!peakType)
                        {
                            retinueSkillDescriptionLabel[0].text += string.Format(LSCManager.GetLS(LSInfo._进阶为_后升级), theActiveSkill.skillDescription
                                + "[ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinueActiveSkill.skillAdvanceRank).rarityColorID)) + "[-]";

                        }
                    }
                    retinueSkillLockShade[0].SetActive(false);
                }
                else
                {
                    // Below the unlock rank, the name is grey. The description uses the version
                    // without BBCode so the grey colour covers all of it, and it names the rarity
                    // of the unlock rank.
                    retinueSkillNameLabel[0].text = "[808080]" + theActiveSkillAdvanced.skillName + "[-]";
                    if (!peakType)
                    {
                        retinueSkillDescriptionLabel[0].text += "[808080]" + string.Format(LSCManager.GetLS(LSInfo._进阶为_后开启), theActiveSkill.skillDescriptionWithNoBBCode
                            + "[-][ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(theRetinueConfig.retinueActiveSkill.SkillUnlockRank).rarityColorID)) + "[-]";
                    }
                    retinueSkillLockShade[0].SetActive(true);
                }

                // This runs after the rank logic, so in peak mode the name is gold even when the
                // shade stays on.
                if (peakType)
                {
                    var tmpConfig = PeakConfigManager.GetPeakASkillConfig(theRetinueConfig.peakActiveSkill);
                    retinueSkillNameLabel[0].text = "[ffd995]" + tmpConfig.name + "[-]";

                }
            }

            // The bonus rate is the sum of the attributeValue of each current peak passive config
            // whose attributeType equals 11, plus each reached awake power's positive
            // PeakBattleSkillRate.
            if (peakIsOpen)
            {
                int theRate = 0;
                for (int j = 0; j < 3; j++)
                {
                    var theUnlockPSkillConfig = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(theRetinueConfig.peakPassiveSkills[j], targetRetinue.rank);
                    if (theUnlockPSkillConfig != null)
                    {
                        if (theUnlockPSkillConfig.attributeType == 11)
                        {
                            theRate += theUnlockPSkillConfig.attributeValue;
                        }
                    }
                }
                // This loop indexes awakePowerIDList by awakeLevel, so awakeLevel must not exceed
                // the list's count.
                for (int i = 0; i < targetRetinue.awakeLevel; i++)
                {
                    var theAwakePowerInfo = AwakePowerConfigManager.GetAwakePowerConfig(theRetinueConfig.awakePowerIDList[i]);
                    if (theAwakePowerInfo.PeakBattleSkillRate>0)
                    {
                        theRate += theAwakePowerInfo.PeakBattleSkillRate;
                    }
                }
                // Priority: first the awakened peak skill; then the first passive, in order 0 to
                // 2, with activeSkillChange above zero; otherwise the base peak active skill.
                var theActiveSkillConfig = PeakConfigManager.GetPeakASkillConfig(theRetinueConfig.peakActiveSkill);
                if (alternativePeakSkillToBeOverWrite>0)
                {
                    theActiveSkillConfig = PeakConfigManager.GetPeakASkillConfig(alternativePeakSkillToBeOverWrite);

                }
                else
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var theUnlockPSkillConfig = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(theRetinueConfig.peakPassiveSkills[i], targetRetinue.rank);
                        if (theUnlockPSkillConfig != null)
                        {
                            if (theUnlockPSkillConfig.activeSkillChange>0)
                            {
                                theActiveSkillConfig = PeakConfigManager.GetPeakASkillConfig(theUnlockPSkillConfig.activeSkillChange);
                                break;
                            }
                        }
                    }
                }


                if (theRate>0)
                {
                    // "|" becomes the probability, a percent sign and the bonus rate: probability
                    // 20 with rate 5 gives "20%+5", while the else branch gives just "20".
                    retinueSkillDescriptionLabel[0].text += "\n[B400FF]【" + LSCManager.GetLS(LSInfo.巅峰) + "】[-]\n" + theActiveSkillConfig.desc.Replace("|", theActiveSkillConfig.probability + "%+" + theRate);
                }
                else
                {
                    retinueSkillDescriptionLabel[0].text += "\n[B400FF]【" + LSCManager.GetLS(LSInfo.巅峰) + "】[-]\n" + theActiveSkillConfig.desc.Replace("|", theActiveSkillConfig.probability.ToString());
                }
            }
        }

        // Passive indexes 0 to 2 fill slots 1 to 3.
        ApplyInfoWithSinglePassiveSkill(0, targetRetinue, peakIsOpen, peakType);
        ApplyInfoWithSinglePassiveSkill(1, targetRetinue, peakIsOpen, peakType);
        ApplyInfoWithSinglePassiveSkill(2, targetRetinue, peakIsOpen, peakType);


    }

    /// <summary>
    /// index selects retinuePassiveSkill[index] and peakPassiveSkills[index] and writes to slot
    /// index + 1. The same rank rules apply as for the active slot.
    /// </summary>
    void ApplyInfoWithSinglePassiveSkill(int index, C_Retinue targetRetinue, bool peakIsOpen,bool peakType)
    {
        if (retinueSkillIcon[index + 1] != null)
        {
            retinueSkillDescriptionLabel[index + 1].text = string.Empty;

            var theRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            var thePsConfig1 = RetinueSkillConfigManager.GetRetinuePassiveSkill(theRetinueConfig.retinuePassiveSkill[index].SkillID);

            retinueSkillIcon[index + 1].spriteName = thePsConfig1.icon;
            // Unlocked: the name is gold and the shade is hidden. At or above the advance rank,
            // "|" becomes advancedValue and the text reads as MAX; below it, "|" becomes value and
            // the advance rank's rarity is named.
            if (targetRetinue.rank >= theRetinueConfig.retinuePassiveSkill[index].SkillUnlockRank)
            {
               
                    retinueSkillNameLabel[index + 1].text = "[ffd995]" + thePsConfig1.name + "[-]";
                
                if (targetRetinue.rank >= RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinuePassiveSkill[index].skillAdvanceRank)
                {
                    var tmpD = thePsConfig1.description.Replace("|", thePsConfig1.advancedValue.ToString());
                    if (!peakType)
                    {
                        retinueSkillDescriptionLabel[index + 1].text += string.Format(LSCManager.GetLS(LSInfo._II已进阶到MAX), tmpD
                        + "[ffd995]") + "[-]";

                    }
                }
                else
                {
                    var tmpDD = thePsConfig1.description.Replace("|", thePsConfig1.value.ToString());
                    if (!peakType)
                    {
                        retinueSkillDescriptionLabel[index + 1].text += string.Format(LSCManager.GetLS(LSInfo._进阶为_后升级), tmpDD
                        + "[ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinuePassiveSkill[index].skillAdvanceRank).rarityColorID)) + "[-]";

                    }
                }
                retinueSkillLockShade[index + 1].SetActive(false);
            }
            else
            {
                
                    retinueSkillNameLabel[index + 1].text = "[808080]" + thePsConfig1.name + "[-]";
                
                // Locked: the description without BBCode, with "|" replaced by value, is shown in
                // grey with the unlock rank's rarity.
                var tmpD = thePsConfig1.descriptionWithNoBBCode.Replace("|", thePsConfig1.value.ToString());
                if (!peakType)
                {
                    retinueSkillDescriptionLabel[index + 1].text += "[808080]" + string.Format(LSCManager.GetLS(LSInfo._进阶为_后开启), tmpD
                    + "[-][ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(theRetinueConfig.retinuePassiveSkill[index].SkillUnlockRank).rarityColorID)) + "[-]";

                }
                retinueSkillLockShade[index + 1].SetActive(true);
            }

            if (peakType)
            {
                // In peak mode, the name comes from the first peak passive config and is gold only
                // once the rank reaches that config's unlockNeedRank.
                var tmpConfig = PeakConfigManager.GetTheRetinueFirstPeakPSkillConfig(theRetinueConfig.peakPassiveSkills[index]);
                if (targetRetinue.rank>=tmpConfig.unlockNeedRank)
                {
                    retinueSkillNameLabel[index + 1].text = "[ffd995]" + tmpConfig.name + "[-]";
                }
                else
                {
                    retinueSkillNameLabel[index + 1].text = "[808080]" + tmpConfig.name + "[-]";
                }
            }

            if (peakIsOpen)
            {
                retinueSkillDescriptionLabel[index + 1].text += "\n[B400FF]【" + LSCManager.GetLS(LSInfo.巅峰) + "】[-]\n";
                int actualRank = 0;
                // The lookup also returns actualRank through the out parameter. When a config is
                // found and actualRank is above the current rank, the text names the rarity of
                // actualRank; otherwise it reads as MAX.
                var thePeakPConfig = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(theRetinueConfig.peakPassiveSkills[index],targetRetinue.rank,out actualRank);
                if (thePeakPConfig!=null)
                {
                    if (actualRank>targetRetinue.rank)
                    {
                        retinueSkillDescriptionLabel[index + 1].text += string.Format(LSCManager.GetLS(LSInfo._进阶为_后升级), thePeakPConfig.desc + "[ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(actualRank).rarityColorID)) + "[-]";

                    }
                    else
                    {
                        retinueSkillDescriptionLabel[index + 1].text += string.Format(LSCManager.GetLS(LSInfo._II已进阶到MAX), thePeakPConfig.desc
                            + "[ffd995]") + "[-]";
                    }

                }
                else
                {
                    // When no config is found for the current rank, the lookup is repeated at
                    // actualRank from the first call. The result is shown greyed as not yet
                    // opened, so this depends on that rank having a config.
                    thePeakPConfig = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(theRetinueConfig.peakPassiveSkills[index], 
                        actualRank);
                        retinueSkillDescriptionLabel[index + 1].text += "[808080]" + string.Format(LSCManager.GetLS(LSInfo._进阶为_后开启), thePeakPConfig.desc
                            + "[-][ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(actualRank).rarityColorID)) + "[-]";
                }




                
            }
        }

    }

}
