/*
 * Shows one rule entry in the rule panel. ApplyInfo caches the rule data, fills the name, level
 * and effect labels, then UpdateCenterPart picks one center indicator. It first checks the
 * player's realm level against the next level's requirement, then counts the required talents
 * found in the recently activated talent system, then checks the player's fruit stock. Clicks pass
 * the cached rule to the rule panel.
 */
using UnityEngine;

/// <summary>
/// 单项法则prop
/// </summary>
public class RulePanelSingleRuleProp : MonoBehaviour {
	public UILabel ruleNameAndLevelLabel;
	public GameObject GreenPlus;
	public GameObject yellowPlus;
	public UILabel notAvailableLabel;
	public GameObject realmNotEnoughGO;
	public UILabel effectLabel;

	private C_SingleRuleInfo ruleInfoCache;

	public void ApplyInfo(C_SingleRuleInfo inputInfo) {
		// UpdateCenterPart and the click handler both read this cache, so it must be set first.
		ruleInfoCache = inputInfo;

		RuleAndRealmConfigManager.RuleConfig ruleInfo
			= RuleAndRealmConfigManager.GetRuleConfig(inputInfo.rule);

		ruleNameAndLevelLabel.text = ruleInfo.ruleName + "Lv" + inputInfo.level;

		UpdateCenterPart();

		RuleAndRealmConfigManager.RuleLevelConfig levelConfig
			= RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level);
		// The effect is shown as a multiplier, so an effectValue of 0.2 is displayed as x1.2 in
		// the helper's format.
		effectLabel.text = ruleInfo.attributeName+"x" +
			HelperTools.TranslateFloatToGString(1f+levelConfig.effectValue);
	}

	private void UpdateCenterPart() {
		// All four indicators are hidden first so that at most one stays visible when the entry is
		// re-applied.
		GreenPlus.SetActive(false);
		yellowPlus.SetActive(false);
		notAvailableLabel.gameObject.SetActive(false);
		realmNotEnoughGO.SetActive(false);

		RuleAndRealmConfigManager.RuleConfig ruleInfo
			= RuleAndRealmConfigManager.GetRuleConfig(ruleInfoCache.rule);

		RuleAndRealmConfigManager.RuleLevelConfig recentConfig
			= RuleAndRealmConfigManager.GetRuleLevelConfig(ruleInfoCache.level);
		RuleAndRealmConfigManager.RuleLevelConfig nextConfig
			= RuleAndRealmConfigManager.GetRuleLevelConfig(ruleInfoCache.level + 1);

		//判断是否因于境界未升级而法则达不到等级
		if (GameData.Instance.playerInfo.rulesInfo.realmLevel < nextConfig.upgradeNeedRealmLevel) {
			realmNotEnoughGO.SetActive(true);
		}
		//，是否可以升级等级
		else {
			int needTalentNum = ruleInfoCache.talentIdList.Count;
			int meetTalentNum = 0;
			for (int i = 0; i < ruleInfoCache.talentIdList.Count; i++) {
				// A null talent system skips the inner loop, so no talents count as met.
				C_TalentSystem recentTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);

				for (int j = 0; recentTalentSystem != null && j < recentTalentSystem.talentSkillList.Count; j++) {
					if (ruleInfoCache.talentIdList[i] == recentTalentSystem.talentSkillList[j].ID) {
						meetTalentNum++;
					}
				}
			}

			// 天赋足够
			if (meetTalentNum >= needTalentNum) {
				GreenPlus.SetActive(true);
			}
			//不足
			else {
				double fruitNum = GameData.Instance.playerInfo.GetItemNum(ruleInfo.levelUpNeedFruitID);
				// Each missing talent costs 10 fruits; for example, needing 3 and having 1
				// requires 20.
				double fruitNumNeed = (needTalentNum - meetTalentNum) * 10;

				// 可以花法则果实补足
				if (fruitNum >= fruitNumNeed) {
					yellowPlus.SetActive(true);
				}
				//连法则果实都不够补足
				else {
					notAvailableLabel.gameObject.SetActive(true);
					// Shows met over required talents, for example 1/3.
					notAvailableLabel.text = meetTalentNum.ToString() + "/" +
										needTalentNum.ToString();
				}
			}
		}
	}

	public void OnSingleRulePropClicked() {
		UIMain.Instance.theRulePanel.OnSingleRulePropClicked(ruleInfoCache);
	}

	public enum RulePropStatus {
		GreenPlus,
		YellowPlus,
		RuleNumNotEnough,
		RealmNotEnough,
	}
}
