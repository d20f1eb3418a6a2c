/*
 * A star-count reward box on the small-level select panel that shows one of three visuals (closed,
 * ready to claim, opened) and records which one is showing. When clicked, it reads the rank and
 * big-stage IDs cached on its parent panel, loads the matching configs, and opens the star-reward
 * popup, passing itself along.
 */
using UnityEngine;

public class SmallLevelSelectStarNumRewardPanelBox : MonoBehaviour {

	public enum BoxState {
		Close,
		ReadyToClaim,
		Open
	}

	public SmallLevelSelectStarNumRewardPanel parentPanel;

	public int rewardNo;

	public GameObject openBox;
	public GameObject closeBox;
	public GameObject readyToClaimBox;
	public UILabel starNumLabel;

	/// <summary>
	/// Set by each SetTo method, which turns on exactly one of the three box objects and turns off
	/// the other two.
	/// </summary>
	public BoxState recentState;

	public void SetToOpen () {
		this.openBox.SetActive(true);
		this.closeBox.SetActive(false);
		this.readyToClaimBox.SetActive(false);
		this.recentState = BoxState.Open;
	}

	public void SetToClose () {
		this.openBox.SetActive(false);
		this.closeBox.SetActive(true);
		this.readyToClaimBox.SetActive(false);
		this.recentState = BoxState.Close;
	}

	public void SetToReadyToClaim () {
		this.openBox.SetActive(false);
		this.closeBox.SetActive(false);
		this.readyToClaimBox.SetActive(true);
		this.recentState = BoxState.ReadyToClaim;
	}

	public void SetStarNum (int inputStarNum) {
		this.starNumLabel.text = inputStarNum.ToString();
	}

	public void OnClick () {
		StageRankConfigManager.StageRankConfig theRankConfig = StageRankConfigManager.GetStageRankConfig(this.parentPanel.infoCache.rankID);
		StageConfigManager.BigStageConfig theBigStageConfig = StageConfigManager.GetBigStageConfig(this.parentPanel.infoCache.bigStageID);
		// The difficulty config key is the rank's base difficulty plus the big stage's difficulty,
		// so a base of 3 and a stage difficulty of 2 look up 5.
		DifficultyConfigManager.DifficultyConfig theDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(theRankConfig.difficultyBase + theBigStageConfig.difficulty);

		// If rewardNo is not 1, 2 or 3, this stays 0 and no popup opens.
		int needStarNum = 0;
		if (this.rewardNo == 1) {
			needStarNum = theBigStageConfig.starNumThreshold1;
		}
		else if (this.rewardNo == 2) {
			needStarNum = theBigStageConfig.starNumThreshold2;
		}
		else if (this.rewardNo == 3) {
			needStarNum = theBigStageConfig.starNumThreshold3;
		}

		// The same rewardNo picks the bonus item and difficulty reward slot that match the
		// threshold chosen above.
		if (this.rewardNo == 1) {
			UIMain.Instance.theSmallLevelSelectPanel.PopUpStarRewardPopUpKai(needStarNum, theRankConfig.bonusStarNumRewardItem1, theDifficultyConfig.starNumReward1, this);
		}
		else if (this.rewardNo == 2) {
			UIMain.Instance.theSmallLevelSelectPanel.PopUpStarRewardPopUpKai(needStarNum, theRankConfig.bonusStarNumRewardItem2, theDifficultyConfig.starNumReward2, this);
		}
		else if (this.rewardNo == 3) {
			UIMain.Instance.theSmallLevelSelectPanel.PopUpStarRewardPopUpKai(needStarNum, theRankConfig.bonusStarNumRewardItem3, theDifficultyConfig.starNumReward3, this);
		}
	}

}
