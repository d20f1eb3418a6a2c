/*
 * Fills one talent row from a C_TalentSkill and its configs, and turns the row's lock and level-up
 * buttons into server requests. ApplyInfo caches the skill so the handlers know its ID and lock
 * state, and both handlers go through the panel's activated-page check first.
 */
using UnityEngine;

public class TalentTemplateProp : MonoBehaviour
{
	public UISprite talentIcon;

	public UILabel talentNameLabel;

	public UILabel talentLevelLabel;

	public UILabel talentInfoLabel;

	public UILabel talentCapacityLabel;

	public UILabel talentLevelUPConsumeLabel;

	public GameObject normalBack;
	public GameObject lockedBack;

	private C_TalentSkill talentSkillInfoCache;


	public GameObject canUpgradeRoot;

	public void ApplyInfo(C_TalentSkill inputTalentSkillInfo)
	{
		talentSkillInfoCache = inputTalentSkillInfo;
		TalentConfigManger.TalentConfig targetTalentConfig
			= TalentConfigManger.GetTalentConfig(inputTalentSkillInfo.ID);
		TalentConfigManger.TalentLevelConfig levelConfig
			= TalentConfigManger.GetTalentLevelConfig(inputTalentSkillInfo.level);

		talentIcon.spriteName = targetTalentConfig.icon;
		talentNameLabel.text = targetTalentConfig.talentName;

		talentLevelLabel.text = inputTalentSkillInfo.level.ToString();

		// The '|' in the description is replaced by the current value, primary plus growth for
		// each level past 1. With primary 5, growth 2 and level 3 that is 9; the next-level text
		// below uses level * growth + primary, which gives 11.
		talentInfoLabel.text = "·" + targetTalentConfig.talentDescript.Replace("|",((levelConfig.talentLevel - 1) * targetTalentConfig.attributeGrowth+ targetTalentConfig.primaryAttibutes).ToString());

		// At or above max level, the row shows a green "Max" and hides the upgrade part.
		if (inputTalentSkillInfo.level >= targetTalentConfig.maxLevel)
		{
			talentCapacityLabel.color = Color.green;

			talentCapacityLabel.text = "Max";

			canUpgradeRoot.SetActive(false);
		}
		else
		{
			talentCapacityLabel.color = Color.white;

			talentCapacityLabel.text = "·" + LSCManager.GetLS(LSInfo.下一级) + ":" + targetTalentConfig.talentDescript.Replace("|",(levelConfig.talentLevel * targetTalentConfig.attributeGrowth
				+ targetTalentConfig.primaryAttibutes).ToString());

			canUpgradeRoot.SetActive(true);

		}

		// The cost shown comes from the level config for the talent's current level.
		talentLevelUPConsumeLabel.text = HelperTools.TranslateDoubleToGString(levelConfig.talentLevelUpNeedCount);

		if (inputTalentSkillInfo.isLocked)
		{
			SetToLockedVersion();
		}
		else
		{
			SetToNormalVersion();
		}
	}

	public void SetToNormalVersion()
	{
		normalBack.SetActive(true);

		lockedBack.SetActive(false);
	}

	public void SetToLockedVersion()
	{
		normalBack.SetActive(false);

		lockedBack.SetActive(true);
	}

	public void OnLockUnlockBtnClicked()
	{

		if (UIMain.Instance.theTalentPanel.CheckRecentOperatingTalentSystemIsNotActivatedWarning())
		{
			GameMain.instance.EnterWaitServerPanel();

			// Sends 0 to unlock a locked talent and 1 to lock an unlocked one.
			NetSender.instance.SendTalentLock(talentSkillInfoCache.ID, talentSkillInfoCache.isLocked ? 0 : 1);
		}

	}

	public void OnStrengthenBtnClicked()
	{

		if (UIMain.Instance.theTalentPanel.CheckRecentOperatingTalentSystemIsNotActivatedWarning())
		{
			GameMain.instance.EnterWaitServerPanel();

			// Requests a single level up for this talent.
			NetSender.instance.SendTalentLevelUp(talentSkillInfoCache.ID, 1);
		}
	}
}
