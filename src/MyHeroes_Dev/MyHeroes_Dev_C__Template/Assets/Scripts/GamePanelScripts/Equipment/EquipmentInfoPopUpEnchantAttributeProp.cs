/*
 * Shows one weapon enchant slot in the equipment pop-up by comparing the weapon's rank with the
 * slot's required rank. It then shows either the locked or the unlocked widgets, and for a filled
 * slot sets the icon and a description ending in the configured effect range.
 */
using UnityEngine;

public class EquipmentInfoPopUpEnchantAttributeProp : MonoBehaviour 
{
	public UISprite enchantTypeIcon;
	public GameObject lockedMark;
	public UILabel enchantDescriptionLabel;
	public GameObject enchantDescriptionLockedVersion;
	
	public void ApplyInfo( int slotNo  , C_Weapon targetWeapon )
	{
		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig( targetWeapon.ItemID );
		
		float enchantEffectPercentageFloor = equipmentConfig.enchantEffectPerfentageFloor;
		float enchantEffectPercentageCeiling = equipmentConfig.enchantEffectPercentageCeiling;
		
		int rankNeededToUnlockSlot = HelperTools.GetRankNeededForTargetEnchantSlot(slotNo);
		
		// A slot opens once the weapon's rank reaches the required rank, so equal ranks count as
		// unlocked.
		if (targetWeapon.rank >= rankNeededToUnlockSlot)
		{
			SetToUnlocked();
			
			C_WeaponEnchantInfo enchantInfo = targetWeapon.GetEnchantInfo( slotNo);
 			// An ID of zero or less means the slot holds no enchant, so only placeholder text is
 			// set.
 			if (enchantInfo.ID > 0)
			{
				EquipmentConfigManger.EquipmentEnchantConfig enchantConfig =  EquipmentConfigManger.GetEquipmentEnchantConfig( enchantInfo.type );
			

				// Config values are fractions, so a floor of 0.05 and a ceiling of 0.15 give
				// "(5.0% - 15.0%)" after an NGUI colour tag.
				string percentageString = string.Format("[808080]({0}% - {1}%)" , (enchantEffectPercentageFloor*100).ToString("f1") , (enchantEffectPercentageCeiling*100).ToString("f1"));
				enchantTypeIcon.spriteName = enchantConfig.icon;
				enchantDescriptionLabel.text = enchantInfo.GetChineseString() + percentageString;
			}
			else
			{
				enchantDescriptionLabel.text = "是不是旧号是不是旧号";
			}
		}
		else
		{
			SetToLocked();
		}
	}
	
	
	/// <summary>
	/// SetToLocked and SetToUnlocked switch the same four widgets in opposite ways.
	/// </summary>
	public void SetToLocked()
	{
		enchantTypeIcon.gameObject.SetActive(false);
		lockedMark.SetActive(true);
		
		enchantDescriptionLabel.gameObject.SetActive(false);
		enchantDescriptionLockedVersion.SetActive(true);
	}
	
	public void SetToUnlocked()
	{
		enchantTypeIcon.gameObject.SetActive(true);
		lockedMark.SetActive(false);
		
		enchantDescriptionLabel.gameObject.SetActive(true);
		enchantDescriptionLockedVersion.SetActive(false);
	}
	
}
