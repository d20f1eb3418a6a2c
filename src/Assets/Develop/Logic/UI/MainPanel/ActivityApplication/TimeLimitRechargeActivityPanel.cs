/*
 * Builds one TimeLimitProgressRewardProp row per recharge tier, unclaimed tiers first, and wires
 * each row's claim button to send that tier's id together with the activity's main id.
 * OnServerConfirm passes the server's confirmation on to every row.
 */
using UnityEngine;
using System.Collections.Generic;

// 限时累计充值活动: 充值达到额度后领取奖励
public class TimeLimitRechargeActivityPanel : UICustomPropRoot
{
	public UILabel titleLabel;
	public UILabel theDescriptionLabel;
	public UIScrollView theScrollView;

	public void ApplyInfo(List<C_TLRechargeItem> inputRechargeItemList, int inputMainID, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		theScrollView.ResetPosition();
		// Sorts the caller's list in place. Unclaimed tiers come before claimed ones because false
		// sorts before true, and ties go by ascending id. For example, ids 1 (claimed), 2 and 3
		// become 2, 3, 1.
		inputRechargeItemList.Sort((a, b) => a.rewardGotten != b.rewardGotten ? a.rewardGotten.CompareTo(b.rewardGotten) : a.id.CompareTo(b.id));
		CreateProp(inputRechargeItemList.Count);
		for (int i = 0; i < inputRechargeItemList.Count; i++)
		{
			C_TLRechargeItem item = inputRechargeItemList[i];
			// item is declared inside the loop, so each lambda captures its own tier and each
			// button claims its own id.
			customPropList[i].GetComponent<TimeLimitProgressRewardProp>().ApplyInfo(item.currentNum, item.maxNum, item.reward, item.rewardGotten,
				() => NetSender.instance.SEND_ACTIVITY_RECHARGE_GET_REWARD(inputMainID, item.id));
		}
		// The time range comes from the first tier after sorting. With an empty list, the
		// description label keeps whatever text it had before.
		if (inputRechargeItemList.Count > 0)
		{
			theDescriptionLabel.text = TimeLimitProgressRewardProp.DescriptionWithTime(inputDescription, inputRechargeItemList[0].startTime, inputRechargeItemList[0].endTime);
		}
	}

	public void OnServerConfirm()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<TimeLimitProgressRewardProp>().OnServerConfirmed();
		}
	}
}
