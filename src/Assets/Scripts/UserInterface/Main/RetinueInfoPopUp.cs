/*
 * Fills a retinue pop-up with the retinue's name, portrait, battle power, attribute and set texts,
 * skill details, extra info and fragment count, then registers it with the pop-up manager. Both
 * ApplyInfo overloads set the mode flag and close callback before passing to ShowInfo, so those
 * fields must be set before the text is built. When peakType is true, the regular aptitude, battle
 * and set sections are skipped and peak battle power is shown. The peak sections depend only on
 * whether the peak function is unlocked, not on peakType. Close plays an animation, and
 * OnCloseAnimationFinished hides the panel and deregisters it. CloseThisPropUp runs the callback
 * and hides the panel at once.
 */
using System;
using System.Text;
using UnityEngine;

public class RetinueInfoPopUp : UIBasePopUpPanel
{
    public UILabel retinueNameLabel;
    /// <summary>
    /// This label is optional: ShowInfo writes it only when it is assigned.
    /// </summary>
    public UILabel apptitudeTypeNameLabel;
    public UISprite retinueIcon;
    public UILabel retinueBattlePowerLabel;
    public UILabel mainAttributesLabel;
    public RetinueSkillDetail theRetinueSkillDetail;
    public Transform theRetinueSkillRootObj;

    /// <summary>
    /// extraInfoLabel and the two fragment labels are optional too; each is written only when
    /// non-null.
    /// </summary>
    public Transform theExtraInfoRootObj;
    public UILabel extraInfoLabel;
    public UILabel recentCrackNumInfoLabel;
    public UILabel recentCrackNumLabel;

    public UIScrollView theScrollView;

    /// <summary>
    /// Set by ShowInfo and read later by OnShowRetinueBtnClicked to open the detail or preview
    /// view.
    /// </summary>
    C_Retinue targetRetinueCache;
    /// <summary>
    /// Only the three-argument ApplyInfo sets this, so the one-argument overload keeps whatever
    /// value was set last.
    /// </summary>
    int formationID;

    /// <summary>
    /// The callback run by CloseThisPropUp. The one-argument overload clears it, so a callback from
    /// an earlier formation view cannot fire.
    /// </summary>
    System.Action action;

    bool peakType;

    /// <summary>
    /// 用于PVP等队形界面
    /// </summary>
    /// <param name="targetRetinue"></param>
    /// <param name="formationid"></param>
    /// <param name="act"></param>
    public void ApplyInfo(C_Retinue targetRetinue, int formationid, Action act)
    {
        // Formation mode: the change button later uses this ID, and closing through
        // CloseThisPropUp runs act.
        formationID = formationid;
        action = act;
        peakType = true;
        ShowInfo(targetRetinue);
    }


    /// <summary>
    /// 展示随从详细信息
    /// </summary>
    /// <param name="targetRetinue"></param>
    public void ApplyInfo(C_Retinue targetRetinue)
    {
        // Plain detail mode has no formation callback.
        peakType = false;
        action = null;
        ShowInfo(targetRetinue);
    }

    private void ShowInfo(C_Retinue targetRetinue)
    {
        // Read once and reused to gate every peak section and the skill panel's peak text.
        var unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked((int)LockFunctionInfo.巅峰系统);
        targetRetinueCache = targetRetinue;
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();
        // This is computed in both modes, but its result is read only when peakType is false: once
        // for battle power and once for the attribute text.
        BonusBattleInfo theInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
        var theRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);

        var theRetinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);

        // The displayed name combines the rank, the config prefix plus name, and the awake level.
        retinueNameLabel.text = HelperTools.AssembleRetinueName(theRetinueRankConfig.rankID, theRetinueConfig.prefix +
                                                                                             theRetinueConfig.name, targetRetinue.awakeLevel);
        if (apptitudeTypeNameLabel != null)
        {
            apptitudeTypeNameLabel.text = theRetinueConfig.apptitudeTypeName;
        }
        retinueIcon.spriteName = theRetinueConfig.portrait;
        if (peakType)
        {
            // Peak power arrives as a long and uses the long formatter; normal power below is a
            // big decimal with its own formatter.
            retinueBattlePowerLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePeakRetinueBattlePower(targetRetinue));
        }
        else
        {
            retinueBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(theInfo.battlePower);
        }
        // The summed bonuses of activated god-hoods are shown next to the aptitude multipliers and
        // also feed the peak growth values.
        var tmpHoodInfo = targetRetinue.godHoodsInfo.GetActivatedGodHoodInfoSum();
        var hp = tmpHoodInfo.HP;
        var atk = tmpHoodInfo.ATK;
        var recover = tmpHoodInfo.recover;
        string t = string.Empty;
        if (!peakType)
        {
            // Placeholders {0} to {2} take the config multipliers and {3} to {5} take the god-hood
            // bonuses. A bonus is shown as a green "+n" only when it is positive, so atk = 0 adds
            // nothing rather than "+0".
            t += string.Format(LSCManager.GetLS(LSInfo.资质) + "\n\n[ffd995]" + LSCManager.GetLS(LSInfo.攻击) + ": {0}{3}[-]\n[ffd995]" + LSCManager.GetLS(LSInfo.生命) + ": {1}{4}[-]\n[ffd995]"
                             + LSCManager.GetLS(LSInfo.恢复) + ": {2}{5}[-]\n\n", theRetinueConfig.dpsMultiplier, theRetinueConfig.hpMultiplier, theRetinueConfig.hpsMultiplier,
                atk > 0 ? ("[00FF00]+" + atk.ToString()):string.Empty,
                 hp > 0 ? ("[00FF00]+" + hp.ToString()):string.Empty,
                   recover > 0 ? ("[00FF00]+" + recover.ToString()):string.Empty
            );
        }

        if (unlocked)
        {
            // Each growth value is its own multiplier plus bonus, plus half of the recovery
            // multiplier plus recovery bonus. For example, hpMultiplier 10, hp 2, hpsMultiplier 6
            // and recover 2 give 10 + 2 + 8/2f = 16. The 2f forces float division.
            t += string.Format(LSCManager.GetLS(LSInfo.巅峰资质) + "\n\n[ffd995]" + LSCManager.GetLS(LSInfo.生命成长) + ": {0}[-]\n[ffd995]" + LSCManager.GetLS(LSInfo.攻击成长) + ": {1}[-]\n\n", theRetinueConfig.hpMultiplier + hp + (theRetinueConfig.hpsMultiplier + recover)/2f,
                theRetinueConfig.dpsMultiplier + atk + (theRetinueConfig.hpsMultiplier + recover) / 2f);
        }


        string secondPiece = string.Empty;
        if (!peakType)
        {
            secondPiece += theInfo.GetChineseStringForRetinueInfo();
        }

        if (unlocked)
        {
            // The peak attribute block uses the PVP calculators, not the bonus battle info used in
            // normal mode.
            secondPiece +=LSCManager.GetLS(LSInfo.主要属性)+"（"+LSCManager.GetLS(LSInfo.巅峰)+"）\n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.生命)+" :" + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueHP(targetRetinue)) + "[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.攻击)+" :" + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueDA(targetRetinue)) + "[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.基础命中率)+" :"+GameData.Instance.playerInfo.CalculatePVPRetinueHitRate(targetRetinue)+"%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.基础闪避率)+" :"+GameData.Instance.playerInfo.CalculatePVPRetinueDodgeRate(targetRetinue)+"%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.暴击)+" :"+ GameData.Instance.playerInfo.CalculatePVPCriticalRate(targetRetinue)+"%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.爆伤)+" :" + GameData.Instance.playerInfo.CalculatePVPCriticalDamage(targetRetinue) + "%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.抗暴)+" :" + GameData.Instance.playerInfo.CalculatePVPResCriticalRate(targetRetinue) + "%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.状态命中)+" :" +GameData.Instance.playerInfo.CalculatePVPEffectPenetration(targetRetinue)+ "%[-] \n\n";
            secondPiece += "[5e45de]·  "+LSCManager.GetLS(LSInfo.状态抵抗)+" :" + GameData.Instance.playerInfo.CalculatePVPEffectResistance(targetRetinue) + "%[-] \n\n";

            // Each key is looked up as a relic type and compared by its count. A count of 2 or 3
            // adds only the 2-piece line, and 4 or more adds both. In each description, "|" is
            // replaced by that set's effect value.
            var tmpDic = targetRetinue.GetRelicSetDic();
            foreach (var item in tmpDic)
            {
                if (item.Value >= 2)
                {
                    var theRelicRootInfo = RelicConfigManager.GetRelicByType(item.Key);
                    secondPiece += "[00FF00]"+theRelicRootInfo.name + LSCManager.GetLS(LSInfo._2件套_) + theRelicRootInfo.set2EffectDesc.Replace("|", theRelicRootInfo.set2EffectValue.ToString()) + "[-]\n\n";
                    if (item.Value>=4)
                    {
                        secondPiece += "[00FF00]"+theRelicRootInfo.name + LSCManager.GetLS(LSInfo._4件套_) + theRelicRootInfo.set4EffectDesc.Replace("|", theRelicRootInfo.set4EffectValue.ToString()) + "[-]\n\n";

                    }
                }
            }
        }

        // The order is aptitude text first, then the attribute text; the set lines are appended
        // after this.
        mainAttributesLabel.text = t.ToString() + secondPiece;

        if (!peakType)
        {
            mainAttributesLabel.text += LSCManager.GetLS(LSInfo.缘配属性) + " \n\n";
            // Every entry except the last gets a newline, so the block does not end with a
            // trailing line break.
            for (int i = 0; i < targetRetinue.retinueSetInfoList.Count; i++)
            {
                if (i == targetRetinue.retinueSetInfoList.Count - 1)
                {
                    mainAttributesLabel.text += targetRetinue.retinueSetInfoList[i].ToStringWithPercentage();
                }
                else
                {
                    mainAttributesLabel.text += targetRetinue.retinueSetInfoList[i].ToStringWithPercentage() + " \n";
                }
            }
        }
        if (unlocked)
        {
            
            mainAttributesLabel.text += "\n" + LSCManager.GetLS(LSInfo.缘配属性) + "（" + LSCManager.GetLS(LSInfo.巅峰) + "）\n\n";
             // Peak set info comes from the retinue's config, not from the retinue instance as the
             // normal set list does.
             var  tmpPeakSetInfo = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).peakSetInfoList;
            for (int i = 0; i < tmpPeakSetInfo.Count; i++)
            {
                if (i == tmpPeakSetInfo.Count - 1)
                {
                    mainAttributesLabel.text += tmpPeakSetInfo[i].ToStringWithPercentage();
                }
                else
                {
                    mainAttributesLabel.text += tmpPeakSetInfo[i].ToStringWithPercentage() + " \n";
                }
            }
        }



        // The skill panel gets both flags: unlocked controls the appended peak sections and
        // peakType controls names and descriptions.
        theRetinueSkillDetail.ApplyInfo(targetRetinue, unlocked, peakType);

        if (extraInfoLabel != null)
        {
            StringBuilder tmpB = new StringBuilder();
            // Names of the exclusive equipment and the soul-contract partner, each looked up from
            // IDs in the retinue's config.
            tmpB.Append(LSCManager.GetLS(LSInfo.专属装备) + "[FFD995]" + EquipmentConfigManger.GetEquipmentConfig(theRetinueConfig.exclusiveEquipment).name + "[-]"+LSCManager.GetLS(LSInfo.括号_专属装备可累加角色属性且不需要装备在主角身上));
            tmpB.Append("\n" +"\n" + LSCManager.GetLS(LSInfo.魂契随从) +  "[FFD995]" + RetinueConfigManger.GetRetinueConfig(theRetinueConfig.soulContractPartner).name + "[-]"+LSCManager.GetLS(LSInfo.括号_魂契随从可提供额外属性被动技能并触发原配效果));
            // Awake skills are listed only when LockFunctionInfo.收藏 is unlocked. The first
            // awakeLevel entries get GetDesc(true): with awakeLevel 2, indices 0 and 1 are true
            // and the rest false.
            if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked((int)LockFunctionInfo.收藏))
            {
                tmpB.Append("\n\n\n" +  LSCManager.GetLS(LSInfo.觉醒技能) + "\n\n");
                for (int i = 0; i < theRetinueConfig.awakePowerIDList.Count; i++)
                {
                    var theAwakeID = theRetinueConfig.awakePowerIDList[i];
                    var theAwakeConfig = AwakePowerConfigManager.GetAwakePowerConfig(theAwakeID);
                    tmpB.Append(theAwakeConfig.GetDesc(i < targetRetinue.awakeLevel));
                    tmpB.Append("\r\n");
                }
            }

            extraInfoLabel.text = tmpB.ToString();

        }

        if (recentCrackNumInfoLabel!=null)
        {
            recentCrackNumInfoLabel.text = LSCManager.GetLS(LSInfo.拥有碎片);
        }
        if (recentCrackNumLabel!=null)
        {
            recentCrackNumLabel.text = GameData.Instance.playerInfo.GetItemNum(theRetinueConfig.relatedCrackNumID).ToString();
        }

        // The table is repositioned before the scroll position is reset, so the reset uses the new
        // text heights.
        theScrollView.GetComponent<UITable>().Reposition();
        theScrollView.ResetPosition();

        // This registration is undone only in OnCloseAnimationFinished.
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RetinueInfoPopUp);
    }

    /// <summary>
    /// Runs the stored callback and hides the panel immediately, with no close animation and no
    /// deregistration from the pop-up manager.
    /// </summary>
    public void CloseThisPropUp()
    {
        if (action != null)
        {
            action();
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only starts the animation; hiding and deregistering happen when it finishes.
    /// </summary>
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        this.gameObject.SetActive(false);
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.RetinueInfoPopUp);
    }

    /// <summary>
    /// 点击查看随从
    /// </summary>
    public void OnShowRetinueBtnClicked()
    {
        // Peak mode opens the full retinue detail panel. Otherwise a one-count item of type 随从 is
        // built just to open the card preview.
        if (peakType)
        {
            UIMain.Instance.FadeToRetinueDetailPanelNoTop(targetRetinueCache);
        }
        else
        {
            var tmpShowItem = new C_Item();
            tmpShowItem.ItemID = targetRetinueCache.ItemID;
            tmpShowItem.type = (int)ItemConfigManager.ItemType.随从;
            tmpShowItem.Num = 1;
            UIMain.Instance.PopUpgetEntireCardBoxForPreview(tmpShowItem);
        }
    }
    /// <summary>
    /// 点击切换随从
    /// </summary>
    public void OnChangeBtnClicked()
    {
        // Opens the list for the cached formation, then closes; in formation mode that close also
        // runs the stored callback.
        UIMain.Instance.FadeToRetinueListPanelForChangingPVPFormation(formationID);
        CloseThisPropUp();
    }
}
