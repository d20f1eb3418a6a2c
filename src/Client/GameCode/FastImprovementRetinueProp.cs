/*
 * Drives one retinue row of the fast-improvement panel, mirroring the equipment row but paying in
 * held units of item 50004 instead of gold. ApplyInfo draws the name, portrait, level and
 * attributes, enables the single upgrade when enough items are held and the lord level allows it,
 * then sizes the 10 and 100 upgrade buttons. The button handlers send a retinue level-up request
 * with the current level and a count. Three Refresh overloads redraw the row: one reloads the
 * retinue from player data, one handles a level change with an effect, and one handles a list of
 * experience changes without an effect.
 */
using UnityEngine;

public class FastImprovementRetinueProp : MonoBehaviour 
{

    public UILabel retinueNameLabel;
    public UISprite retinueSprite;
    public UILabel retinueLevelLabel;
    public UILabel retinueAttributeLabel;

    public UIButton upgradeBtn;
    public UILabel upgradeCostLabel;

    public GameObject fastUpgradeBtnRoot;

    public GameObject upgrade100TimesRoot;
    public UIButton upgrade100Btn;
    public UILabel upgradeCost100Label;
    public UILabel realUpgradeTimesFor100BtnLabel;
    private int realUpgradeTimesFor100Btn;

    public GameObject upgrade10TimesRoot;
    public UIButton upgrade10Btn;
    public UILabel upgradeCost10Label;
    public UILabel realUpgradeTimesFor10BtnLabel;
    private int realUpgradeTimesFor10Btn;

    public Transform levelUpParent;

    private C_Retinue targetRetinueCache;
    /// <summary>
    /// Assigned only when ApplyInfo receives a non-null HUD. The single upgrade click dereferences
    /// it, so the first ApplyInfo call must supply one.
    /// </summary>
    private FastImprovementHUD theFastImprovementHUD;

    public void ApplyInfo(C_Retinue targetRetinue, FastImprovementHUD inputFastImprovementHUD)
    {
        targetRetinueCache = targetRetinue;

        if (inputFastImprovementHUD != null)
        {
            theFastImprovementHUD = inputFastImprovementHUD;
        }

        RetinueConfigManger.RetinueConfig theConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        // The displayed name joins the config prefix and name before adding rank and awake level.
        retinueNameLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, theConfig.prefix + theConfig.name, 
                                                                targetRetinue.awakeLevel);
        retinueSprite.spriteName = theConfig.portrait;
        retinueLevelLabel.text = targetRetinue.LV.ToString();

        BonusBattleInfo retinueBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
        retinueAttributeLabel.text = retinueBattleInfo.GetShortChineseString();

        int upgradeExpBookNumCost = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinue.LV);
        upgradeCostLabel.text = upgradeExpBookNumCost.ToString();

        // using real data
        bool retineueLevelHasReachLord = GameData.Instance.playerInfo.Lv >= targetRetinue.LV + 1;

        // Compares the held count of item 50004 with the item cost for the current level. It also
        // requires the lord level to be at least one above the retinue level, so lord 40 with
        // retinue 40 disables the button.
        double numCost = GameData.Instance.playerInfo.GetItemNum(50004);

        if(numCost >= upgradeExpBookNumCost && retineueLevelHasReachLord == true)
        {
            upgradeBtn.SetState(UIButtonColor.State.Normal, true);
            upgradeBtn.GetComponent<Collider>().enabled = true;
        }
        else
        {
            upgradeBtn.SetState(UIButtonColor.State.Disabled, true);
            upgradeBtn.GetComponent<Collider>().enabled = false;
        }

        // Only a setup call carrying a HUD hides the fast root; refreshes leave it as it was.
        if (inputFastImprovementHUD != null)
        {
            HideFastUpgradeBtn();
        }

        CheckCanLevelUp100AndSetAvailabilityNewVersion();
        CheckCanLevelUp10AndSetAvailabilityNewVersion();
    }

    private void CheckCanLevelUp100AndSetAvailabilityNewVersion()
    {
        // begin to calculate where the finalLevel will be

        int currentLordLevel = GameData.Instance.playerInfo.Lv;

        // The running item total is a long and is compared against the held count as a double.
        int finalRetinueLevel = targetRetinueCache.LV;
        long numCost = 0;// the retinue exp pill need

        double currentRetinueExpNum = GameData.Instance.playerInfo.GetItemNum(50004);

        // Sums the cost keyed by LV+1 up to LV+100 and keeps the last level whose running total is
        // still covered by the held items. Example: LV 10, 7 items held, costs 2, 2, 3, 3: the
        // totals 2, 4 and 7 fit, 10 breaks, so finalRetinueLevel is 13.
        for (int i = 1; i < 101; i++)
        {
            long curNumCost = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinueCache.LV + i);
            numCost += curNumCost;

            if (numCost <= currentRetinueExpNum)
            {
                finalRetinueLevel = targetRetinueCache.LV + i;
            }
            else
            {
                break;
            }
        }

        // Limits the result to the lord level. With lord 12 the example yields 12 and a count of
        // 2. A lord below the retinue level gives a negative count, which skips the recount and
        // hides the button.
        int realRetinueLevel = currentLordLevel >= finalRetinueLevel ? finalRetinueLevel : currentLordLevel;

        // 实际可以升级的次数
        realUpgradeTimesFor100Btn = realRetinueLevel - targetRetinueCache.LV;

        // The cost label is recomputed only over the capped count, summing the costs keyed by LV
        // through LV+count-1.
        numCost = 0;
        // 计算所用经验书数量
        for (int i = 0; i < realUpgradeTimesFor100Btn; i++)
        {
            long num = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinueCache.LV + i);
            numCost += num;
        }

        // 等级必须大于10才显示这个按钮
        if (realUpgradeTimesFor100Btn <= 10)
        {
            // At most 10 upgrades keeps the 100 button hidden and unclickable; 11 or more shows it
            // with its cost and count.
            upgrade100TimesRoot.SetActive(false);
            upgrade100Btn.SetState(UIButtonColor.State.Disabled, true);
            upgrade100Btn.GetComponent<Collider>().enabled = false;
        }
        else
        {
            upgrade100TimesRoot.SetActive(true);

            upgrade100Btn.SetState(UIButtonColor.State.Normal, true);
            upgrade100Btn.GetComponent<Collider>().enabled = true;

            upgradeCost100Label.text = HelperTools.TranslateLongToGString(numCost);
            realUpgradeTimesFor100BtnLabel.text = string.Format(
                LSCManager.GetLS(LSInfo.升级_次), realUpgradeTimesFor100Btn);
        }
    }

    private void CheckCanLevelUp10AndSetAvailabilityNewVersion()
    {
        // begin to calculate where the finalLevel will be

        int currentLordLevel = GameData.Instance.playerInfo.Lv;

        int finalRetinueLevel = targetRetinueCache.LV;
        long numCost = 0;// the retinue exp pill need

        double currentRetinueExpNum = GameData.Instance.playerInfo.GetItemNum(50004);

        // Checks the costs keyed by LV through LV+9, and each step that fits sets the level to
        // LV+i+1, so this button covers at most 10 levels.
        for (int i = 0; i < 10; i++)
        {
            long curNumCost = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinueCache.LV + i);
            numCost += curNumCost;

            if (numCost <= currentRetinueExpNum)
            {
                finalRetinueLevel = targetRetinueCache.LV + i + 1;
            }
            else
            {
                break;
            }
        }

        int realRetinueLevel = currentLordLevel >= finalRetinueLevel ? finalRetinueLevel : currentLordLevel;

        // 实际可以升级的次数
        realUpgradeTimesFor10Btn = realRetinueLevel - targetRetinueCache.LV;

        numCost = 0;
        // 计算所用经验书数量
        for (int i = 0; i < realUpgradeTimesFor10Btn; i++)
        {
            long num = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinueCache.LV + i);
            numCost += num;
        }

        // If the real upgrade times if 1, do not show the times
        if (realUpgradeTimesFor10Btn <= 1)
        {
            // The 10 button appears only for 2 or more upgrades; with 0 or 1 its root is hidden
            // and its collider disabled.
            upgrade10TimesRoot.SetActive(false);
            upgrade10Btn.SetState(UIButtonColor.State.Disabled, true);
            upgrade10Btn.GetComponent<Collider>().enabled = false;
        }
        else // If the level times is greater than 1, show the times
        {
            upgrade10TimesRoot.SetActive(true);

            upgrade10Btn.SetState(UIButtonColor.State.Normal, true);
            upgrade10Btn.GetComponent<Collider>().enabled = true;

            upgradeCost10Label.text = HelperTools.TranslateLongToGString(numCost);
            realUpgradeTimesFor10BtnLabel.text = string.Format(
                LSCManager.GetLS(LSInfo.升级_次), realUpgradeTimesFor10Btn);
        }
    }

    public void OnStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // Registers the item ID and this row with the HUD before sending; the multi-upgrade
        // handlers below do not do this.
        theFastImprovementHUD.RegisterRetinueFastImprovementClick(targetRetinueCache.ItemID, this);
        // The request carries the cached level along with the count, so the cache must match the
        // last drawn state.
        NetSender.instance.Send_RetinueLevelUp(targetRetinueCache.ItemID, targetRetinueCache.LV, 1);
    }

    public void OnLeftFastStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        // Uses the count computed during the last ApplyInfo.
        NetSender.instance.Send_RetinueLevelUp(targetRetinueCache.ItemID, targetRetinueCache.LV, realUpgradeTimesFor100Btn);        
    }

    public void OnRightFastStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.Send_RetinueLevelUp(targetRetinueCache.ItemID, targetRetinueCache.LV, realUpgradeTimesFor10Btn);
    }

    public void Refresh()
    {
        // Looks the retinue up again by ID, so data changed elsewhere is picked up; the null HUD
        // argument keeps the stored one.
        ApplyInfo(GameData.Instance.playerInfo.GetRetinue(targetRetinueCache.ItemID), null);
    }

    public void Refresh(C_RetinueChange result)
    {
        // Changes for other retinues are ignored entirely and this row is not redrawn.
        if (targetRetinueCache.ItemID == result.id)
        {
            // playeffect
            PlayLevelUpEffect();

            targetRetinueCache.LV = result.level;

            ApplyInfo(targetRetinueCache, null);
        }
    }

    public void Refresh(C_RetinueExpChange result)
    {
        // Each entry whose ID matches updates the level and redraws the row, without playing the
        // level-up effect.
        for(int i=0; i < result.retinueExpInfoList.Count; i++)
        {
            if (targetRetinueCache.ItemID == result.retinueExpInfoList[i].retinueID)
            {
                targetRetinueCache.LV = result.retinueExpInfoList[i].level;
                ApplyInfo(targetRetinueCache, null);
            }
        }
    }

    public void ShowFastUpgradeBtn()
    {        
        // Activates the root without hiding the two multi-upgrade roots, so they keep the state
        // set by the last ApplyInfo.
        fastUpgradeBtnRoot.SetActive(true);
    }

    private void HideFastUpgradeBtn()
    {
        fastUpgradeBtnRoot.SetActive(false);
    }


    private void PlayLevelUpEffect()
    {
        // Plays the level-up clip at volume 0.1, then spawns the particle under levelUpParent at
        // its origin and destroys it after one second.
        NGUITools.PlaySound(BattleManager.Instance.levelUpClip, 0.1f);

        GameObject effect = HelperTools.NewUIParticle("LevelUp_Big_Scale");
        effect.transform.parent = levelUpParent;
        effect.transform.localPosition = Vector3.zero;
        Destroy(effect, 1f);
    }

}
