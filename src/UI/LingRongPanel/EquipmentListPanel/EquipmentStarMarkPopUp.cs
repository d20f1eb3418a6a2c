/*
 * Fills and shows a popup of equipment star marks. ApplyInfo first resets every slot to "not
 * obtained". It then takes the highest raise for each equipment type across the equipped, retinue,
 * hang-up and peak weapon lists. The per-type values are added into a total star count, which
 * picks the current star mark config and, by level number, the next one. Slots with stars open
 * that slot in the leading panel when clicked, and empty slots show a message. Closing plays an
 * animation and deactivates the object when it ends.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentStarMarkPopUp : UIBasePopUpPanel
{
    
    public UILabel totalStarNumLabel;

    public UILabel recentStarMarkRequirementLabel;
    
    public UILabel recentStarMarkEffectLabel;

    public UILabel nextStarMarkRequirementLabel;

    public UILabel nextStarMarkEffectLabel;

    public EquipmentOrReinueSOrRSlotProp[] propArray;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        // Slot i stands for equipment type i + 1. Each slot starts out empty with the message
        // click, and the later loop overrides this only for types that have stars.
        for (int i = 0; i < propArray.Length; i++)
        {
            propArray[i].theInfoLabel.text = HelperTools.TranslateEquipmentTypeToString(i + 1);
            propArray[i].theValueLabel.text = "[646464]" + LSCManager.GetLS(LSInfo.未获得);
            propArray[i].RegisterOnClickAction(PopUpTauntMessage, 0);
            propArray[i].SetStarVisibility(false);
        }

        List<int> cachedEquipmentStarValue = new List<int>();
        // There is one bucket per equipment type, and type t uses index t - 1, so equipmentType is
        // expected to be in the range 1 to 10.
        for (int i = 0; i < 10; i++)
        {
            cachedEquipmentStarValue.Add(0);
        }
        C_PlayerInfo targetPlayerInfo = GameData.Instance.playerInfo;
        List<C_Weapon> currentEquipmentList = new List<C_Weapon>();
        currentEquipmentList.AddRange(targetPlayerInfo.equippedWeaponList);
        currentEquipmentList.AddRange(targetPlayerInfo.GetAllWeaponOnRetinue());
        currentEquipmentList.AddRange(targetPlayerInfo.equippedWeaponListHangUp);
        currentEquipmentList.AddRange(targetPlayerInfo.equippedWeaponListPeak);
        // This keeps the highest raise per type rather than a sum. For example, two type-3 weapons
        // with raise 4 and 6 leave index 2 at 6.
        for (int i = 0; i < currentEquipmentList.Count; i++)
        {
            if (currentEquipmentList[i].raise > cachedEquipmentStarValue[currentEquipmentList[i].equipmentType - 1])
            {
                cachedEquipmentStarValue[currentEquipmentList[i].equipmentType - 1] = currentEquipmentList[i].raise;
            }
        }
        int recentTotalEquipmentStarMark = 0;
        // The total adds the per-type maxima, so 6 and 4 give 10. Types whose value is positive
        // get an "x" count, visible stars and a click that passes type i + 1 to the leading panel.
        for (int i = 0; i < cachedEquipmentStarValue.Count; i++)
        {
            recentTotalEquipmentStarMark += cachedEquipmentStarValue[i];
            if (cachedEquipmentStarValue[i] > 0)
            {
                propArray[i].theValueLabel.text = "x" + (cachedEquipmentStarValue[i]).ToString();
                propArray[i].RegisterOnClickAction(UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked, i + 1);
                propArray[i].SetStarVisibility(true);
            }
        }

        StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig theConfigOfRecentStarMark
            = StarMarkAndResonanceConfigManager.GetEquipmentStarConfigWithTotalStarNum(recentTotalEquipmentStarMark);
        recentStarMarkEffectLabel.text = AssembleEffectString(theConfigOfRecentStarMark);
        recentStarMarkRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.装备总星数达到_), theConfigOfRecentStarMark.totalStarNeeded);
        // The next config is looked up by level number, one above the current config's level.
        StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig theConfigOfNextStarMark
            = StarMarkAndResonanceConfigManager.GetEquipmentStarConfig(theConfigOfRecentStarMark.starMarkLevel + 1);
        nextStarMarkEffectLabel.text = AssembleEffectString(theConfigOfNextStarMark);
        nextStarMarkRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.装备总星数达到_), theConfigOfNextStarMark.totalStarNeeded);
        totalStarNumLabel.text = recentTotalEquipmentStarMark.ToString();
    }

    string AssembleEffectString(StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig targetStarMarkConfig)
    {
        // The effect is shown as a multiplier of 1 + attributePercentageUp, so 0.15 becomes 1.15.
        return string.Format(
            LSCManager.GetLS(LSInfo.Lv_装备全属性x_),targetStarMarkConfig.starMarkLevel,targetStarMarkConfig.totalStarNeeded,HelperTools.TranslateDoubleToGString(1 + targetStarMarkConfig.attributePercentageUp));
    }
    
    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The int parameter is ignored; it exists only so the method fits the click action signature
    /// used by RegisterOnClickAction.
    /// </summary>
    void PopUpTauntMessage(int forgetIt)
    {
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.这个位置没有装备), LSCManager.GetLS(LSInfo.快去装备吧));
    }
}
