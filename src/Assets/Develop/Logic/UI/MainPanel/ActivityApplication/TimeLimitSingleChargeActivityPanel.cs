/*
 * Shows one TimeLimitProgressRewardProp row per single-charge tier, in the order given, and wires
 * each row to claim its tier id under the main id. OnServerConfirm passes the confirmation on to
 * every row.
 */
using UnityEngine;
using System.Collections.Generic;

// 单笔充值活动: 单笔充值达到额度后领取奖励
public class TimeLimitSingleChargeActivityPanel : UICustomPropRoot
{
	public UILabel titleLabel;
	public UILabel theDescriptionLabel;
	public UIScrollView theScrollView;

	public void ApplyInfo(List<C_ActivitySingleChargeItem> inputSpendItemList, int inputMainID, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		theScrollView.ResetPosition();
		CreateProp(inputSpendItemList.Count);
		for (int i = 0; i < inputSpendItemList.Count; i++)
		{
			C_ActivitySingleChargeItem item = inputSpendItemList[i];
			// rewardGotten is numeric here; any value above zero counts as claimed.
			customPropList[i].GetComponent<TimeLimitProgressRewardProp>().ApplyInfo(item.currentNum, item.maxNum, item.reward, item.rewardGotten > 0,
				() => NetSender.instance.Send_ActivityOnceRechargeGetReward(inputMainID, item.id));
		}
		// The time range is taken from the first tier, and only when there is at least one.
		// Otherwise the description keeps its old text.
		if (inputSpendItemList.Count > 0)
		{
			theDescriptionLabel.text = TimeLimitProgressRewardProp.DescriptionWithTime(inputDescription, inputSpendItemList[0].startTime, inputSpendItemList[0].endTime);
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
