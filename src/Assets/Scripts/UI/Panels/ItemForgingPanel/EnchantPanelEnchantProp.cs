/*
 * Shows one enchant slot of a weapon. It appears locked, with no icon and no click collider, when
 * the weapon's rank is below the rank HelperTools gives for that slot, and otherwise shows the
 * enchant's icon and text. While tempWeaponEnchant holds a weaponID above zero, the slot whose
 * slotNo matches the pending enchant ID also shows an arrow with the new icon and text beside the
 * current ones. EnchantPanel calls ApplyInfo for each slot and then either the highlight method or
 * the normal method.
 */
using UnityEngine;

public class EnchantPanelEnchantProp : MonoBehaviour
{
	public int slotNo;
	public UISprite enchantTypeIcon;
	public GameObject enchantTypeIconBack;
	public GameObject lockedMark;
	public UILabel descriptionLabel;

	public GameObject ArrowRoot;
	public UISprite newEnchantTypeIcon;
	public UILabel newDescriptionLabel;

	public GameObject highLightGO;
	
	public void ApplyInfo(int targetSlot, C_Weapon inputWeapon)
	{

		EquipmentConfigManger.EquipmentConfig theConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);

		int rankNeeded = HelperTools.GetRankNeededForTargetEnchantSlot(targetSlot);

		if (inputWeapon.rank >= rankNeeded)
		{
			SetToUnlockedVersion();

			C_WeaponEnchantInfo theWeaponEnchantInfo = inputWeapon.GetEnchantInfo(targetSlot);
			EquipmentConfigManger.EquipmentEnchantConfig theEnchantTypeConfig = EquipmentConfigManger.GetEquipmentEnchantConfig(theWeaponEnchantInfo.type);
			enchantTypeIcon.spriteName = theEnchantTypeConfig.icon;

			ArrowRoot.SetActive(false);

			//if the wished slot is the locked enchant , show the special version , to tell the player that select the wright enchant
			if (GameData.Instance.playerInfo.tempWeaponEnchant.weaponID > 0)
			{
				if (slotNo == GameData.Instance.playerInfo.tempWeaponEnchant.enchantInfo.ID)
				{
					descriptionLabel.text = theWeaponEnchantInfo.GetChineseString();

					ArrowRoot.SetActive(true);
					newEnchantTypeIcon.spriteName = EquipmentConfigManger.GetEquipmentEnchantConfig(GameData.Instance.playerInfo.tempWeaponEnchant.enchantInfo.type).icon;
					newDescriptionLabel.text = GameData.Instance.playerInfo.tempWeaponEnchant.enchantInfo.GetChineseString();
				}
				else
				{
					// Other slots get the weapon config's effect range appended in gray as
					// percentages with one decimal, e.g. 0.05 and 0.15 give (5.0% - 15.0%).
					descriptionLabel.text = theWeaponEnchantInfo.GetChineseString() + string.Format("[808080]({0}% - {1}%)", (theConfig.enchantEffectPerfentageFloor * 100f).ToString("f1"), (theConfig.enchantEffectPercentageCeiling * 100f).ToString("f1"));
				}
			}
			else
			{
				descriptionLabel.text = theWeaponEnchantInfo.GetChineseString() + string.Format("[808080]({0}% - {1}%)", (theConfig.enchantEffectPerfentageFloor * 100f).ToString("f1"), (theConfig.enchantEffectPercentageCeiling * 100f).ToString("f1"));
			}

		}
		else
		{
			SetToLockedVersion();
			// Locked slots are also forced to the normal look, so no highlight or animation is
			// left over from an earlier weapon.
			SetToNormalVersion();
		}
	}

	void SetToUnlockedVersion()
	{
		enchantTypeIcon.gameObject.SetActive(true);
		enchantTypeIconBack.SetActive(true);
		lockedMark.SetActive(false);
		GetComponent<Collider>().enabled = true;
	}

	void SetToLockedVersion()
	{
		enchantTypeIcon.gameObject.SetActive(false);
		enchantTypeIconBack.SetActive(false);
		lockedMark.SetActive(true);
		descriptionLabel.text = string.Empty;

		ArrowRoot.SetActive(false);

		GetComponent<Collider>().enabled = false;
	}

	public void SetToHighlightVersion()
	{
		highLightGO.SetActive(true);
		GetComponent<Animation>().Play();
	}

	public void SetToNormalVersion()
	{
		highLightGO.SetActive(false);
		GetComponent<Animation>().Stop();
		// Stopping the Animation leaves the transform as it was last sampled, so the scale is
		// reset to 1 explicitly.
		transform.localScale = new Vector3(1f, 1f, 1f);
	}
}
