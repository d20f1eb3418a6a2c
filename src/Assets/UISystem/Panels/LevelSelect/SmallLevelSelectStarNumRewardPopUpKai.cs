/*
 * Shows the stars needed and the two rewards of one star box. It caches the box so the claim
 * button can read its state and its parent panel.
 */
using UnityEngine;

// 小关选择中的星数奖励弹窗: 需要的星数与奖励, 可领取时领取
public class SmallLevelSelectStarNumRewardPopUpKai : UIBasePopUpPanel
{
	public UILabel needStarNumLabel;
	public GeneralItem bonusItem;
	public GeneralItem starNumRewardItem;
	public GameObject claimBtn;

	private SmallLevelSelectStarNumRewardPanelBox boxCache;

	public void PopUp(int needStarNum, C_Item inputBonusItem, C_Item inputStarNumReward, SmallLevelSelectStarNumRewardPanelBox box)
	{
		boxCache = box;
		gameObject.SetActive(true);
		needStarNumLabel.text = needStarNum.ToString();
		bonusItem.ApplyInfo(inputBonusItem);
		starNumRewardItem.ApplyInfo(inputStarNumReward);
		// The claim button shows only for a box that is ready to claim.
		claimBtn.SetActive(box.recentState == SmallLevelSelectStarNumRewardPanelBox.BoxState.ReadyToClaim);
		PlayPopUpAnimation();
	}

	public void OnClaimRewardBtnClicked()
	{
		// The state is checked again at click time, and the pop-up closes either way. The claim
		// uses the parent panel's cached rank and big stage with the box's reward number.
		if (boxCache.recentState == SmallLevelSelectStarNumRewardPanelBox.BoxState.ReadyToClaim)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendAchievementBossGetReward(boxCache.parentPanel.infoCache.rankID, boxCache.parentPanel.infoCache.bigStageID, boxCache.rewardNo);
		}
		PlayCloseAnimation();
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
