/*
 * Renders one guild boss card from a C_UnionSingleBossInfo and handles its buttons. ApplyInfo
 * caches the info, looks up the name and portrait by bossID, and picks the visible roots from the
 * numeric status. Status 0 grays the card and shows the guild-level requirement. Status 2 or 4
 * marks the boss as today's target, with progress and either fight buttons or a chest. Any other
 * status shows the not-today text. Every button handler reads the cached info, so ApplyInfo has to
 * run first. Server requests go through NetSender after the wait panel is entered.
 */
using UnityEngine;

public class GuildPanelBossTargetProp : UICustomProp 
{
	public GameObject highlightMark;
	public GameObject normalBack;
	public GameObject grayBack;
	public UISprite bossPortrait;
	public UILabel bossNameLabel;
	public GameObject todayTargetMark;
	
	public GameObject bossIsTodayTargetRoot;
	public GameObject twoBtnRoot;
	public GameObject bigChestRoot;
	public GameObject twoBtnRootForSlainBoss;
	public UILabel progressLabel;
	public GameObject bossIsNotTodayTargetRoot;
	public GameObject notOpendReasonInfo;
	public UILabel notOpenedReasonLabel;
	public UILabel anotherTargetProgressPtLabel;
	
	/// <summary>
	/// Set by ApplyInfo and read by UpdateInfo and by every button handler.
	/// </summary>
	private C_UnionSingleBossInfo singleBossInfoCache;

	public void ApplyInfo(C_UnionSingleBossInfo singleBossInfo)
	{
		singleBossInfoCache = singleBossInfo;


		BossConfigManager.BossConfig config = BossConfigManager.GetBossConfig(singleBossInfo.bossID);

		bossNameLabel.text = config.name;
		bossPortrait.spriteName = config.portrait;


		// Status 0 is the only value that uses the gray background.
		normalBack.SetActive(singleBossInfo.status != 0);
		grayBack.SetActive(singleBossInfo.status == 0);





		todayTargetMark.SetActive(singleBossInfo.status == 2 || singleBossInfo.status == 4);
		bool isTodayTarget = (singleBossInfo.status == 2 || singleBossInfo.status == 4);
		if (isTodayTarget == true)
		{
			bossIsTodayTargetRoot.SetActive(true);

			if (singleBossInfo.hasReward == true)
			{
				// While either the box or the union gold is still unclaimed, the big chest is
				// shown. The slain-boss buttons appear only after both are claimed.
				if (GameData.Instance.playerInfo.unionInfo.bossBoxClaimed == false ||
				    GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed == false)
				{
					twoBtnRoot.SetActive(false);
					bigChestRoot.SetActive(true);
					twoBtnRootForSlainBoss.SetActive(false);
				}
				else
				{
					twoBtnRoot.SetActive(false);
					bigChestRoot.SetActive(false);
					twoBtnRootForSlainBoss.SetActive(true);
				}



			}
			else
			{
				twoBtnRoot.SetActive(true);
				bigChestRoot.SetActive(false);
				twoBtnRootForSlainBoss.SetActive(false);
			}


			bossIsNotTodayTargetRoot.SetActive(false);
			// Shown as points over required points, for example 30/100.
			progressLabel.text = singleBossInfo.points.ToString() + "/" + singleBossInfo.requeiredPoints.ToString();
			highlightMark.SetActive(true);
		}
		else
		{
			bossIsTodayTargetRoot.SetActive(false);
			bossIsNotTodayTargetRoot.SetActive(true);

			// Only status 0 shows the reason box with needGuildLevel formatted into it. Statuses
			// 1, 3 and any other non-target value hide the box and set the not-today text.
			if (singleBossInfo.status == 0)
			{
				notOpendReasonInfo.SetActive(true);
				notOpenedReasonLabel.text = string.Format(LSCManager.GetLS(LSInfo.公会_级以开启), singleBossInfo.needGuildLevel);
			}
			else
			{
				notOpendReasonInfo.SetActive(false);
				notOpenedReasonLabel.text = LSCManager.GetLS(LSInfo.不是今日目标);
			}
			
			// Cards that are not today's target show only the required points.
			anotherTargetProgressPtLabel.text = singleBossInfo.requeiredPoints.ToString();
			highlightMark.SetActive(false);
		}


	}

	public void UpdateInfo(C_UnionSingleBossInfo singleBossInfo)
	{
		// Infos for other bosses are ignored, so a root can offer every list entry to every card.
		if (singleBossInfoCache.bossID == singleBossInfo.bossID)
		{
			ApplyInfo(singleBossInfo);
		}
	}

	public void OnBossSetTargetBtnClicked()
	{
		// The set-target button behaves exactly like the fight button.
		OnBossFightBtnClicked();
	}

	public void OnBossFightBtnClicked()
	{
		if (singleBossInfoCache.status == 0)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(
				LSCManager.GetLS(LSInfo.提示),
				string.Format(LSCManager.GetLS(LSInfo.公会_级以开启), singleBossInfoCache.needGuildLevel));
		}
		else if (singleBossInfoCache.status == 1 || singleBossInfoCache.status == 3)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(
				LSCManager.GetLS(LSInfo.提示),
				LSCManager.GetLS(LSInfo.不是今日攻打目标));
		}
		else if (singleBossInfoCache.status == 2 || singleBossInfoCache.status == 4)
		{

			// Challenge counts 0 to 4 only ask for confirmation. From the fifth challenge on, a
			// diamond cost is looked up.
			if (GameData.Instance.playerInfo.unionInfo.bossChallengeTimes < 5)
			{
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战Boss),
				                                LSCManager.GetLS(LSInfo.您是否要挑战该帮会Boss),
				                                OnBossFightBtnClickedImpl);
			}
			else
			{
				// The consume config is indexed from 1 for the first paid challenge:
				// bossChallengeTimes 5 gives 1, and 7 gives 3.
				int rechargeDimensionValue = GameData.Instance.playerInfo.unionInfo.bossChallengeTimes - 5 + 1;
				RechargeConfigManager.ConsumeConfig config = 
					RechargeConfigManager.GetConsumeConfig(rechargeDimensionValue);
				int consumeDiamondNum = config.guildBossConsume;
				if (GameData.Instance.playerInfo.Diamond >= consumeDiamondNum)
				{
					UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战Boss),
					                                string.Format(LSCManager.GetLS(LSInfo.您是否消耗_钻石挑战boss), consumeDiamondNum),
					                                OnBossFightBtnClickedImpl);
				}
				else
				{
					// Passes the shortfall, so a cost of 50 with 20 diamonds passes 30.
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeDiamondNum - GameData.Instance.playerInfo.Diamond);
				}
				
			}

		}
		else
		{
			// Only statuses 0 to 4 are handled; any other value is logged.
			Debug.LogError("EpicFail NotExpected bossInfo status = " + singleBossInfoCache.status);
		}
	}

	/// <summary>
	/// Reached only through the confirmation box callbacks above. It sends the instance ID, not the
	/// boss ID.
	/// </summary>
	void OnBossFightBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_GUILDBOSS_BEGIN(singleBossInfoCache.instID);
	}

	public void OnShowRewardBtnClicked()
	{
		// Both reward buttons send the same request. They differ only in the needToPopUpPopUp
		// value left on the boss root: false here and true in the preview handler.
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.needToPopUpPopUp = false;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_GUILDBOSS_REWARDINFO(singleBossInfoCache.instID);
	}

	public void OnRewardPreviewBtnClicked()
	{
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.needToPopUpPopUp = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_GUILDBOSS_REWARDINFO(singleBossInfoCache.instID);
	}

	public void OnShowLeaderboardBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRankList(8);
	}
}
