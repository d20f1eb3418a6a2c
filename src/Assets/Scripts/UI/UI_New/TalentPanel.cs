/*
 * Drives the talent screen. ApplyInfo reads one talent page (a C_TalentSystem) and rebuilds the
 * whole view from it: the reset diamond cost and returned points, the cost of the next new talent,
 * tab highlights and button states, and one cloned TalentTemplateProp row per talent. Changing
 * RecentSelectingTabNum or calling RefreshScreen reruns ApplyInfo with the page for the selected
 * tab. Handlers that change talents first pass
 * CheckRecentOperatingTalentSystemIsNotActivatedWarning, which requires the selected tab to be the
 * activated page; they then open the wait panel and send a request through NetSender. ApplyInfo
 * caches allTalentIsLocked and resetTalentDiamondCost, and the reset handler and its confirmation
 * text read them later.
 */
using UnityEngine;
using System.Collections.Generic;

public class TalentPanel : MonoBehaviour
{
	public UILabel talentPtCountLabel;

	public GameObject resetTalentBtnNormal;

	public GameObject resetTalentBtnGray;

	/// <summary>
	/// Set by ApplyInfo. It is also true for a page with no talents, because a locked count of 0
	/// equals a list count of 0, so the reset button then shows the all-locked message.
	/// </summary>
	private bool allTalentIsLocked = false;

	public GameObject resetTalentDiamondCostTypeMark;

	public UILabel resetTalentDiamondCostLabel;
	/// <summary>
	/// Reset price computed by the last ApplyInfo; the confirmation text reuses it when no talent
	/// is locked.
	/// </summary>
	private int resetTalentDiamondCost = 0;

	public UILabel resetTalentReturnPtNumLabel;


	public UIScrollView talentInfoScrollView;

	public GameObject talentInfoRoot;

	public GameObject createNewTalentTemplate;

	public GameObject talentInfoTemplate;

	public GameObject talentCostTypeMark;

	public UILabel talentCostLabel;

	public UILabel recentTalentNumLael;

	public GameObject jumpToRuleBtn;
	public GameObject jumpToRuleBtn_Gray;
	public SingleAlertMark SAMonRuleBtn;

	/// <summary>
	/// Rows cloned by the last ApplyInfo. Clear destroys them before the next rebuild, and the
	/// tutorial hook reads the first one.
	/// </summary>
	private List<GameObject> recentShowingGOList = new List<GameObject>();

	/// <summary>
	/// Indexed from 0 while tab IDs start at 1, so entry i is lit for tabID i + 1.
	/// </summary>
	public GameObject[] selectedTabSprites;


	private int _recentSelectingTabNum = 0;
	/// <summary>
	/// Setting a different value reloads the panel for that page and resets the scroll position;
	/// assigning the current value does nothing.
	/// </summary>
	public int RecentSelectingTabNum
	{
		get
		{
			return _recentSelectingTabNum;
		}
		set
		{
			if (_recentSelectingTabNum != value)
			{
				_recentSelectingTabNum = value;

				ApplyInfo(GameData.Instance.playerInfo.GetTargetTalentSystem(_recentSelectingTabNum), true);
			}
		}
	}

	public GameObject[] talentSystemTabs;

	public GameObject applyThisTabBtn;

	public GameObject alreadyAppliedInfo;

	public GameObject advancedTalentUnlockedGO;

	public UILabel advancedTalentNotUnlockedLabel;

	/// <summary>
	/// Rebuilds every part of the panel from inputTS. It writes the backing field of
	/// RecentSelectingTabNum directly, so the setter does not call back into this method.
	/// </summary>
	public void ApplyInfo(C_TalentSystem inputTS, bool needToRepositeScrollView = false)
	{
		// Tabs, the apply button and the applied marker are shown only when several talent pages
		// are available.
		bool tabDisplaying = FunctionVersionManager.Instance.MultipleTalentSystemAvailable();

		for (int i = 0; i < talentSystemTabs.Length; i++)
		{
			talentSystemTabs[i].SetActive(tabDisplaying);
		}

		for (int i = 0; i < selectedTabSprites.Length; i++)
		{
			selectedTabSprites[i].SetActive(inputTS.tabID == (i + 1));
		}

		_recentSelectingTabNum = inputTS.tabID;

		C_TalentSystem targetTalentSystem = inputTS;

		int lockedNum = 0;

		for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
		{
			if (targetTalentSystem.talentSkillList[i].isLocked)
			{
				lockedNum++;
			}
		}


		int validSkillNum = targetTalentSystem.talentSkillList.Count - lockedNum;

		// The reset button is grayed when every talent is locked or there are no talents, since
		// nothing could be reset.
		if (lockedNum == targetTalentSystem.talentSkillList.Count || targetTalentSystem.talentSkillList.Count == 0)
		{
			resetTalentBtnNormal.SetActive(false);

			resetTalentBtnGray.SetActive(true);
		}
		else
		{
			resetTalentBtnNormal.SetActive(true);

			resetTalentBtnGray.SetActive(false);

		}

		allTalentIsLocked = lockedNum == targetTalentSystem.talentSkillList.Count;

		talentPtCountLabel.text = targetTalentSystem.remainTalent.ToString();


		//Diamond Cost Calculate
		resetTalentDiamondCost = 10 * validSkillNum + 10 * lockedNum * lockedNum;

		// The base price set just above is 10 per unlocked talent plus 10 times the square of the
		// locked count. Investment talents then lower it by (primary + growth per level past 1) /
		// 100. Example: 3 unlocked and 2 locked give 30 + 40 = 70; one investment talent at level
		// 3 with primary 5 and growth 1 adds (5 + 2) / 100 = 0.07, and the floor of 70 * 0.93 is
		// 65.
		float finalValue = 0f;
		for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
		{
			if (targetTalentSystem.talentSkillList[i].ID == (int)TalentTemplateSkillType.InvestmentTalent
			    || targetTalentSystem.talentSkillList[i].ID == (int)TalentTemplateSkillType.InvestmentTalentSpecial)
			{
				TalentConfigManger.TalentConfig targetTalentConfig
					= TalentConfigManger.GetTalentConfig(targetTalentSystem.talentSkillList[i].ID);

				finalValue += (targetTalentConfig.primaryAttibutes + (targetTalentSystem.talentSkillList[i].level - 1) * targetTalentConfig.attributeGrowth) / 100f;
			}
		}

		Debug.LogWarning("resetTalentDiamondCost = " + resetTalentDiamondCost.ToString());
		Debug.LogWarning("finalValue = " + finalValue.ToString());

		resetTalentDiamondCost = (int)Mathf.Floor((float)resetTalentDiamondCost * (1 - finalValue));

		resetTalentDiamondCostLabel.text = HelperTools.TranslateDoubleToGString(resetTalentDiamondCost);

		// Places the currency icon left of the centered label at half its printed width plus 20
		// units, so an 80-wide label puts the icon at x = -60.
		resetTalentDiamondCostTypeMark.transform.localPosition = new Vector3(-resetTalentDiamondCostLabel.printedSize.x / 2f - 20f, 0f, 0f);

		//Diamond ReturnPt Calculate
		resetTalentReturnPtNumLabel.text = HelperTools.TranslateDoubleToGString(CalculateResetTalentReturnPt(targetTalentSystem.talentSkillList));

		// Old rows must be removed before new ones are cloned, or each refresh would add a second
		// set.
		Clear();

		// Priced by the list count, which is the index of the create config for the next talent.
		talentCostLabel.text = HelperTools.TranslateLongToGString(CalculateNextNewTalentCost(targetTalentSystem.talentSkillList));

		talentCostTypeMark.transform.localPosition = new Vector3(-talentCostLabel.printedSize.x / 2f - 20f, 0f, 0f);


		// Shows owned talents against the total number of talent configs.
		recentTalentNumLael.text = targetTalentSystem.talentSkillList.Count.ToString() + "/" + TalentConfigManger.totalTalentConfigNum.ToString();


		// The template is switched on only while cloning so the copies come out active, then it is
		// hidden again.
		talentInfoTemplate.SetActive(true);
		for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
		{
			GameObject talentItemGO = NGUITools.AddChild(talentInfoRoot, talentInfoTemplate);

			TalentTemplateProp theProp = talentItemGO.GetComponent<TalentTemplateProp>();

			talentItemGO.name = "TalentItem" + (i + 1).ToString();

			theProp.ApplyInfo(targetTalentSystem.talentSkillList[i]);

			recentShowingGOList.Add(talentItemGO);
		}

		if (needToRepositeScrollView)
		{
			talentInfoScrollView.ResetPosition();
		}

		talentInfoRoot.GetComponent<UIGrid>().repositionNow = true;

		talentInfoTemplate.SetActive(false);

		// The apply button shows for a page that is not yet enabled and the applied marker for one
		// that is, both only when tabs are displayed.
		applyThisTabBtn.SetActive(inputTS.isEnabled ? false : tabDisplaying);
		alreadyAppliedInfo.SetActive(inputTS.isEnabled ? tabDisplaying : false);

		UpdateSAM();

		// Function ID 55 decides between the advanced talent section and a label giving its unlock
		// condition.
		if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(55))
		{
			advancedTalentUnlockedGO.SetActive(true);
			advancedTalentNotUnlockedLabel.gameObject.SetActive(false);
		}
		else
		{
			advancedTalentUnlockedGO.SetActive(false);
			advancedTalentNotUnlockedLabel.gameObject.SetActive(true);
			advancedTalentNotUnlockedLabel.text = UnlockConfigManager.GetUnlockConfig(55).GetUnlockString() + "天赋进阶";
		}
	}

	/// <summary>
	/// Works only on the activated page. With every talent locked, or with no talents, it shows a
	/// message instead; otherwise it asks for confirmation and sends the reset when the player
	/// accepts.
	/// </summary>
	public void OnResetTalentPtBtnClicked()
	{
		if (CheckRecentOperatingTalentSystemIsNotActivatedWarning())
		{
			if (allTalentIsLocked)
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法洗点), LSCManager.GetLS(LSInfo.当前所有天赋都是锁定状态_无法洗点));

			}
			else
			{
				// The activated page is the selected one here, because the check above passed.
				C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem();

				if (targetTalentSystem.talentSkillList.Count > 0)
				{
					UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.洗点), GetResetTalentPtWarningString(), OnResetTalentPtBtnClickedImpl, null);
				}
			}
		}
	}

	/// <summary>
	/// Both tab buttons need function ID 56 unlocked; the setter then rebuilds the panel for that
	/// page.
	/// </summary>
	public void OnTab1BtnClicked()
	{
		if (HelperTools.CheckFunctionUnlocked(56))
		{
			RecentSelectingTabNum = 1;
		}
	}

	public void OnTab2BtnClicked()
	{
		if (HelperTools.CheckFunctionUnlocked(56))
		{
			RecentSelectingTabNum = 2;
		}
	}

	/// <summary>
	/// Builds the confirmation text for the activated page. It repeats the discount sum from
	/// ApplyInfo but floors the lock part and the unlocked part separately, and the shown total is
	/// their sum.
	/// </summary>
	private string GetResetTalentPtWarningString()
	{
		float finalValue = 0f;

		C_TalentSystem targetTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem();

		for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
		{
			if (targetTalentSystem.talentSkillList[i].ID == (int)TalentTemplateSkillType.InvestmentTalent
			    || targetTalentSystem.talentSkillList[i].ID == (int)TalentTemplateSkillType.InvestmentTalentSpecial)
			{
				TalentConfigManger.TalentConfig targetTalentConfig
					= TalentConfigManger.GetTalentConfig(targetTalentSystem.talentSkillList[i].ID);

				finalValue += (targetTalentConfig.primaryAttibutes + (targetTalentSystem.talentSkillList[i].level - 1) * targetTalentConfig.attributeGrowth) / 100f;
			}
		}

		int lockedNum = 0;

		List<string> lockedTalentNameList = new List<string>();

		for (int i = 0; i < targetTalentSystem.talentSkillList.Count; i++)
		{
			if (targetTalentSystem.talentSkillList[i].isLocked)
			{
				lockedNum++;

				TalentConfigManger.TalentConfig targetTalentConfig
					= TalentConfigManger.GetTalentConfig(targetTalentSystem.talentSkillList[i].ID);

				lockedTalentNameList.Add(targetTalentConfig.talentName);
			}
		}

		int validSkillNum = targetTalentSystem.talentSkillList.Count - lockedNum;

		// Example: 2 locked and 3 unlocked with no discount give 40 for the locks and 30 for the
		// rest, a total of 70.
		int costByLock = 10 * lockedNum * lockedNum;
		int costBySkillNum = 10 * validSkillNum;


		costByLock = (int)Mathf.Floor(costByLock * (1 - finalValue));
		costBySkillNum = (int)Mathf.Floor(costBySkillNum * (1 - finalValue));

		// Without locks, the text shows the talent count and the price cached by the last
		// ApplyInfo.
		if (lockedNum == 0)
		{
			return string.Format(LSCManager.GetLS(LSInfo.您将要洗掉_个天赋_需要花费_钻石_您确定要这样做吗), targetTalentSystem.talentSkillList.Count, resetTalentDiamondCost);
		}

		string lockedTalentName = string.Empty;

		// Names at most five locked talents. With seven, the first five are listed and the
		// LSInfo.等 text is appended.
		if (lockedTalentNameList.Count > 5)
		{
			for (int i = 0; i < 5; i++)
			{
				lockedTalentName += " 【" + lockedTalentNameList[i] + "】";
			}

			lockedTalentName += LSCManager.GetLS(LSInfo.等);
		}
		else
		{
			for (int i = 0; i < lockedTalentNameList.Count; i++)
			{
				lockedTalentName += " 【" + lockedTalentNameList[i] + "】";
			}
		}

		return string.Format(LSCManager.GetLS(LSInfo.您锁定了__需要花费_钻石_您将洗掉_个天赋_需要花费_钻石_此次洗点总花费_钻石_您确定要这样做吗),
		                     lockedTalentName,
		                     costByLock.ToString(),
		                     validSkillNum.ToString(),
		                     costBySkillNum.ToString(),
		                     (costByLock + costBySkillNum).ToString());
	}

	/// <summary>
	/// Runs when the reset is confirmed: it opens the wait panel, then sends the removal request.
	/// </summary>
	private void OnResetTalentPtBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel();

		NetSender.instance.SendTalentRemove();
	}


	/// <summary>
	/// Handles three states. If the rule feature is unavailable, both jump buttons are hidden. If
	/// it is available but function 49 is locked, the gray button shows. If it is unlocked, the
	/// normal button shows and the alert mark lights when a realm or rule can be upgraded.
	/// </summary>
	private void UpdateSAM()
	{
		if (FunctionVersionManager.Instance.RuleAndRealmAvailable())
		{
			if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(49))
			{
				jumpToRuleBtn.SetActive(true);
				jumpToRuleBtn_Gray.SetActive(false);

				if (GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade() || GameData.Instance.theSasayakiSystem.HaveRuleCanUpgrade())
				{
					SAMonRuleBtn.Show();
				}
				else
				{
					SAMonRuleBtn.Hide();
				}
			}
			else
			{
				jumpToRuleBtn.SetActive(false);
				jumpToRuleBtn_Gray.SetActive(true);
				SAMonRuleBtn.Hide();
			}
		}
		else
		{
			jumpToRuleBtn.SetActive(false);
			jumpToRuleBtn_Gray.SetActive(false);
			SAMonRuleBtn.Hide();
		}
	}

	public void OnReturnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	/// <summary>
	/// Destroys every row from the last rebuild and empties the list.
	/// </summary>
	private void Clear()
	{
		for (int i = 0; i < recentShowingGOList.Count; i++)
		{
			Destroy(recentShowingGOList[i]);
		}

		recentShowingGOList.Clear();
	}

	/// <summary>
	/// Totals the points a reset returns: the create cost of each talent slot from 0 to Count - 1,
	/// plus, for each talent, the value GetLevelUpTargetLevelNeedTalentPtNum gives for its level.
	/// With two talents that is create configs 0 and 1 plus two level lookups.
	/// </summary>
	public double CalculateResetTalentReturnPt(List<C_TalentSkill> talentSkillList)
	{
		double finalValue = 0;

		for (int i = 0; i < talentSkillList.Count; i++)
		{
			TalentConfigManger.TalentCreateConfig theCreateConfig
				= TalentConfigManger.GetTalentCreateConfig(i);

			finalValue += theCreateConfig.createNeTalentNeedCount;
		}
		for (int i = 0; i < talentSkillList.Count; i++)
		{
			finalValue += TalentConfigManger.GetLevelUpTargetLevelNeedTalentPtNum(talentSkillList[i].level);
		}

		return finalValue;
	}

	/// <summary>
	/// Reloads the page for the selected tab without the setter's change check.
	/// </summary>
	public void RefreshScreen(bool needToRepositePosition = false)
	{
		ApplyInfo(GameData.Instance.playerInfo.GetTargetTalentSystem(RecentSelectingTabNum), needToRepositePosition);
	}


	/////////////////////////
	///ReP Related
	/////////////////////////
	public long CalculateNextNewTalentCost(List<C_TalentSkill> inputTalentSkillList)
	{
		// Returns the create cost stored at index Count, the slot the next talent would fill; with
		// 4 talents that is config 4.
		Debug.LogWarning("CalculateNextNewTalentCost called inputTalentSkillList.Count = " + inputTalentSkillList.Count.ToString());

		TalentConfigManger.TalentCreateConfig theCreateConfig
			= TalentConfigManger.GetTalentCreateConfig(inputTalentSkillList.Count);

		Debug.LogWarning("createConfig = " + theCreateConfig.talentCount.ToString() + " needCount " + theCreateConfig.createNeTalentNeedCount);

		return theCreateConfig.createNeTalentNeedCount;
	}

	/// <summary>
	/// Works only on the activated page; sends the create request behind the wait panel.
	/// </summary>
	public void OnCreateNewTalentBtnClicked()
	{

		if (CheckRecentOperatingTalentSystemIsNotActivatedWarning())
		{
			GameMain.instance.EnterWaitServerPanel();

			NetSender.instance.SendTalentCreate();
		}

	}

	/// <summary>
	/// Used by the tutorial. At least one row must be shown, or the index throws.
	/// </summary>
	public void Tutorial_SimulateStrengthenFirstTalentSkill()
	{
		recentShowingGOList[0].GetComponent<TalentTemplateProp>().OnStrengthenBtnClicked();
	}

	/// <summary>
	/// Opens the how-to-get panel for the talent-point item, built as one good of ItemList.Talent.
	/// </summary>
	public void OnTalentPtBtnClicked()
	{
		C_Item cItem = new C_Item();

		cItem.type = (int)ItemType.Good;

		cItem.ItemID = (int)ItemList.Talent;

		cItem.Num = 1;

		UIMain.Instance.ShowHowToGetIt(cItem);
	}

	/// <summary>
	/// Asks the server to make the selected tab the activated page.
	/// </summary>
	public void OnApplyThisTabBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();

		NetSender.instance.Send_ChangeTalentTab(RecentSelectingTabNum);
	}

	/// <summary>
	/// Both jump buttons go to the rule screen only once function ID 49 is unlocked.
	/// </summary>
	public void OnJumpToRuleBtnClicked()
	{
		if (HelperTools.CheckFunctionUnlocked(49))
		{
			UIMain.Instance.FadeToUIState(UIState.RuleState);
		}
	}

	public void OnJumpToRuleBtnGrayClicked()
	{
		if (HelperTools.CheckFunctionUnlocked(49))
		{
			UIMain.Instance.FadeToUIState(UIState.RuleState);
		}
	}

	/// <summary>
	/// Returns true when the selected tab is the activated page; otherwise it shows a short notice
	/// and returns false. It reads the selected tab through UIMain.Instance.theTalentPanel, so
	/// TalentTemplateProp rows can call it too.
	/// </summary>
	public bool CheckRecentOperatingTalentSystemIsNotActivatedWarning()
	{
		if (UIMain.Instance.theTalentPanel.RecentSelectingTabNum == GameData.Instance.playerInfo.GetRecentActivatedTalentSystem().tabID)
		{
			return true;
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.请先启用该页天赋));
			return false;
		}
	}
}
