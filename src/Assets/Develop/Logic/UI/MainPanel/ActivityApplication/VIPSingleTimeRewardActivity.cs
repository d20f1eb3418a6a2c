/*
 * Shows one-time VIP gift rows in ascending level order, each claiming through the one-time-gift
 * sender with its level. The reply goes to VIPGiftRewardProp's static handler, which pops up the
 * items and marks the row with that level.
 */
using UnityEngine;

// VIP一次性礼包: 每个VIP等级只能领取一次
public class VIPSingleTimeRewardActivity : UICustomPropRoot
{
	public UILabel titleLabel;
	public UILabel descriptionLabel;

	public void ApplyInfo(C_OnceGift response, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		response.itemList.Sort((a, b) => a.level.CompareTo(b.level));
		CreateProp(response.itemList.Count);
		for (int i = 0; i < response.itemList.Count; i++)
		{
			customPropList[i].GetComponent<VIPGiftRewardProp>().ApplyInfo(response.itemList[i].level, response.itemList[i].hasGot != 0,
				response.itemList[i].itemList, NetSender.instance.SEND_ACTIVITY_ONCE_GIFT_CLAIM);
		}
	}

	public void OnServerConfirmed(C_OnceGiftResponse response)
	{
		VIPGiftRewardProp.OnServerConfirmed(this, response.level, response.itemList);
	}
}
