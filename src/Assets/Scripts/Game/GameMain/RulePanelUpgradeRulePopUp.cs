/*
 * Shows the upgrade popup for one rule. PopUp caches the rule info and fills in the current and
 * next effect values, the required realm and the rule's talents. It then chooses between the
 * all-talents-met state and the shortfall state, which offers a fruit or diamond upgrade. The
 * three upgrade handlers later read the cached info and the stored shortfall count. Each enters
 * the wait panel and sends a level-up request with its own mode value. Closing plays an animation,
 * and the object is deactivated only when that animation finishes.
 */
using UnityEngine;

/// <summary>
/// 法则升级弹出panel
/// </summary>
public class RulePanelUpgradeRulePopUp : UIBasePopUpPanel {
	public UILabel ruleNameLabel;
	public UILabel ruleNameAndLevelLabel;
	public UILabel recentAttributeLabel;
	public UILabel nextAttributeLabel;
	public UILabel needRealmNameLabel;
	public GameObject[] needRealmStars;

	public UILabel recentTalentStateLabel_Left;
	public UILabel recentTalentStateLabel_Right;
	public UIScrollView theRecentTalentStateScrollView;

	public GameObject talentNotEnoughRoot;
	public UILabel talentNumLabel;

	public GameObject talentEnoughRoot;
	//天赋果实
	public UISprite fruitIcon;
	public UILabel fruitNumLabel;

	public GameObject fruitNotEnoughRoot;
	public GameObject fruitEnoughRoot;

	public UILabel diamondCostLabel;

	public GameObject diamondUpgradeBtn;
	public GameObject diamondUpgradeBtn_Gray;

	/// <summary>
	/// Set by PopUp, and the upgrade handlers read its rule, so they rely on PopUp having run
	/// first.
	/// </summary>
	private C_SingleRuleInfo infoCache;

	/// <summary>
	/// Written only in the shortfall branch of PopUp, so it keeps its old value when all talents
	/// are met.
	/// </summary>
	private int notMeetTalentNum;

	public void PopUp(C_SingleRuleInfo inputInfo) {
		infoCache = inputInfo;

		gameObject.SetActive(true);
		PlayPopUpAnimation();

		RuleAndRealmConfigManager.RuleConfig ruleInfo
			= RuleAndRealmConfigManager.GetRuleConfig(inputInfo.rule);

		RuleAndRealmConfigManager.RuleLevelConfig recentConfig
			= RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level);
		RuleAndRealmConfigManager.RuleLevelConfig nextConfig
			= RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level + 1);

		ruleNameLabel.text = ruleInfo.ruleName;
		ruleNameAndLevelLabel.text = ruleInfo.ruleName + "Lv" + inputInfo.level;
		// Effect values are shown as multipliers, so an effectValue of 0.2 prints as x1.2.
		recentAttributeLabel.text = ruleInfo.attributeName + "x" + (1f + recentConfig.effectValue);
		nextAttributeLabel.text = ruleInfo.attributeName + "x" + (1f + nextConfig.effectValue);

		//必须境界
		RuleAndRealmConfigManager.RealmConfig needRealmConfig
			= RuleAndRealmConfigManager.GetRealmConfig(nextConfig.upgradeNeedRealmLevel);
		needRealmNameLabel.text = needRealmConfig.realmName;
		for (int i = 0; i < needRealmStars.Length; i++) {
			needRealmStars[i].gameObject.SetActive(i < needRealmConfig.starNum);
		}

		string theLeftString = string.Empty;
		string theRightString = string.Empty;

		int meetTalentNum = 0;
		int needTalentNum = inputInfo.talentIdList.Count;
		for (int i = 0; i < inputInfo.talentIdList.Count; i++) {
			TalentConfigManger.TalentConfig tmpConfig
				= TalentConfigManger.GetTalentConfig(inputInfo.talentIdList[i]);

			//跟踪他否激活
			bool isActivated = false;
			// A required talent counts as met when its ID appears in the skill list of the
			// currently activated talent system.
			C_TalentSystem recentTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
			for (int j = 0; j < recentTalentSystem.talentSkillList.Count; j++) {
				if (recentTalentSystem.talentSkillList[j].ID == inputInfo.talentIdList[i]) {
					isActivated = true;
					meetTalentNum++;
				}
			}

			// Names use NGUI color tags, gray when inactive and green when active. Even indexes go
			// to the left column and odd ones to the right, each followed by a blank line.
			string tmpString = (isActivated == false ? "[808080]" : "[00FF00]") + tmpConfig.talentName;
			if (i % 2 == 0) {
				theLeftString = theLeftString + tmpString + "\n\n";
			} else {
				theRightString = theRightString + tmpString + "\n\n";
			}
		}

		recentTalentStateLabel_Left.text = theLeftString;
		recentTalentStateLabel_Right.text = theRightString;
		// Scrolling is reset so the rebuilt list is shown from its start.
		theRecentTalentStateScrollView.ResetPosition();

		//判断是否满足要求
		if (meetTalentNum >= needTalentNum) {
			// An empty talent list gives 0 >= 0 and lands here, which hides the fruit cost and
			// grays out the diamond button.
			talentNotEnoughRoot.SetActive(false);
			talentNumLabel.text = string.Empty;
			talentEnoughRoot.SetActive(true);

			diamondUpgradeBtn.SetActive(false);
			diamondUpgradeBtn_Gray.SetActive(true);

			fruitIcon.gameObject.SetActive(false);
			fruitNumLabel.text = string.Empty;
			fruitEnoughRoot.SetActive(false);
			fruitNotEnoughRoot.SetActive(true);
		} else {
			talentNotEnoughRoot.SetActive(true);
			talentNumLabel.text = meetTalentNum.ToString() + "/" + needTalentNum.ToString();
			talentEnoughRoot.SetActive(false);

			diamondUpgradeBtn.SetActive(true);
			diamondUpgradeBtn_Gray.SetActive(false);

			fruitIcon.gameObject.SetActive(true);
			fruitIcon.spriteName = ItemConfigManager.GetItemConfig(ruleInfo.levelUpNeedFruitID).icon;
			double fruitNumInPack = GameData.Instance.playerInfo.GetItemNum(ruleInfo.levelUpNeedFruitID);
			// Each missing talent costs 10 fruits: with 3 required talents and 1 active,
			// notMeetTalentNum is 2 and the label reads owned/20.
			notMeetTalentNum = needTalentNum - meetTalentNum;

			fruitNumLabel.text =
				HelperTools.TranslateDoubleToGString(fruitNumInPack)
				+ "/" +
				(notMeetTalentNum * 10);

			//达到升级要求
			if (fruitNumInPack >= notMeetTalentNum * 10) {
				fruitEnoughRoot.SetActive(true);
				fruitNotEnoughRoot.SetActive(false);
			}
			//不够
			else {
				fruitEnoughRoot.SetActive(false);
				fruitNotEnoughRoot.SetActive(true);
			}

			RechargeConfigManager.VipConfig vipConfig
				= RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
			RechargeConfigManager.ConsumeConfig consumeConfig
				= RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes + 1);
			// The per-talent price comes from the consume config for the next reborn-stone
			// purchase count and is multiplied by the number of missing talents.
			diamondCostLabel.text = (consumeConfig.fruitPrice * notMeetTalentNum).ToString();
		}
	}

	public void OnCloseBtnClicked() {
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished() {
		// Deactivation waits for the close animation, which OnCloseBtnClicked starts.
		gameObject.SetActive(false);
	}

	public void OnRuleLevelUpBtnClicked() {
		GameMain.instance.EnterWaitServerPanel();
		// Mode 0 is the plain upgrade, while the fruit and diamond paths send 1 and 2 only after a
		// confirmation box.
		NetSender.instance.SendRuleLevelUp(infoCache.rule, 0);
	}

	public void OnRuleForceLevelUpBtnClicked() {
		// The text shows the missing count and its fruit cost, and the request is sent only if the
		// box calls back into OnRuleForceLevelUpBtnClickedImpl.
		string theString = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_个法则果实来强制升级这项法则后略), notMeetTalentNum, (notMeetTalentNum * 10));
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), theString, OnRuleForceLevelUpBtnClickedImpl);
	}

	private void OnRuleForceLevelUpBtnClickedImpl() {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRuleLevelUp(infoCache.rule, 1);
	}

	public void OnDiamondBuyBtnClicked() {
		//判断次数
		RechargeConfigManager.VipConfig vipConfig
			= RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

		// The cost uses the same formula as diamondCostLabel in PopUp: the fruit price for the
		// next reborn-stone purchase count times notMeetTalentNum.
		RechargeConfigManager.ConsumeConfig consumeConfig
			= RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes + 1);

		// 次数足够
		if (vipConfig.ruleForceUpgradeTimes > GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes) {
			//判断钻石是否足够
			int diamondNeed = consumeConfig.fruitPrice * notMeetTalentNum;

			// 足够
			if (GameData.Instance.playerInfo.Diamond >= diamondNeed) {
				// The remaining daily uses shown are the VIP allowance minus
				// ruleBuyTimesChallengeInfo.buyTimes, which the enclosing check keeps above zero.
				string theString = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_钻石来强中间都是废话今日剩余补足次数_), notMeetTalentNum, diamondNeed, (vipConfig.ruleForceUpgradeTimes - GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes));
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), theString, OnDiamondBuyBtnImpl);
			}
			// 不足
			else {
				// Only the missing diamond amount is passed on.
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(diamondNeed - GameData.Instance.playerInfo.Diamond);
			}
		}
		//  次数不足
		else {
			//--->>>弹出提示VIP不够界面(request a new VIP level)
			int newLevel = RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel(vipConfig.ruleForceUpgradeTimes);

			// 更高级别的VIP可以提供更多的购买次数
			if (newLevel > 0) {
				// A result above 0 is taken as a VIP level with a larger allowance; 0 or less
				// falls through to the single-button notice.
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(newLevel);
			}
			//还有别的因素导致，比如摇钱树已用完
			else {
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.每日购买转生石次数已用尽));
			}
		}
	}

	private void OnDiamondBuyBtnImpl() {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRuleLevelUp(infoCache.rule, 2);
	}
}
