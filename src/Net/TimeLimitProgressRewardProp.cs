/*
 * One reward row. ApplyInfo writes the progress text, fills reward icons up to the slot count and
 * hides the rest. It then shows exactly one of the claimed mark, the claim button or the
 * not-achieved button. A claim click either explains why nothing can be claimed, or sets a flag
 * and runs the caller's request behind the wait panel. OnServerConfirmed is sent to every row but
 * changes only the rows that set the flag.
 */
using UnityEngine;
using System.Collections.Generic;

// 限时活动中"进度达到即可领奖"的一行(累计充值, 冲级, 单笔充值共用)
public class TimeLimitProgressRewardProp : UICustomProp
{
	public UILabel progressLabel;
	public GeneralItem[] rewardGeneralItems;
	public GameObject claimRewardBtn;
	public GameObject notAchievedBtn;
	public GameObject claimedMark;

	private System.Action sendClaimRequest;
	private bool waitingForServerConfirmed;

	public void ApplyInfo(int currentNum, int maxNum, List<C_ActivityItem> reward, bool rewardGotten, System.Action inputSendClaimRequest)
	{
		sendClaimRequest = inputSendClaimRequest;
		progressLabel.text = currentNum.ToString() + "/" + maxNum.ToString();
		for (int i = 0; i < rewardGeneralItems.Length; i++)
		{
			if (reward != null && i < reward.Count)
			{
				rewardGeneralItems[i].ApplyInfo(reward[i].GetCItemVersion());
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		claimedMark.SetActive(rewardGotten);
		claimRewardBtn.SetActive(!rewardGotten && currentNum >= maxNum);
		notAchievedBtn.SetActive(!rewardGotten && currentNum < maxNum);
	}

	public void OnClaimRewardBtnClicked()
	{
		// Example: progress 3/5 leaves notAchievedBtn active, so a click only shows the message
		// box.
		if (notAchievedBtn.activeSelf)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
			return;
		}
		waitingForServerConfirmed = true;
		GameMain.instance.EnterWaitServerPanel();
		sendClaimRequest();
	}

	public void OnServerConfirmed()
	{
		if (waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			claimRewardBtn.SetActive(false);
			claimedMark.SetActive(true);
		}
	}

	public static string DescriptionWithTime(string inputDescription, string startTime, string endTime)
	{
		// The range is shown only when both times are non-empty; otherwise the permanent-time text
		// is appended.
		if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
		{
			return inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
		}
		return inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
	}
}
