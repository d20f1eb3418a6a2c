/*
 * One epic-target row. It shows title, progress and rewards, then picks its marks from whether
 * another player holds the peak and from the achieved and gotten flags. A claim click sets a wait
 * flag and sends the cached type and id. The root forwards every response to every row, so only
 * the clicking row reacts; on result 0 it shows the claimed marks and pops up the rewards.
 */
using System;
using UnityEngine;

public class AgePanelEpicTargetProp : UICustomProp {

	/// <summary>
	/// 标题
	/// </summary>
	public UILabel titleLabel;
	/// <summary>
	/// 进度
	/// </summary>
	public UILabel progressLabel;

	/// <summary>
	/// 未完成
	/// </summary>
	public GameObject notYetAchievedRoot;

	public GeneralItem[] rewardItems;

	public GameObject[] claimdMark;

	public GameObject cannotClaimRewardMark;
	public GameObject claimRewardBtn;

	/// <summary>
	/// 已经领取
	/// </summary>
	public GameObject alreadyClaimedMark;
	public UILabel achieveInfoLabel;

	private int typeCache;
	private C_TimesTargetItem infoCache;
	
	public void ApplyInfo(int inputType, C_TimesTargetItem inputInfo) {
		typeCache = inputType;
		infoCache = inputInfo;
		titleLabel.text = inputInfo.description;
		progressLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateBigDecimalToGString(inputInfo.maxNum);
		// Reward slots past the item count are hidden.
		for (int i = 0; i < rewardItems.Length; i++) {
			if (i < inputInfo.rewardItem.Items.Count) {
				rewardItems[i].ApplyInfo(inputInfo.rewardItem.Items[i]);
			}
			else {
				rewardItems[i].Hide();
			}
		}

		// The normal branches run when no peak holder is named or the holder is this player.
		// Otherwise the row shows the holder's name and clears the progress text.
		if (inputInfo.peakName == string.Empty || inputInfo.peakID == GameData.Instance.playerInfo.ID) {
			notYetAchievedRoot.SetActive(true);

			// Not achieved shows the cannot-claim mark. Achieved but not gotten shows the claim
			// button. Gotten shows every claimed mark. alreadyClaimedMark stays hidden in all
			// three.
			if (inputInfo.achieved == true) {
				if (inputInfo.gotten == true) {
					cannotClaimRewardMark.SetActive(false);
					claimRewardBtn.SetActive(false);
					alreadyClaimedMark.SetActive(false);
					for (int i = 0; i < claimdMark.Length; i++) {
						claimdMark[i].SetActive(true);
					}
				}
				else {
					cannotClaimRewardMark.SetActive(false);
					claimRewardBtn.SetActive(true);
					alreadyClaimedMark.SetActive(false);
					for (int i = 0; i < claimdMark.Length; i++) {
						claimdMark[i].SetActive(false);
					}
				}
			}
			else {
				cannotClaimRewardMark.SetActive(true);
				claimRewardBtn.SetActive(false);
				alreadyClaimedMark.SetActive(false);
				for (int i = 0; i < claimdMark.Length; i++) {
					claimdMark[i].SetActive(false);
				}
			}
			achieveInfoLabel.text = string.Empty;
		}
		else {
			notYetAchievedRoot.SetActive(true);
			cannotClaimRewardMark.SetActive(false);
			claimRewardBtn.SetActive(false);
			alreadyClaimedMark.SetActive(false);
			for (int i = 0; i < claimdMark.Length; i++) {
				claimdMark[i].SetActive(false);
			}
			// The holder's name is wrapped in an NGUI colour tag so it shows in yellow.
			achieveInfoLabel.text = string.Format("已被[FFFF00]{0}[-]领取", inputInfo.peakName);
			progressLabel.text = string.Empty;
		}
	}

	public void OnClaimRewardBtnClicked() {
		// The flag is set before sending, so this row alone accepts the broadcast response.
		waitingForServerConfirmed = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.Send_TimesTarget_GetReward(typeCache, infoCache.id);
	}


	private bool waitingForServerConfirmed = false;

	public void OnClaimRewardServerResponse(C_TimesGetReward response) {
		if (waitingForServerConfirmed == true) {
			waitingForServerConfirmed = false;
			// A nonzero result leaves the row as it was, with the wait flag already cleared.
			if (response.result == 0) {
				infoCache.gotten = true;
				cannotClaimRewardMark.SetActive(false);
				claimRewardBtn.SetActive(false);
				alreadyClaimedMark.SetActive(false);
				for (int i = 0; i < claimdMark.Length; i++) {
					claimdMark[i].SetActive(true);
				}
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(response.reward.Items);
			}
		}
	}
}
