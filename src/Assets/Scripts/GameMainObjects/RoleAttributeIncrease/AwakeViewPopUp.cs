/*
 * Popup that shows the awakening details of either a retinue or a weapon. Both overloads fill
 * GeneralItem, the ranked name, battle power and awake level in Chinese numerals. They then write
 * one description line for each awake power ID in the item's config, marked unlocked or locked by
 * comparing its index with awakeLevel. Each overload activates the popup only for non-null input;
 * a null argument leaves everything unchanged. CloseThisPropUp hides the object without destroying
 * it, so a later ApplyInfo reuses it.
 */
using UnityEngine;

public class AwakeViewPopUp : UIBasePopUpPanel {

    public UILabel titleLabel;
    public UILabel awakeNumLabel;
    public UILabel BattlePowerLabel;
    public UILabel mainAttributesLabel;
    public GeneralItem theGeneralItem;
    
	
	public void ApplyInfo(C_Retinue targetRetinue)
    {
        if (targetRetinue != null)
        {
            theGeneralItem.ApplyInfo(targetRetinue);

            // Cleared first because the loop below appends. Without this, text from an earlier
            // call would pile up.
            mainAttributesLabel.text = string.Empty;
            this.gameObject.SetActive(true);

            RetinueConfigManger.RetinueConfig retinueBaseConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);

            titleLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, retinueBaseConfig.prefix + retinueBaseConfig.name, targetRetinue.awakeLevel);

            // Battle power here comes from the player-wide calculation that adds all bonuses for
            // this retinue.
            BonusBattleInfo retinueBonusInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
            BattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(retinueBonusInfo.battlePower);
            awakeNumLabel.text = HelperTools.GetUpperClassChineseNumString(targetRetinue.awakeLevel);

            for (int i = 0; i < retinueBaseConfig.awakePowerIDList.Count; i++)
            {
                int itemID = retinueBaseConfig.awakePowerIDList[i];
                AwakePowerConfigManager.AwakePowerConfig rewardPowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(itemID);


                // Powers whose index is below awakeLevel get GetDesc(true). For example, with
                // awakeLevel 2 and four powers, indices 0 and 1 pass true and 2 and 3 pass false.
                // Each entry ends with CRLF, so the text always ends with a line break.
                mainAttributesLabel.text += rewardPowerConfig.GetDesc(i < targetRetinue.awakeLevel);
                mainAttributesLabel.text += "\r\n";
            }

        }
    }

    public void ApplyInfo(C_Weapon targetEquipment)
    {
        if (targetEquipment != null)
        {
            theGeneralItem.ApplyInfo(targetEquipment);

            mainAttributesLabel.text = string.Empty;
            this.gameObject.SetActive(true);

            EquipmentConfigManger.EquipmentConfig weaponBaseConfig = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);

            titleLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, weaponBaseConfig.name, targetEquipment.awakeLevel);

            // Weapons use the single-equipment bonus calculation instead of the player-wide
            // retinue one. The result holds the weapon's battle power despite the variable's name.
            BonusBattleInfo retinueBonusInfo = BattleLogic.CalculateSingleEquipmentBonus(targetEquipment, false);
            BattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(retinueBonusInfo.battlePower);
            awakeNumLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel);

            for (int i = 0; i < weaponBaseConfig.awakePowerIDList.Count; i++)
            {
                int itemID = weaponBaseConfig.awakePowerIDList[i];
                AwakePowerConfigManager.AwakePowerConfig rewardPowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(itemID);


                mainAttributesLabel.text += rewardPowerConfig.GetDesc(i < targetEquipment.awakeLevel);
                mainAttributesLabel.text += "\r\n";
            }
        }
    }

    /// <summary>
    /// Only deactivates, so the same popup instance is shown again by the next ApplyInfo.
    /// </summary>
    public void CloseThisPropUp()
    {
        this.gameObject.SetActive(false);
    }


}
