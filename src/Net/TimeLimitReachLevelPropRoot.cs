/*
 * Sorts the caller's list in place, unclaimed items first and then by id. It creates one row per
 * item and binds each row to a claim request for that item's id.
 */
using UnityEngine;
using System.Collections.Generic;

// 冲级活动的奖励列表
public class TimeLimitReachLevelPropRoot : UICustomPropRoot
{
	public UIScrollView theScrollView;
	public UILabel theDescriptionLabel;

	public void ApplyInfo(List<C_TLActivityUpgradeItem> inputReachLevelItemList, int inputMainID, string inputDescription)
	{
		theScrollView.ResetPosition();
		inputReachLevelItemList.Sort((a, b) => a.rewardGotten != b.rewardGotten ? a.rewardGotten.CompareTo(b.rewardGotten) : a.id.CompareTo(b.id));
		CreateProp(inputReachLevelItemList.Count);
		for (int i = 0; i < inputReachLevelItemList.Count; i++)
		{
			C_TLActivityUpgradeItem item = inputReachLevelItemList[i];
			// item is declared inside the loop, so each lambda captures its own item rather than
			// the last one.
			customPropList[i].GetComponent<TimeLimitProgressRewardProp>().ApplyInfo(item.currentNum, item.maxNum, item.reward, item.rewardGotten,
				() => NetSender.instance.SEND_ACTIVITY_UPGRADE_GET_REWARD(inputMainID, item.id));
		}
		// The times come from the first item after sorting; an empty list leaves the old
		// description text.
		if (inputReachLevelItemList.Count > 0)
		{
			theDescriptionLabel.text = TimeLimitProgressRewardProp.DescriptionWithTime(inputDescription, inputReachLevelItemList[0].startTime, inputReachLevelItemList[0].endTime);
		}
	}

	public void OnServerConfirmed()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<TimeLimitProgressRewardProp>().OnServerConfirmed();
		}
	}
}
