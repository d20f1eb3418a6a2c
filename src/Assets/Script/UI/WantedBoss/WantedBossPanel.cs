/*
 * Builds the wanted-boss screen from GameData.Instance.playerInfo.wantedInfo: one row per boss,
 * with the player's own list first and the shared list after it, and one row per kill-count
 * reward. Each button calls EnterWaitServerPanel and then sends a request through NetSender. Each
 * Receive method redraws only the part its reply touches, and reads wantedInfo rather than the
 * reply object. The diamond refresh cost is looked up by the next paid refresh count, so the cost
 * label is recomputed after each refresh reply.
 */
using UnityEngine;
using System.Collections.Generic;

// 悬赏首领面板: 自己发现的与别人分享的首领列表(可挑战, 击杀后领奖), 按击杀数领取的奖励, 排行榜
public class WantedBossPanel : UICustomPropRoot
{
	public WantedBossRewardPropRoot theRewardPropRoot;
	public UILabel killNumLabel;
	public UILabel refreshCostLabel;
	public GameObject rankListRoot;
	public UILabel rankListLabel;

	public void Init()
	{
		// The rank list starts hidden and shows only when a rank reply reaches ReceiveRankList.
		rankListRoot.SetActive(false);
		ApplyBossList();
		ApplyRewardList();
		refreshCostLabel.text = DiamondRefreshCost().ToString();
	}

	public void Close()
	{
		rankListRoot.SetActive(false);
	}

	void ApplyBossList()
	{
		C_Wanted wantedInfo = GameData.Instance.playerInfo.wantedInfo;
		// wantedList is copied into a new list before shareList is appended, so the player's own
		// list is not grown.
		List<C_WantedBoss> bossList = new List<C_WantedBoss>(wantedInfo.wantedList);
		bossList.AddRange(wantedInfo.shareList);
		CreateProp(bossList.Count);
		for (int i = 0; i < bossList.Count; i++)
		{
			// Row i shows list entry i, so own bosses fill the first rows.
			customPropList[i].GetComponent<WantedBossProp>().ApplyInfo(bossList[i]);
		}
	}

	void ApplyRewardList()
	{
		killNumLabel.text = GameData.Instance.playerInfo.wantedInfo.killNum.ToString();
		theRewardPropRoot.ApplyInfo(GameData.Instance.playerInfo.wantedInfo);
	}

	int DiamondRefreshCost()
	{
		// The consume config row is picked by diamondTimes + 1. For example, after 2 paid
		// refreshes the row for 3 gives wantedBossConsume.
		return RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.wantedInfo.diamondTimes + 1).wantedBossConsume;
	}

	public void OnRefreshBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The plain refresh sends 0, and the diamond refresh sends 1.
		NetSender.instance.SendRefreshWantedList(0);
	}

	public void OnDiamondRefreshBtnClicked()
	{
		int cost = DiamondRefreshCost();
		// Diamonds are checked before anything is sent. With cost 50 and 30 diamonds, the pop-up
		// gets 20, and no request or wait panel follows.
		if (GameData.Instance.playerInfo.Diamond < cost)
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(cost - GameData.Instance.playerInfo.Diamond);
			return;
		}
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRefreshWantedList(1);
	}

	public void OnRankBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// Asks for rank list kind 3; the reply fills the label in ReceiveRankList.
		NetSender.instance.SendRankList(3);
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.MainState);
	}

	public void ReceiveRefreshWantedList(C_RefreshWanted result)
	{
		ApplyBossList();
		// The refresh may have moved diamondTimes on, so the cost is looked up again.
		refreshCostLabel.text = DiamondRefreshCost().ToString();
	}

	public void ReceiveWantedBattleBegin(C_WantedBattleBegin result)
	{
		// Every wanted-boss battle loads the same scene name, whichever boss was attacked.
		LoadingManager.Instance.StartLoadBattleSceneForWantedBoss("Stage005");
	}

	public void ReceiveWantedBattleEnd(C_WantedBattleEnd result)
	{
		ApplyRewardList();
	}

	public void ReceiveBossOparete(C_BossOperate result)
	{
		// The item pop-up opens only when rewards is non-null and holds at least one entry; the
		// boss list is redrawn either way.
		if (result.rewards != null && result.rewards.Count > 0)
		{
			UIMain.Instance.PopUpGetItemPanel(result.rewards);
		}
		ApplyBossList();
	}

	public void ReceiveBossInfoChange(C_BossListChange result)
	{
		// Pushes can arrive while the panel is hidden; they are then ignored here, and Init
		// rebuilds the list on the next open.
		if (gameObject.activeInHierarchy)
		{
			ApplyBossList();
		}
	}

	public void ReceiveWantedDamageReward(C_WantedDamageReward result)
	{
		UIMain.Instance.PopUpGetItemPanel(result.reward.rewards);
		// Redraws the kill count and all reward rows from wantedInfo after showing the claimed
		// items.
		ApplyRewardList();
	}

	public void ReceiveRankList(C_RankListResponse result)
	{
		rankListRoot.SetActive(true);
		// Each entry becomes one line, "rank  name  hitNum". An empty list leaves the label blank
		// but still shows the root.
		string content = string.Empty;
		for (int i = 0; i < result.rankListDetailList.Count; i++)
		{
			C_RankListResponseDetail detail = result.rankListDetailList[i];
			content += detail.rank.ToString() + "  " + detail.playerName + "  " + detail.hitNum.ToString() + "\n";
		}
		rankListLabel.text = content;
	}
}

// 一个悬赏首领: 名称, 等级, 血量, 发现者; 可挑战, 被击杀且参与过可领奖
public class WantedBossProp : UICustomProp
{
	public UISprite bossPortraitSprite;
	public UILabel bossNameLabel;
	public UILabel hpLabel;
	public UILabel finderLabel;
	public SelfUpdateTimeLabel escapeTimeLabel;
	public GameObject attackBtn;
	public GameObject claimBtn;

	private C_WantedBoss bossCache;

	public void ApplyInfo(C_WantedBoss inputBoss)
	{
		bossCache = inputBoss;
		// Portrait and name come from the boss table by bossID; the level, HP, finder and escape
		// time come from the server entry.
		BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(inputBoss.bossID);
		bossPortraitSprite.spriteName = bossConfig.portrait;
		bossNameLabel.text = bossConfig.name + " Lv." + inputBoss.level.ToString();
		hpLabel.text = HelperTools.TranslateBigDecimalToGString(inputBoss.curHp) + "/" + HelperTools.TranslateBigDecimalToGString(inputBoss.maxHp);
		finderLabel.text = inputBoss.finderName;
		escapeTimeLabel.Init(inputBoss.escapeTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion);
		// A boss counts as killed when curHp is 0 or below. A killed boss hides the attack button
		// and shows claim only if isAttack is set, so a killed boss the player never hit shows
		// neither button.
		bool killed = inputBoss.curHp <= 0;
		attackBtn.SetActive(!killed);
		claimBtn.SetActive(killed && inputBoss.isAttack);
	}

	public void OnAttackBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendBeginWantedBoss(bossCache.instanceID, 1, 0);
	}

	public void OnClaimBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendBossOperate(bossCache.instanceID, false);
	}
}

// 按总击杀数领取的奖励列表
public class WantedBossRewardPropRoot : UICustomPropRoot
{
	public void ApplyInfo(C_Wanted wantedInfo)
	{
		CreateProp(wantedInfo.rewardList.Count);
		for (int i = 0; i < wantedInfo.rewardList.Count; i++)
		{
			customPropList[i].GetComponent<WantedBossRewardProp>().ApplyInfo(wantedInfo.rewardList[i], wantedInfo);
		}
	}
}

/// <summary>
/// One kill-count reward row: progress, the reward items that fit into the slots, and either the
/// claim button or the claimed mark.
/// </summary>
public class WantedBossRewardProp : UICustomProp
{
	public UILabel killNumLabel;
	public GeneralItem[] rewardGeneralItems;
	public GameObject claimBtn;
	public GameObject claimedMark;

	private C_WantedReward rewardCache;

	public void ApplyInfo(C_WantedReward inputReward, C_Wanted wantedInfo)
	{
		rewardCache = inputReward;
		// Progress is capped at the target. For example, 12 kills against a target of 10 shows
		// 10/10.
		killNumLabel.text = Mathf.Min(wantedInfo.killNum, inputReward.killNum).ToString() + "/" + inputReward.killNum.ToString();
		// Slots past the reward count are hidden. Rewards past the slot count are not shown.
		for (int i = 0; i < rewardGeneralItems.Length; i++)
		{
			if (i < inputReward.rewards.Count)
			{
				rewardGeneralItems[i].ApplyInfo(inputReward.rewards[i]);
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		// A claimed reward shows only the mark. The claim button needs both "not yet claimed" and
		// killNum at least the target, so 9 kills against 10 shows neither the button nor the
		// mark.
		bool got = wantedInfo.alreadyGotList.Contains(inputReward.id);
		claimedMark.SetActive(got);
		claimBtn.SetActive(!got && wantedInfo.killNum >= inputReward.killNum);
	}

	public void OnClaimBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendWantedDamageReward(rewardCache.id);
	}
}
