/*
 * Fills a boss pop-up for one small stage at one difficulty and sends explore, challenge or
 * pillage requests for it. ApplyInfo reads the stage, big stage, rank, difficulty and boss configs
 * plus the player's boss info. It also caches the IDs and flags that the buttons and Refresh
 * reuse. Refresh redraws from those caches and does nothing until a stage has been applied.
 * Closing hides the panel and, for the special version, refreshes the equipment or retinue detail
 * screen when that is the current UI state.
 */
using UnityEngine;
using System.Collections.Generic;

// 小关详情弹窗: 关底boss, 剩余挑战次数, 星级, 掉落; 探索, 挑战boss, 扫荡
// 在小关选择面板中使用, 也由UIMain(及获取途径)弹出
public class LevelSelectSmallLevelDetailPanel : UIBasePopUpPanel
{
	public UISprite bossPortraitSprite;
	public UILabel bossNameLabel;
	public UILabel restChallengeTimesLabel;
	public GameObject[] stars;
	public GameObject[] grayStars;
	public GeneralItem[] dropItems;
	public GameObject pillageBtn;

	private int rankIDCache;
	private int smallStageIDCache;
	private bool isInLevelSelectPanelCache;
	private bool isSpecialVersionCache;
	private int restChallengeTimes;

	public void PopUp()
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
	}

	public void ApplyInfo(int difficultyID, int smallStageID, bool isInLevelSelectPanel, bool isSpecialVersion)
	{
		rankIDCache = difficultyID;
		smallStageIDCache = smallStageID;
		isInLevelSelectPanelCache = isInLevelSelectPanel;
		isSpecialVersionCache = isSpecialVersion;

		StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(smallStageID);
		StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(smallStageID);
		StageRankConfigManager.StageRankConfig rankConfig = StageRankConfigManager.GetStageRankConfig(difficultyID);
		// Drop tables come from the rank's base difficulty plus the big stage's offset; for
		// example, base 10 and offset 2 read difficulty config 12.
		DifficultyConfigManager.DifficultyConfig difficultyConfig = DifficultyConfigManager.GetDifficultyConfig(rankConfig.difficultyBase + bigStageConfig.difficulty);
		BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(smallStageConfig.bossID);
		C_BossIroIroInfoOfTargetSmallStage bossInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(difficultyID, bigStageConfig.ID).GetInfo(smallStageID);

		bossNameLabel.text = bossConfig.name;
		bossPortraitSprite.spriteName = bossConfig.portrait;
		// For example, 5 allowed and 2 used shows (3/5); the value is kept for the challenge and
		// pillage checks.
		restChallengeTimes = smallStageConfig.challengeTimes - bossInfo.times;
		restChallengeTimesLabel.text = string.Format("({0}/{1})", restChallengeTimes, smallStageConfig.challengeTimes);
		for (int i = 0; i < stars.Length; i++)
		{
			// Star i lights when bossInfo.star is at least i+1 and the rest show gray, so a 2-star
			// boss lights the first two.
			stars[i].SetActive(i + 1 <= bossInfo.star);
			grayStars[i].SetActive(i + 1 > bossInfo.star);
		}

		List<C_Item> dropList = new List<C_Item>();
		// relatedDropGroupID is 1-based: group 1 reads index 0.
		dropList.AddRange(difficultyConfig.dropGroupIDListList[smallStageConfig.relatedDropGroupID - 1]);
		if (smallStageConfig.canDropEnergy)
		{
			dropList.Add(difficultyConfig.runeEnergyDrop);
		}
		// Slots beyond the drop count are hidden, and drops beyond the slot count are not shown.
		for (int i = 0; i < dropItems.Length; i++)
		{
			if (i < dropList.Count)
				dropItems[i].ApplyInfo(dropList[i]);
			else
				dropItems[i].Hide();
		}
		// Pillage is offered only after a 3-star clear.
		pillageBtn.SetActive(bossInfo.star >= 3);
	}

	public void Refresh()
	{
		Refresh(isInLevelSelectPanelCache);
	}

	public void Refresh(bool isInLevelSelectPanel)
	{
		if (smallStageIDCache > 0)
		{
			ApplyInfo(rankIDCache, smallStageIDCache, isInLevelSelectPanel, isSpecialVersionCache);
		}
	}

	public void OnExploreBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_STAGE_ENTER(smallStageIDCache, rankIDCache);
	}

	public void OnChallengeBtnClicked()
	{
		// Stamina is checked first: below 10 it offers a quick stamina purchase that calls this
		// handler again. Remaining challenge times are checked only after that.
		if (GameData.Instance.playerInfo.Stamina < 10)
		{
			UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnChallengeBtnClicked);
		}
		else if (restChallengeTimes <= 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.挑战次数不足));
		}
		else
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_STAGE_BATTLEBEGIN(smallStageIDCache, rankIDCache);
		}
	}

	public void OnPillageBtnClicked()
	{
		if (restChallengeTimes <= 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.挑战次数不足));
			return;
		}
		GameMain.instance.EnterWaitServerPanel();
		// Requests one pillage for the cached stage and rank.
		NetSender.instance.SEND_STAGE_BOSS_CLEAR(smallStageIDCache, rankIDCache, 1);
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
		if (isSpecialVersionCache && UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState)
		{
			UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
		}
		else if (isSpecialVersionCache && (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop || UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop))
		{
			UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
		}
	}
}
