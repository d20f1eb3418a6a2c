/*
 * Shows the before-and-after comparison popup after an equipment item or a retinue is raised,
 * ranked up or awakened. Each ApplyInfo overload finds the changed item in GameData's player info
 * and loads it as the "after" state. It then rebuilds a "before" copy by undoing the change and
 * passes both to the left and right RankRaiseItemDetail views. The change type picks the header
 * background and which unlock section is filled: enchant, skill (via SetEquipmentEnhanceInfo or
 * SetRetinueSkillInfo) or awake (inline). Both overloads start the attached Animation and set
 * inAnimation, so OnConfirmBtnClicked ignores clicks until OnAnimationFinished clears the flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class RankRaisePanel : MonoBehaviour 
{
	public GameObject rankTopBgObj;
	public GameObject raiseTopBgObj;
	public GameObject awakeTopBgObj;
	
	public UILabel combatPowerLabel;
	
	public RankRaiseItemDetail theLeftRankRaiseItemDetail;
	public RankRaiseItemDetail theRightRankRaiseItemDetail;
	
	/// <summary>
	/// Becomes true when an ApplyInfo call starts the panel animation and stays true until
	/// OnAnimationFinished runs; while it is true, the confirm button does nothing.
	/// </summary>
	private bool inAnimation = false;
	
	public GameObject unlockSkillRoot;
	public GameObject skillUnlockTitle;
	public GameObject skillUpgradeTitle;
	public UISprite unlockSkillIcon;
	public UILabel unlockSkillNameLabel;
	public UILabel unlockSkillDescriptionLabel;
	public UIScrollView unlockSkillScrollView;
	
	public GameObject unlockEnchanceRoot;
	public UISprite enhanceTypeIcon;
	public UILabel enhanceDescriptionLabel;
	
	public GameObject unlockAwakeRoot;
	public UILabel awakeSkillLabel;
	
	/// <summary>
	/// weaponChangeType 1, 2 and 3 activate raiseTopBgObj, rankTopBgObj and awakeTopBgObj
	/// respectively. Any other value leaves the headers untouched and compares the item against a
	/// blank C_Weapon.
	/// </summary>
	public void ApplyInfo(C_WeaponChange targetEquipment, int weaponChangeType)
	{
		C_Weapon formerEquipment = new C_Weapon();
		
		C_Weapon targetEquipmentInPlayerInfo = new C_Weapon();
		// Loads the player's weapon with the same ItemID through Copy. If several match, the last
		// one wins; if none match, the "after" state stays a freshly constructed C_Weapon.
		for(int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
		{
			if(targetEquipment.weaponID == GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID)
			{
				targetEquipmentInPlayerInfo.Copy(GameData.Instance.playerInfo.Weapons.Weapons[i]);
			}
		}
		
		if(weaponChangeType == 1)
		{
			raiseTopBgObj.SetActive(true);
			rankTopBgObj.SetActive(false);
			awakeTopBgObj.SetActive(false);
			
			formerEquipment.Copy(targetEquipmentInPlayerInfo);
			// Undoes the raise to rebuild the earlier state, e.g. raise 7 with deltaRaise 2 gives
			// a "before" raise of 5.
			formerEquipment.raise -= targetEquipment.deltaRaise;
			
			unlockEnchanceRoot.SetActive(false);
			unlockAwakeRoot.SetActive(false);
		}
		else if(weaponChangeType == 2)
		{
			raiseTopBgObj.SetActive(false);
			rankTopBgObj.SetActive(true);
			awakeTopBgObj.SetActive(false);
			
			formerEquipment.Copy(targetEquipmentInPlayerInfo);
			// Rank is not undone by arithmetic; it is restored from the formerRank sent with the
			// change.
			formerEquipment.rank = targetEquipment.formerRank;
			
			SetEquipmentEnhanceInfo(targetEquipmentInPlayerInfo, targetEquipment);
			
			unlockAwakeRoot.SetActive(false);
		}
		else if(weaponChangeType == 3)
		{
			raiseTopBgObj.SetActive(false);
			rankTopBgObj.SetActive(false);
			awakeTopBgObj.SetActive(true);
			
			formerEquipment.Copy(targetEquipmentInPlayerInfo);
			// The "before" copy is taken as exactly one awake level lower than the current one.
			formerEquipment.awakeLevel --;
			
			unlockSkillRoot.SetActive(false);
			unlockAwakeRoot.SetActive(true);
			unlockEnchanceRoot.SetActive(false);
			
			EquipmentConfigManger.EquipmentConfig tempEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetEquipmentInPlayerInfo.ItemID);
			// awakePowerIDList is indexed from zero while awakeLevel is used from 1, so level 1
			// reads index 0. This needs an awakeLevel of at least 1 after the awake.
			AwakePowerConfigManager.AwakePowerConfig tempAwakePowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(tempEquipmentConfig.awakePowerIDList[targetEquipmentInPlayerInfo.awakeLevel - 1]);
			awakeSkillLabel.text = tempAwakePowerConfig.GetDesc(true);
		}
		
		// The left view shows the rebuilt earlier state and the right view the current one; both
		// receive the change type.
		theLeftRankRaiseItemDetail.ApplyInfo(formerEquipment, weaponChangeType);
		theRightRankRaiseItemDetail.ApplyInfo(targetEquipmentInPlayerInfo, weaponChangeType);

		// The label shows the combat power of the current weapon alone, not a difference.
		combatPowerLabel.text = HelperTools.TranslateBigDecimalToGString(BattleLogic.CalculateSingleEquipmentBonus(targetEquipmentInPlayerInfo, false).battlePower);

		this.GetComponent<Animation>().Play();
		inAnimation = true;
		
		// This runs after every weapon branch, so the skill section is hidden for all weapon
		// change types.
		unlockSkillRoot.SetActive(false);
	}
	
	/// <summary>
	/// Follows the same flow as the weapon overload, with three differences: the lookup goes
	/// through retinueList by id, rank changes fill the skill section instead of the enchant one,
	/// and the detail views are called without the change type.
	/// </summary>
	public void ApplyInfo(C_RetinueChange result, int retinueChangeType) {
		C_Retinue formerRetinue = new C_Retinue();
		C_Retinue targetRetinueInPlayerInfo = new C_Retinue();
		for(int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if(result.id == GameData.Instance.playerInfo.retinueList[i].ItemID)
			{
				targetRetinueInPlayerInfo.Copy(GameData.Instance.playerInfo.retinueList[i]);
			}
		}
		
		if(retinueChangeType == 1)
		{
			raiseTopBgObj.SetActive(true);
			rankTopBgObj.SetActive(false);
			awakeTopBgObj.SetActive(false);
			
			formerRetinue.Copy(targetRetinueInPlayerInfo);
			formerRetinue.raise -= result.deltaRaise;
			
			unlockSkillRoot.SetActive(false);
			unlockAwakeRoot.SetActive(false);
		}
		else if(retinueChangeType == 2)
		{
			raiseTopBgObj.SetActive(false);
			rankTopBgObj.SetActive(true);
			awakeTopBgObj.SetActive(false);
			
			formerRetinue.Copy(targetRetinueInPlayerInfo);
			formerRetinue.rank = result.formerRank;
			
			SetRetinueSkillInfo(targetRetinueInPlayerInfo);
			
			unlockAwakeRoot.SetActive(false);
		}
		else if(retinueChangeType == 3)
		{
			raiseTopBgObj.SetActive(false);
			rankTopBgObj.SetActive(false);
			awakeTopBgObj.SetActive(true);
			
			formerRetinue.Copy(targetRetinueInPlayerInfo);
			formerRetinue.awakeLevel --;
			
			unlockSkillRoot.SetActive(false);
			unlockAwakeRoot.SetActive(true);
			
			RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(targetRetinueInPlayerInfo.ItemID);
			AwakePowerConfigManager.AwakePowerConfig tempAwakePowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(tempConfig.awakePowerIDList[targetRetinueInPlayerInfo.awakeLevel - 1]);
			awakeSkillLabel.text = tempAwakePowerConfig.GetDesc(true);
		}
		
		// The enchant section is hidden for retinues whatever the change type.
		unlockEnchanceRoot.SetActive(false);
		
		theLeftRankRaiseItemDetail.ApplyInfo(formerRetinue);
		theRightRankRaiseItemDetail.ApplyInfo(targetRetinueInPlayerInfo);
		
		combatPowerLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinueInPlayerInfo, false).battlePower);

		this.GetComponent<Animation>().Play();
		inAnimation = true;
	}
	
	/// <summary>
	/// Shows the enchant section only when the change carries an enchant. The last entry of
	/// enchantList takes priority, e.g. a list of three shows index 2; newEnchantInfo is used only
	/// when the list is empty.
	/// </summary>
	public void SetEquipmentEnhanceInfo(C_Weapon targetWeapon, C_WeaponChange weaponChange)
	{
		if(weaponChange.enchantList.Count > 0 || weaponChange.newEnchantInfo != null)
		{
			unlockEnchanceRoot.SetActive(true);
			
			if(weaponChange.enchantList.Count > 0)
			{
				EquipmentConfigManger.EquipmentEnchantConfig tempActiveSkillConfig = EquipmentConfigManger.GetEquipmentEnchantConfig(weaponChange.enchantList[weaponChange.enchantList.Count - 1].type);
				enhanceTypeIcon.spriteName = tempActiveSkillConfig.icon;
				enhanceDescriptionLabel.text = weaponChange.enchantList[weaponChange.enchantList.Count - 1].GetChineseString();
			}
			else
			{
				EquipmentConfigManger.EquipmentEnchantConfig tempActiveSkillConfig = EquipmentConfigManger.GetEquipmentEnchantConfig(weaponChange.newEnchantInfo.type);
				enhanceTypeIcon.spriteName = tempActiveSkillConfig.icon;
				enhanceDescriptionLabel.text = weaponChange.newEnchantInfo.GetChineseString();				
			}
		}
		else
		{
			unlockEnchanceRoot.SetActive(false);
		}
	}
	
	/// <summary>
	/// Fills the skill section for the retinue's new rank by checking in a fixed order: active
	/// skill unlock, active skill advance, then unlock and advance for passive slots 0, 1 and 2.
	/// The first rank match wins. Unlock matches show the unlock title; advance matches show the
	/// upgrade title and add an "II" suffix to the name. Afterwards, any peak passive skill
	/// unlocked at the same rank is appended.
	/// </summary>
	private void SetRetinueSkillInfo(C_Retinue targetRetinue)
	{
		// Returns the description scroll view to its start before new text is set.
		unlockSkillScrollView.ResetPosition();
		RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		if(targetRetinue.rank == tempConfig.retinueActiveSkill.SkillUnlockRank)
		{
			unlockSkillRoot.SetActive(true);
			// Level 1 of the active skill is the unlocked form; the advance branch below asks for
			// level 2.
			RetinueSkillConfigManager.RetinueActiveSkillConfig tempActiveSkillConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(tempConfig.retinueActiveSkill.SkillID, 1);
			unlockSkillIcon.spriteName = tempActiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempActiveSkillConfig.skillName;
			unlockSkillDescriptionLabel.text = tempActiveSkillConfig.skillDescription;
			
			skillUnlockTitle.SetActive(true);
			skillUpgradeTitle.SetActive(false);
		}
		else if(targetRetinue.rank == tempConfig.retinueActiveSkill.skillAdvanceRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinueActiveSkillConfig tempActiveSkillConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(tempConfig.retinueActiveSkill.SkillID, 2);
			unlockSkillIcon.spriteName = tempActiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempActiveSkillConfig.skillName + "II";
			unlockSkillDescriptionLabel.text = tempActiveSkillConfig.skillDescription;
			
			skillUnlockTitle.SetActive(false);
			skillUpgradeTitle.SetActive(true);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[0].SkillUnlockRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[0].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name;
			// The config description holds a "|" placeholder that is replaced by the skill's
			// value; advance branches substitute advancedValue instead.
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.value.ToString());
			
			skillUnlockTitle.SetActive(true);
			skillUpgradeTitle.SetActive(false);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[0].skillAdvanceRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[0].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name + "II";
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.advancedValue.ToString());
			
			skillUnlockTitle.SetActive(false);
			skillUpgradeTitle.SetActive(true);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[1].SkillUnlockRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[1].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name;
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.value.ToString());
			
			skillUnlockTitle.SetActive(true);
			skillUpgradeTitle.SetActive(false);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[1].skillAdvanceRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[1].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name + "II";
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.advancedValue.ToString());
			
			skillUnlockTitle.SetActive(false);
			skillUpgradeTitle.SetActive(true);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[2].SkillUnlockRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[2].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name;
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.value.ToString());
			
			skillUnlockTitle.SetActive(true);
			skillUpgradeTitle.SetActive(false);
		}
		else if(targetRetinue.rank == tempConfig.retinuePassiveSkill[2].skillAdvanceRank)
		{
			unlockSkillRoot.SetActive(true);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[2].SkillID);
			unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
			unlockSkillNameLabel.text = tempPassiveSkillConfig.name + "II";
			unlockSkillDescriptionLabel.text = tempPassiveSkillConfig.description.Replace("|", tempPassiveSkillConfig.advancedValue.ToString());
			
			skillUnlockTitle.SetActive(false);
			skillUpgradeTitle.SetActive(true);
		}
		else
		{
			// This branch is reached only after all eight checks fail, and those checks read
			// retinuePassiveSkill[0] through [2], so the config needs three passive entries.
			unlockSkillRoot.SetActive(false);
		}
		
		
		// Records which peak slot (0, 1 or 2) supplied the peak skill. It also serves as the
		// passive skill index shown when no section was filled above.
		int replaceSlotIndex = -1;
		
		List<PeakConfigManager.PeakPassiveSkillConfig> tempPeakPassiveSkills = new List<PeakConfigManager.PeakPassiveSkillConfig>();
		// peakPassiveSkills[0] is always read; slots 1 and 2 are read only when the earlier slots
		// have no config for this rank.
		tempPeakPassiveSkills.AddRange(PeakConfigManager.GetPeakPSkillConfigs(tempConfig.peakPassiveSkills[0]));
		PeakConfigManager.PeakPassiveSkillConfig tempSkill = null;
		
		// Within a slot, the last config whose unlockNeedRank equals the rank is the one kept.
		foreach(PeakConfigManager.PeakPassiveSkillConfig aSkill in tempPeakPassiveSkills)
		{
			if(targetRetinue.rank ==  aSkill.unlockNeedRank)
			{
				tempSkill = aSkill;
			}
		}
		
		if(tempSkill != null)
		{
			replaceSlotIndex = 0;
		}
		else
		{
			tempPeakPassiveSkills = new List<PeakConfigManager.PeakPassiveSkillConfig>();
			tempPeakPassiveSkills.AddRange(PeakConfigManager.GetPeakPSkillConfigs(tempConfig.peakPassiveSkills[1]));
			
			foreach(PeakConfigManager.PeakPassiveSkillConfig aSkill in tempPeakPassiveSkills)
			{
				if(targetRetinue.rank ==  aSkill.unlockNeedRank)
				{
					tempSkill = aSkill;
				}
			}
			
			if(tempSkill != null)
			{
				replaceSlotIndex = 1;
			}
			else
			{
				tempPeakPassiveSkills = new List<PeakConfigManager.PeakPassiveSkillConfig>();
				tempPeakPassiveSkills.AddRange(PeakConfigManager.GetPeakPSkillConfigs(tempConfig.peakPassiveSkills[2]));
				
				foreach(PeakConfigManager.PeakPassiveSkillConfig aSkill in tempPeakPassiveSkills)
				{
					if(targetRetinue.rank ==  aSkill.unlockNeedRank)
					{
						tempSkill = aSkill;
					}
				}
				
				if(tempSkill != null)
				{
					replaceSlotIndex = 2;
				}
			}
		}
		
		if(tempSkill != null)
		{
			// If no rank-based entry was shown, the passive skill in the same slot is shown as its
			// "III" upgrade with an empty description, so the peak text below stands alone.
			if(!unlockSkillRoot.activeSelf)
			{
				unlockSkillRoot.SetActive(true);
				skillUnlockTitle.SetActive(false);
				skillUpgradeTitle.SetActive(true);
				
				RetinueSkillConfigManager.RetinuePassiveSkillConfig tempPassiveSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(tempConfig.retinuePassiveSkill[replaceSlotIndex].SkillID);
				unlockSkillIcon.spriteName = tempPassiveSkillConfig.icon;
				unlockSkillNameLabel.text = (tempPassiveSkillConfig.name + "III");
				unlockSkillDescriptionLabel.text = string.Empty;
			}

			// The peak text is appended rather than assigned, so it follows any description set
			// above; [B400FF] and [-] colour the heading in the label markup.
			unlockSkillDescriptionLabel.text += ("\n[B400FF]" + LSCManager.GetLS(LSInfo.巅峰) + "：[-]\n" + tempSkill.desc);			
		}
		
	}
	
	/// <summary>
	/// Clicks are ignored while the result animation runs, so the popup cannot be closed
	/// mid-animation.
	/// </summary>
	public void OnConfirmBtnClicked()
	{
		if(inAnimation)
		{
			return;
		}
		
		UIMain.Instance.ReturnToLastUIState();
	}
	
	/// <summary>
	/// Clears the flag that blocks OnConfirmBtnClicked; unless this is called, the panel can never
	/// be confirmed.
	/// </summary>
	public void OnAnimationFinished() {
		inAnimation = false;
	}
}
