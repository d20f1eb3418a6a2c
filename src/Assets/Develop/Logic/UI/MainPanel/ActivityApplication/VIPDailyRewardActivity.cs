/*
 * Shows daily VIP gift rows in ascending level order. Each row claims through the daily-gift
 * sender with its own level. The server's reply is handed to VIPGiftRewardProp's static handler,
 * which pops up the items and marks the row with that level.
 */
using UnityEngine;

// VIP每日礼包: 每个VIP等级每天可领取一次
public class VIPDailyRewardActivity : UICustomPropRoot
{
	public UILabel titleLabel;
	public UILabel descriptionLabel;

	public void ApplyInfo(C_DailyGift response, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		response.itemList.Sort((a, b) => a.level.CompareTo(b.level));
		CreateProp(response.itemList.Count);
		for (int i = 0; i < response.itemList.Count; i++)
		{
			// A nonzero hasGot marks the level as already claimed.
			customPropList[i].GetComponent<VIPGiftRewardProp>().ApplyInfo(response.itemList[i].level, response.itemList[i].hasGot != 0,
				response.itemList[i].itemList, NetSender.instance.SEND_ACTIVITY_DAILY_GIFT_CLAIM);
		}
	}

	public void OnServerConfirmed(C_DailyGiftResponse response)
	{
		VIPGiftRewardProp.OnServerConfirmed(this, response.level, response.itemList);
	}
}
