/*
 * Fills the rule panel from the player's realm and rule data. ApplyInfo reads the current and next
 * realm configs, sets labels, the realm sprite, stars and per-rule entries, and picks the active
 * or gray upgrade button. Button handlers send realm requests behind a wait panel and open or
 * close the rule popup held in thePopUp.
 */
using UnityEngine;

/// <summary>
/// 头顶上的法则
/// </summary>
public class RulePanel : MonoBehaviour {
	public UISprite realmNameSprite;
	public GameObject[] realmStars;
	public UILabel realmNameLabel;
	public UILabel upgradeRealmRequirementLabel;
	public UILabel realmAttributeLabel;

	public GameObject upgradeRealmBtn;
	public GameObject upgradeRealmBtn_Gray;

	public RulePanelSingleRuleProp[] ruleProps;

	public RulePanelUpgradeRulePopUp thePopUp = null;

	public void ApplyInfo() {
		RuleAndRealmConfigManager.RealmConfig recentRealmInfo
			= RuleAndRealmConfigManager.GetRealmConfig(GameData.Instance.playerInfo.rulesInfo.realmLevel);

		RuleAndRealmConfigManager.RealmConfig nextRealmInfo
			= RuleAndRealmConfigManager.GetRealmConfig(GameData.Instance.playerInfo.rulesInfo.realmLevel + 1);

		realmNameLabel.text = recentRealmInfo.realmName;
		upgradeRealmRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要_个法则到达_级), nextRealmInfo.ruleNumNeeded, nextRealmInfo.ruleLevelNeeded);
		realmAttributeLabel.text = LSCManager.GetLS(LSInfo.全属性)+"x" + HelperTools.TranslateFloatToGString(1 + recentRealmInfo.attributeValue) +"\n"+
			LSCManager.GetLS(LSInfo.生命)+"x" + HelperTools.TranslateFloatToGString(1 + recentRealmInfo.attributeValue);

		// Realm levels are grouped in fives starting at level 1: level 0 gives RealmLv1, levels 1
		// to 5 give RealmLv2, and level 6 gives RealmLv3.
		realmNameSprite.spriteName = "RealmLv" + (((recentRealmInfo.realmLevel + 4) / 5) + 1).ToString();

		for (int i = 0; i < realmStars.Length; i++) {
			realmStars[i].SetActive(recentRealmInfo.starNum > i);
		}

		// Rule entries beyond the player's rule count are left untouched and keep whatever they
		// showed before.
		for (int i = 0; i < ruleProps.Length; i++) {
			if (i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count) {
				ruleProps[i].ApplyInfo(GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i]);
			}
		}

		// 判断是否达到下一境界
		if (GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade()) {
			upgradeRealmBtn.SetActive(true);
			upgradeRealmBtn_Gray.SetActive(false);
		} else {
			upgradeRealmBtn.SetActive(false);
			upgradeRealmBtn_Gray.SetActive(true);

			// These checks only overwrite the requirement text, and the reborn check runs second,
			// so its text wins when both hold.
			if (nextRealmInfo.playerRebornTimesNeeded < 0) {
				upgradeRealmRequirementLabel.text = "暂不开放";
			}

			if (GameData.Instance.playerInfo.rebornTimes < nextRealmInfo.playerRebornTimesNeeded) {
				upgradeRealmRequirementLabel.text = string.Format("转生{0}次", nextRealmInfo.playerRebornTimesNeeded);
			}
		}
	}

	// 境界升级按钮按下
	public void OnLevelUpRealmBtnClicked() {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRealmLevelUp();
	}

	/// <summary>
	/// thePopUp starts null, so it must be assigned before this method or OnSingleRulePropClicked
	/// runs.
	/// </summary>
	public void OnLevelUpRuleServerResponse() {
		thePopUp.OnCloseBtnClicked();
	}

	public void OnSingleRulePropClicked(C_SingleRuleInfo inputInfo) {
		thePopUp.PopUp(inputInfo);
	}

	// 返回
	public void OnReturnBtnClicked() {
		UIMain.Instance.ReturnToLastUIState();
	}
}
