/*
 * Drives one grid of level items for two listings. One is the big stages of a difficulty rank,
 * read from normal or hard boss info depending on D mode. The other is the small stages of one big
 * stage, with star rewards. CreateItems rebuilds the grid from the hidden template on each call,
 * and rankIDCache keeps the last rank so D mode and big-stage clicks reuse it. In D mode the
 * difficulty root picks the rank and calls back into ShowBigStages, and a big-stage click opens a
 * detail pop-up instead of moving to small-stage selection.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 关卡选择: 同一个面板两用 —— 大关列表(普通模式或D模式, 按难度), 或一个大关中的小关列表(还有星数奖励)
public class LevelSelectPanel : MonoBehaviour
{
	public LevelItems levelItemTemplate;
	public UIGrid levelItemGrid;
	public UILabel rankNameLabel;

	public BigLevelSelectDetailPanel theBigLevelDetailPanel;
	public LevelSelectSmallLevelDetailPanel theSmallLevelDetailPanel;
	public SmallLevelSelectStarNumRewardPanel theStarRewardPanel;
	public SmallLevelSelectStarNumRewardPopUpKai theStarNumRewardPanelKai;
	public LevelDifficultySelectRoot theLevelDifficultySelectRoot;

	private List<LevelItems> levelItemList = new List<LevelItems>();
	private bool isInDMode;
	/// <summary>
	/// Last rank set by ShowBigStages or ApplyInfoForSmallStageSelecting; it seeds the difficulty
	/// row when entering D mode and is the rank passed on a big-stage click.
	/// </summary>
	private int rankIDCache;

	public bool IsInDMode
	{
		get { return isInDMode; }
	}

	public void Init(C_NormalStage inputStageInfo)
	{
		// Leaving D mode hides the difficulty row and lists big stages for the rank the player has
		// opened.
		isInDMode = false;
		theLevelDifficultySelectRoot.gameObject.SetActive(false);
		ShowBigStages(inputStageInfo.opendStageDetail.rankID);
	}

	public void ShowBigStages(int rankID)
	{
		rankIDCache = rankID;
		StageRankConfigManager.StageRankConfig rankConfig = StageRankConfigManager.GetStageRankConfig(rankID);
		rankNameLabel.text = rankConfig.name;
		// The same rank ID indexes the hard-stage info in D mode and the normal info otherwise.
		C_BossIroIroInfo iroIroInfo = isInDMode ? GameData.Instance.playerInfo.hardStageBossIroIroInfo : GameData.Instance.playerInfo.bossIroIroInfo;
		// One item per big stage in the rank config, in config order, so item i pairs with list
		// entry i.
		CreateItems(rankConfig.containingBigStageIDList.Count);
		for (int i = 0; i < levelItemList.Count; i++)
		{
			int bigStageID = rankConfig.containingBigStageIDList[i];
			levelItemList[i].Init(StageConfigManager.GetBigStageConfig(bigStageID), iroIroInfo.GetInfo(rankID, bigStageID));
		}
	}

	public void ApplyInfoForSmallStageSelecting(int difficultyID, int bigStageID)
	{
		rankIDCache = difficultyID;
		GameData.Instance.difficultyID = difficultyID;
		GameData.Instance.bigStageID = bigStageID;
		StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(bigStageID);
		rankNameLabel.text = bigStageConfig.name;
		C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(difficultyID, bigStageID);
		CreateItems(bigStageConfig.containingSmallStageList.Count);
		for (int i = 0; i < levelItemList.Count; i++)
		{
			StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(bigStageConfig.containingSmallStageList[i]);
			// Each small stage's open, boss-unlocked and boss-fought flags are looked up by this
			// combined long ID.
			int longID = HelperTools.CalculateNormalStageOpenInfoLongID(difficultyID, bigStageID, smallStageConfig.ID);
			bool isOpened = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDOpend(longID);
			// Unopened stages get a fresh info built from the stage ID instead of the player's
			// saved one.
			C_BossIroIroInfoOfTargetSmallStage bossInfo = isOpened ? bigStageInfo.GetInfo(smallStageConfig.ID) : new C_BossIroIroInfoOfTargetSmallStage(smallStageConfig.ID);
			levelItemList[i].Init(smallStageConfig, difficultyID, isOpened, GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossUnlocked(longID), GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossFighted(longID), bossInfo);
		}
		theStarRewardPanel.ApplyInfo(bigStageInfo);
	}

	void CreateItems(int itemNum)
	{
		for (int i = 0; i < levelItemList.Count; i++)
		{
			Destroy(levelItemList[i].gameObject);
		}
		levelItemList.Clear();
		// The template stays hidden; only its clones are shown.
		levelItemTemplate.gameObject.SetActive(false);
		// Every call destroys the previous items and adds itemNum fresh clones, so item indices
		// match the config list just read.
		for (int i = 0; i < itemNum; i++)
		{
			GameObject go = NGUITools.AddChild(levelItemGrid.gameObject, levelItemTemplate.gameObject);
			go.SetActive(true);
			LevelItems item = go.GetComponent<LevelItems>();
			item.theLevelSelectPanel = this;
			levelItemList.Add(item);
		}
		levelItemGrid.Reposition();
	}

	public void OnDModeBtnClicked()
	{
		isInDMode = true;
		theLevelDifficultySelectRoot.gameObject.SetActive(true);
		// First and operating difficulty both start at the current rank, so the row opens with
		// that rank as its first, selected tab.
		theLevelDifficultySelectRoot.Init(rankIDCache, rankIDCache);
		ShowBigStages(theLevelDifficultySelectRoot.RecentOperatingLevelDifficult);
	}

	public void OnNormalModeBtnClicked()
	{
		Init(GameData.Instance.playerInfo.normalStageInfo);
	}

	// 从D模式战斗回来: 进入D模式并回到离开时的难度
	public IEnumerator DelayedDModeBtnClicekd()
	{
		// Waits one frame before switching, so this has to run as a coroutine.
		yield return null;
		OnDModeBtnClicked();
		// A saved operating difficulty above 0 restores the D-mode row and list; otherwise the
		// rank set on entering D mode stays.
		if (GameData.Instance.recentOperatingDifficultyForDMode > 0)
		{
			theLevelDifficultySelectRoot.Init(GameData.Instance.recentFirstDifficultyForDMode, GameData.Instance.recentOperatingDifficultyForDMode);
			ShowBigStages(GameData.Instance.recentOperatingDifficultyForDMode);
		}
	}

	public void OnBigStageLevelItemClicked(int bigStageID)
	{
		if (isInDMode)
		{
			theBigLevelDetailPanel.PopUp();
			theBigLevelDetailPanel.ApplyInfoForDMode(rankIDCache, bigStageID);
		}
		else
		{
			UIMain.Instance.FadeToSmallLevelSelectState(rankIDCache, bigStageID);
		}
	}

	public void OnSmallLevelPropClicked(StageConfigManager.SmallStageConfig smallStageConfig, int rankID, int smallStageID, bool bossIsAvailable, bool bossIsFight, C_BossIroIroInfoOfTargetSmallStage bossInfo)
	{
		theSmallLevelDetailPanel.PopUp();
		theSmallLevelDetailPanel.ApplyInfo(rankID, smallStageID, true, false);
	}

	public void Tutorial_SimulateSmallLevelPropClicked(int smallStageNo)
	{
		// smallStageNo is 1-based: 1 clicks the first item in the grid.
		levelItemList[smallStageNo - 1].OnClick();
	}

	public void PopUpStarRewardPopUpKai(int needStarNum, C_Item bonusItem, C_Item starNumReward, SmallLevelSelectStarNumRewardPanelBox box)
	{
		theStarNumRewardPanelKai.PopUp(needStarNum, bonusItem, starNumReward, box);
	}

	public void RefreshBigStageVersion()
	{
		// Passes the refresh to every item currently in the grid; the two methods below do the
		// same for their own refresh.
		for (int i = 0; i < levelItemList.Count; i++)
		{
			levelItemList[i].RefreshBigStageVersion();
		}
	}

	public void RefreshBigStageVersionForDMode()
	{
		for (int i = 0; i < levelItemList.Count; i++)
		{
			levelItemList[i].RefreshBigStageVersionForDMode();
		}
	}

	public void RefreshSmallStageVersion()
	{
		for (int i = 0; i < levelItemList.Count; i++)
		{
			levelItemList[i].RefreshSmallStageVersion();
		}
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
