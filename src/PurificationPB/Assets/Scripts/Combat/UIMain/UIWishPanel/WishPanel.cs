/*
 * Runs the wish screen. ShowOnly switches between the result view and four sub-panels. ApplyInfo
 * stores the server's per-item wish entries in wishRankDetailListCache; the result view reads the
 * selected item's own count from it, and UpdateList patches it after a wish succeeds.
 * OnWishBtnClicked checks the target, the remaining times and the diamonds in that order before it
 * sends. Soul transfer goes out through the FSTP sub-panel and comes back through
 * SelectTargetFromFSTP with both chosen slots.
 */
using UnityEngine;
using System.Collections.Generic;

// 夙愿(许愿)面板: 选择想要的随从或装备的魂进行许愿, 查看榜单, 转魂
public class WishPanel : MonoBehaviour
{
	public WishPanelSelectedItem theSelectedItem;
	public GameObject selectedResultRoot;
	public WishPanelSelectingTargetPanel theSelectingTargetPanel;
	public WishPanelRankingPanel theRankingPanel;
	public WishPanelSoulTransferPanel theSoulTransferPanel;
	public WishPanelSelectingTargetForSoulTransferPanel theFSTPanel;

	public UILabel costLabel;
	public UILabel leftTimesLabel;
	public UILabel selectedItemWishedTimesLabel;

	public List<C_WishRankDetail> wishRankDetailListCache = new List<C_WishRankDetail>();

	public void ApplyInfo(List<C_WishRankDetail> inputWishRankDetailList)
	{
		// Keeps the caller's list itself, so later edits by UpdateList are made on that same list.
		wishRankDetailListCache = inputWishRankDetailList;
		ShiftToSelectedResultPanel();
		UpdateCostInfo();
	}

	/// <summary>
	/// The given panel is shown and the other four are hidden; a target that is none of them hides
	/// all five.
	/// </summary>
	void ShowOnly(GameObject target)
	{
		selectedResultRoot.SetActive(target == selectedResultRoot);
		theSelectingTargetPanel.gameObject.SetActive(target == theSelectingTargetPanel.gameObject);
		theRankingPanel.gameObject.SetActive(target == theRankingPanel.gameObject);
		theSoulTransferPanel.gameObject.SetActive(target == theSoulTransferPanel.gameObject);
		theFSTPanel.gameObject.SetActive(target == theFSTPanel.gameObject);
	}

	public void ShiftToSelectedResultPanel()
	{
		// Redraws for whatever item the selected slot already holds, which may be null.
		ShiftToSelectedResultPanel(theSelectedItem.RecentOperatingCItem);
	}

	public void ShiftToSelectedResultPanel(C_Item targetItem)
	{
		ShowOnly(selectedResultRoot);
		theSelectedItem.ApplyInfo(targetItem);
		// Stays blank unless the cache has an entry for this item; if several entries match, the
		// last one sets the text.
		selectedItemWishedTimesLabel.text = string.Empty;
		if (targetItem != null)
		{
			for (int i = 0; i < wishRankDetailListCache.Count; i++)
			{
				if (wishRankDetailListCache[i].itemID == targetItem.ItemID)
				{
					selectedItemWishedTimesLabel.text = wishRankDetailListCache[i].myNum.ToString();
				}
			}
		}
	}

	public void ShiftToSelectingTargetPanel()
	{
		ShowOnly(theSelectingTargetPanel.gameObject);
		theSelectingTargetPanel.CreateEquipmentList();
	}

	public void OnRankingBtnClicked()
	{
		ShowOnly(theRankingPanel.gameObject);
		theRankingPanel.ApplyInfo();
	}

	public void OnSoulTransferBtnClicked()
	{
		ShiftToSoulTransferPanel();
		theSoulTransferPanel.Init();
	}

	public void ShiftToSoulTransferPanel()
	{
		ShowOnly(theSoulTransferPanel.gameObject);
	}

	public void ShiftToFSTP(List<C_Retinue> inputRetinueList, List<C_Weapon> inputWeaponList, bool inputIsForFromSlot)
	{
		ShowOnly(theFSTPanel.gameObject);
		theFSTPanel.ApplyInfo(inputRetinueList, inputWeaponList, inputIsForFromSlot);
	}

	public void SelectTargetFromFSTP(WishPanelSelectingTargetFSTPPropData inputDataFrom, WishPanelSelectingTargetFSTPPropData inputDataTo)
	{
		ShiftToSoulTransferPanel();
		theSoulTransferPanel.Init(inputDataFrom, inputDataTo);
	}

	int LeftWishTimes()
	{
		// Example: a VIP config allowing 5 wishes with buyWishTimes 2 leaves 3.
		return RechargeConfigManager.GetVipConfigOrTopVIP(GameData.Instance.playerInfo.vipLevel).wishTimes - GameData.Instance.playerInfo.buyWishTimes;
	}

	int RecentWishCost()
	{
		// This is the price of the next wish: after 2 have been bought, the consume config for the
		// 3rd is used.
		return RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyWishTimes + 1).wishConsume;
	}

	public void UpdateCostInfo()
	{
		costLabel.text = RecentWishCost().ToString();
		leftTimesLabel.text = LeftWishTimes().ToString();
	}

	public void OnWishBtnClicked()
	{
		// Because of this order, when no target is chosen neither times nor diamonds are tested.
		if (theSelectedItem.RecentOperatingCItem == null)
		{
			ShiftToSelectingTargetPanel();
		}
		else if (LeftWishTimes() <= 0)
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(RechargeConfigManager.GetHigherBuyWishTimesVIPConfigLevel(GameData.Instance.playerInfo.buyWishTimes));
		}
		else if (GameData.Instance.playerInfo.Diamond < RecentWishCost())
		{
			// Passes the shortfall: a cost of 50 with 30 diamonds asks for 20 more.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(RecentWishCost() - GameData.Instance.playerInfo.Diamond);
		}
		else
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendWishItem(theSelectedItem.RecentOperatingCItem.ItemID);
		}
	}

	// 许愿成功: 更新自己与全服的许愿次数, 以及榜单名次
	public void UpdateList(int itemID, int itemTimes, int itemTotalTimes, List<int> newItemIDList, List<int> newItemRankList)
	{
		C_WishRankDetail detail = wishRankDetailListCache.Find(d => d.itemID == itemID);
		// An item not yet in the cache gets a new entry, so its counts are kept.
		if (detail == null)
		{
			detail = new C_WishRankDetail();
			detail.itemID = itemID;
			wishRankDetailListCache.Add(detail);
		}
		detail.myNum = itemTimes;
		detail.totalServerWishedTimes = itemTotalTimes;
		// The two lists are paired by index. Extra entries in the longer list are ignored, and ids
		// missing from the cache keep no rank.
		for (int i = 0; i < newItemIDList.Count && i < newItemRankList.Count; i++)
		{
			C_WishRankDetail ranked = wishRankDetailListCache.Find(d => d.itemID == newItemIDList[i]);
			if (ranked != null)
			{
				ranked.rank = newItemRankList[i];
			}
		}
		// Redraws so the selected item's count shows the new value.
		ShiftToSelectedResultPanel();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.MainState);
	}

	public void Close()
	{
		theSelectedItem.ApplyInfo(null);
	}
}
