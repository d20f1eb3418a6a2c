/*
 * Drives one equipment row of the fast-improvement panel: ApplyInfo fills the row's labels and
 * sprites from the weapon and its config, then enables or hides the single, 10 and 100 upgrade
 * buttons from the player's gold and lord level. The multi-upgrade counts come from summing
 * per-level gold costs until gold runs out, capped at the lord level. Each button shows the wait
 * panel and sends a strengthen request with its count. Both Refresh overloads re-run ApplyInfo
 * with a null HUD, so the stored HUD and the fast-button root's visibility are kept.
 */
using UnityEngine;

public class FastImprovementEquipmentProp : MonoBehaviour 
{

    public UILabel equipmentNameLabel;
    public UISprite equipmentIconSprite;
    public UISprite equipmentRaritySprite;
    public EquipmentStarRoot theEquipmentStarRoot;
    public UILabel levelLabel;
    public UILabel attributeLabel;

    public UIButton upgradeButton;
    public UILabel upgradeCostLabel;

    public GameObject fastUpgradeBtnRoot;

    public GameObject upgrade100TimesRoot;
    public UIButton upgrade100Btn;
    public UILabel upgradeCost100Label;
    public UILabel realUpgradeTimesFor100BtnLabel;
    /// <summary>
    /// Level count the 100 button sends; it is recalculated on each ApplyInfo and is 0 before the
    /// first one.
    /// </summary>
    private int realUpgradeTimesFor100Btn;

    public GameObject upgrade10TimesRoot;
    public UIButton upgrade10Btn;
    public UILabel upgradeCost10Label;
    public UILabel realUpgradeTimesFor10BtnLabel;
    private int realUpgradeTimesFor10Btn;

    public Transform levelUpParent;

    private C_Weapon targetWeaponCache;

    /// <summary>
    /// Set only by an ApplyInfo call that passes a non-null HUD, so later calls with null keep it.
    /// OnStrengthenBtnClicked dereferences it, which requires the row to have been set up once with
    /// a HUD.
    /// </summary>
    private FastImprovementHUD theFastImprovementHUD;

    public void ApplyInfo(C_Weapon targetWeapon, FastImprovementHUD inputFastImprovementHUD)
    {
        targetWeaponCache = targetWeapon;

        if (inputFastImprovementHUD != null)
        {
            theFastImprovementHUD = inputFastImprovementHUD;
        }

        EquipmentConfigManger.EquipmentConfig theConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        this.equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, theConfig.name, targetWeapon.awakeLevel);
        equipmentIconSprite.spriteName = theConfig.ID.ToString();
        equipmentRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon.rank);
        theEquipmentStarRoot.SetStarNum(targetWeapon.raise);
        levelLabel.text = targetWeapon.LV.ToString();

        BonusBattleInfo equipmentBattleInfo = BattleLogic.CalculateSingleEquipmentBonus(targetWeapon, false);
        attributeLabel.text = equipmentBattleInfo.GetChineseString();

        double levelUpNeedGold = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetWeaponCache.LV);
        upgradeCostLabel.text = HelperTools.TranslateDoubleToGString(levelUpNeedGold);

        // using real data
        double currentGold = GameData.Instance.playerInfo.Gold;
        // The next level must not exceed the lord level: lord 30 with weapon 29 passes, weapon 30
        // fails. Enough gold is also required. The collider is toggled along with the visual
        // state, so a disabled button also stops taking clicks.
        bool weaponLevelHasReachLord = GameData.Instance.playerInfo.Lv >= targetWeapon.LV + 1;
        if(currentGold >= levelUpNeedGold && weaponLevelHasReachLord == true)
            // is enough
        {
            upgradeButton.SetState(UIButtonColor.State.Normal, true);
            upgradeButton.GetComponent<Collider>().enabled = true;
        }
        else
            // not enough
        {
            upgradeButton.SetState(UIButtonColor.State.Disabled, true);
            upgradeButton.GetComponent<Collider>().enabled = false;
        }


        // Only the initial setup, which passes a HUD, hides the fast-upgrade root. Refresh passes
        // null, so a root opened by ShowFastUpgradeBtn stays open.
        if (inputFastImprovementHUD != null)
        {
            HideFastUpgradeBtn();
        }

        CheckCanLevelUp100AndSetAvailabilityNewVersion();
        CheckCanLevelUp10AndSetAvailabilityNewVersion();
        
    }

    private void CheckCanLevelUp100AndSetAvailabilityNewVersion()
    {
        int currentLordLevel = GameData.Instance.playerInfo.Lv;
        int finalWeaponLevel = targetWeaponCache.LV;
        double gold = 0;
        // Adds the cost keyed by LV+1, LV+2 and so on for up to 100 steps, and keeps the highest
        // level whose running total fits the gold. Example: LV 20, gold 1000, cost 300 per level:
        // the totals 300, 600 and 900 fit, 1200 breaks, so finalWeaponLevel is 23.
        for (int i = 1; i < 101; i++)
        {
            double a = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetWeaponCache.LV + i);
            gold += a;

            if (gold <= GameData.Instance.playerInfo.Gold)
            {
                finalWeaponLevel = targetWeaponCache.LV + i;
            }
            else
            {
                break;
            }
        }

        // Caps the reachable level at the lord level. With lord 22 the example gives 22, so the
        // count is 2. A lord below the weapon level makes the count negative; the cost loop then
        // does not run and the button stays hidden.
        int realWeaponLevel = currentLordLevel >= finalWeaponLevel ? finalWeaponLevel : currentLordLevel;

        realUpgradeTimesFor100Btn = realWeaponLevel - targetWeaponCache.LV;

        // The displayed price is summed again over exactly the capped count, from the cost keyed
        // by LV up to LV+count-1.
        gold = 0;
        // 计算所用金币
        for (int i = 0; i < realUpgradeTimesFor100Btn; i++)
        {
            double a = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetWeaponCache.LV + i);
            gold += a;
        }

        // 等级必须大于10才显示这个按钮
        if (realUpgradeTimesFor100Btn <= 10)
        {
            // The 100 button needs at least 11 upgrades to appear; otherwise it is hidden,
            // disabled and its collider is turned off.
            upgrade100TimesRoot.SetActive(false);
            upgrade100Btn.SetState(UIButtonColor.State.Disabled, true);
            upgrade100Btn.GetComponent<Collider>().enabled = false;
        }
        else
        {
            upgrade100TimesRoot.SetActive(true);

            upgrade100Btn.SetState(UIButtonColor.State.Normal, true);
            upgrade100Btn.GetComponent<Collider>().enabled = true;

            upgradeCost100Label.text = HelperTools.TranslateDoubleToGString(gold);
            realUpgradeTimesFor100BtnLabel.text = string.Format(
                LSCManager.GetLS(LSInfo.升级_次), realUpgradeTimesFor100Btn);
        }
    }

    private void CheckCanLevelUp10AndSetAvailabilityNewVersion()
    {
        int currentLordLevel = GameData.Instance.playerInfo.Lv;
        int finalWeaponLevel = targetWeaponCache.LV;
        double gold = 0;
        // This loop starts at i = 0 with the cost keyed by LV, and each affordable step sets the
        // level to LV+i+1, so at most 10 levels are counted.
        for (int i = 0; i < 10; i++)
        {
            double a = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetWeaponCache.LV + i);
            gold += a;

            if (gold <= GameData.Instance.playerInfo.Gold)
            {
                finalWeaponLevel = targetWeaponCache.LV + i + 1;
            }
            else
            {
                break;
            }
        }

        int realWeaponLevel = currentLordLevel >= finalWeaponLevel ? finalWeaponLevel : currentLordLevel;
        realUpgradeTimesFor10Btn = realWeaponLevel - targetWeaponCache.LV;
        // 计算所用金币
        gold = 0;
        for (int i = 0; i < realUpgradeTimesFor10Btn; i++)
        {
            double a = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetWeaponCache.LV + i);
            gold += a;
        }

        // If the real upgrade times if 1, do not show the times
        if (realUpgradeTimesFor10Btn <= 1)
        {
            // A count of 0 or 1 hides the 10 button and leaves a single step to the single upgrade
            // button.
            upgrade10TimesRoot.SetActive(false);
            upgrade10Btn.SetState(UIButtonColor.State.Disabled, true);
            upgrade10Btn.GetComponent<Collider>().enabled = false;
        }
        else // If the level times is greater than 1, show the times
        {
            upgrade10TimesRoot.SetActive(true);

            upgrade10Btn.SetState(UIButtonColor.State.Normal, true);
            upgrade10Btn.GetComponent<Collider>().enabled = true;

            upgradeCost10Label.text = HelperTools.TranslateDoubleToGString(gold);
            realUpgradeTimesFor10BtnLabel.text = string.Format(
                LSCManager.GetLS(LSInfo.升级_次), realUpgradeTimesFor10Btn);
        }
    }

    public void OnStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // Only the single upgrade registers with the HUD, passing the item ID and this row.
        theFastImprovementHUD.RegisterEquipmentFastImprovementClick(targetWeaponCache.ItemID, this);
        NetSender.instance.SEND_WEAPON_STRENGTHEN(targetWeaponCache.ItemID, 1);
    }

    public void OnLeftFastStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        // Sends the count stored by the last ApplyInfo; it is not recalculated here.
        NetSender.instance.SEND_WEAPON_STRENGTHEN(targetWeaponCache.ItemID, realUpgradeTimesFor100Btn);
    }

    public void OnRightFastStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SEND_WEAPON_STRENGTHEN(targetWeaponCache.ItemID, realUpgradeTimesFor10Btn);
    }

    public void Refresh()
    {
        ApplyInfo(GameData.Instance.playerInfo.GetWeapon(targetWeaponCache.ItemID), null);
    }

    public void Refresh(C_WeaponChange result)
    {
        // The effect and the level change apply only when the change is for this row's weapon, but
        // the row is redrawn either way.
        if (targetWeaponCache.ItemID == result.weaponID)
        {
            // playeffect
            PlayLevelUpEffect();
            targetWeaponCache.LV = result.level;
        }

        ApplyInfo(targetWeaponCache, null);
    }

    public void ShowFastUpgradeBtn()
    {
        // Acts only when the root is inactive. Both multi-upgrade roots are hidden here and stay
        // hidden until the next ApplyInfo re-evaluates them.
        if (!fastUpgradeBtnRoot.activeSelf)
        {
            fastUpgradeBtnRoot.SetActive(true);

            upgrade10TimesRoot.SetActive(false);
            upgrade100TimesRoot.SetActive(false);
        }
    }

    private void HideFastUpgradeBtn()
    {
        fastUpgradeBtnRoot.SetActive(false);
    }


    private void PlayLevelUpEffect()
    {
        NGUITools.PlaySound(BattleManager.Instance.strengthenClip, 0.1f);

        GameObject effect = HelperTools.NewUIParticle("LevelUp_Big_Scale");
        effect.transform.parent = levelUpParent;
        effect.transform.localPosition = Vector3.zero;
        Destroy(effect, 1f);
    }

}
