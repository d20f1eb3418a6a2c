/*
 * One personal or server target row, like the epic row but without the peak-holder case. It shows
 * title, progress and rewards and picks a state from the achieved and gotten flags. It handles
 * only the claim response it asked for.
 */
using System;
using UnityEngine;

public class AgePanelTargetProp : UICustomProp {

	/// <summary>
	/// 标题
	/// </summary>
	public UILabel titleLabel;
	/// <summary>
	/// 进度
	/// </summary>
	public UILabel progressLabel;
	/// <summary>
	/// 奖励物品
	/// </summary>
	public GeneralItem[] rewardItems;
	/// <summary>
	/// 未完成
	/// </summary>
	public GameObject cannotClaimRewardMark;
	public GameObject claimRewardBtn;
	/// <summary>
	/// 已经领取
	/// </summary>
	public GameObject alreadyClaimedMark;
	public GameObject[] claimedMarks;

	private int typeCache;
	private C_TimesTargetItem infoCache;

	public void ApplyInfo(int inputType, C_TimesTargetItem inputInfo) {
		typeCache = inputType;
		infoCache = inputInfo;
		titleLabel.text = inputInfo.description;
		progressLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.currentNum) +"/"+ HelperTools.TranslateBigDecimalToGString(inputInfo.maxNum);
		// Reward slots past the item count are hidden.
		for (int i = 0; i < rewardItems.Length; i++) {
			if (i < inputInfo.rewardItem.Items.Count) {
				rewardItems[i].ApplyInfo(inputInfo.rewardItem.Items[i]);
			}
			else {
				rewardItems[i].Hide();
			}
		}

		// Gotten shows alreadyClaimedMark plus every claimed mark, achieved alone shows the claim
		// button, and not achieved shows the cannot-claim mark.
		if (inputInfo.achieved == true) {
			if (inputInfo.gotten == true) {
				cannotClaimRewardMark.SetActive(false);
				claimRewardBtn.SetActive(false);
				alreadyClaimedMark.SetActive(true);
				for (int i = 0; i < claimedMarks.Length; i++) {
					claimedMarks[i].SetActive(true);
				}
			}
			else {
				cannotClaimRewardMark.SetActive(false);
				claimRewardBtn.SetActive(true);
				alreadyClaimedMark.SetActive(false);
				for (int i = 0; i < claimedMarks.Length; i++) {
					claimedMarks[i].SetActive(false);
				}
			}
		}
		else {
			cannotClaimRewardMark.SetActive(true);
			claimRewardBtn.SetActive(false);
			alreadyClaimedMark.SetActive(false);
			for (int i = 0; i < claimedMarks.Length; i++) {
				claimedMarks[i].SetActive(false);
			}
		}

	}

	public void OnClaimRewardBtnClicked() {
		// The flag is set before sending because the root broadcasts each response to every row.
		waitingForServerConfirmed = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.Send_TimesTarget_GetReward(typeCache, infoCache.id);
	}

	private bool waitingForServerConfirmed = false;

	public void OnClaimRewardServerResponse(C_TimesGetReward response) {
		if (waitingForServerConfirmed == true) {
			waitingForServerConfirmed = false;
			// Only result 0 updates the row, in place and without re-sorting, and pops up the
			// rewards.
			if (response.result == 0) {
				infoCache.gotten = true;
				cannotClaimRewardMark.SetActive(false);
				claimRewardBtn.SetActive(false);
				alreadyClaimedMark.SetActive(true);
				for (int i = 0; i < claimedMarks.Length; i++) {
					claimedMarks[i].SetActive(true);
				}
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(response.reward.Items);
			}
		}
	}
}
