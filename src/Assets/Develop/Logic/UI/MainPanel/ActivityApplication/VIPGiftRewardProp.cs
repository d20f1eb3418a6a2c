/*
 * One VIP gift row, shared by the daily and one-time gift panels. Each row keeps its level and the
 * claim sender its panel injected, so the same prop sends a different request depending on its
 * panel. The static OnServerConfirmed maps a server reply back to rows by level.
 */
using UnityEngine;
using System.Collections.Generic;

// VIP每日礼包与VIP一次性礼包中的一行: VIP等级达到即可领取
public class VIPGiftRewardProp : UICustomProp
{
	public UILabel nameLabel;
	public GeneralItem[] rewardGeneralItems;
	public GameObject claimBtn;
	public GameObject vipNotEnoughBtn;
	public GameObject claimedMark;

	/// <summary>
	/// The key the static handler matches against the server's level.
	/// </summary>
	public int level;
	private System.Action<int> sendClaimRequest;

	public void ApplyInfo(int inputLevel, bool hasGot, List<C_ActivityItem> inputItemList, System.Action<int> inputSendClaimRequest)
	{
		level = inputLevel;
		sendClaimRequest = inputSendClaimRequest;
		nameLabel.text = string.Format("VIP{0}", inputLevel.ToString());
		for (int i = 0; i < rewardGeneralItems.Length; i++)
		{
			if (i < inputItemList.Count)
			{
				rewardGeneralItems[i].ApplyInfo(inputItemList[i].GetCItemVersion());
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		// Three exclusive states. Below the row's level, only the recharge button shows, whatever
		// hasGot is. At or above it, the claim button shows if unclaimed, otherwise the claimed
		// mark. For example, a player at VIP 3 sees only the recharge button on the VIP 5 row.
		bool vipEnough = GameData.Instance.playerInfo.vipLevel >= inputLevel;
		claimBtn.SetActive(vipEnough && !hasGot);
		vipNotEnoughBtn.SetActive(!vipEnough);
		claimedMark.SetActive(vipEnough && hasGot);
	}

	public void OnClaimBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		sendClaimRequest(level);
	}

	public void OnRechargeBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}

	/// <summary>
	/// Leaves vipNotEnoughBtn alone; a claim can only start from a row where the VIP level was
	/// enough.
	/// </summary>
	public void OnServerConfirmed()
	{
		claimBtn.SetActive(false);
		claimedMark.SetActive(true);
	}

	// 服务器确认领取后: 弹出获得的道具, 并把对应等级的一行标为已领取
	public static void OnServerConfirmed(UICustomPropRoot inputRoot, int inputLevel, List<C_ActivityItem> inputItemList)
	{
		List<C_Item> displayList = new List<C_Item>();
		for (int i = 0; i < inputItemList.Count; i++)
		{
			displayList.Add(inputItemList[i].GetCItemVersion());
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(displayList);
		for (int i = 0; i < inputRoot.customPropList.Count; i++)
		{
			VIPGiftRewardProp prop = inputRoot.customPropList[i].GetComponent<VIPGiftRewardProp>();
			// Every row with the matching level is marked, so duplicate levels would all change.
			if (prop.level == inputLevel)
			{
				prop.OnServerConfirmed();
			}
		}
	}
}
