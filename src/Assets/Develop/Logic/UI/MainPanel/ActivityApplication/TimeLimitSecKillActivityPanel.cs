/*
 * Creates one TimeLimitSecKillItemProp per entry and shows the activity-wide time window. Each row
 * caches its entry and the main id, sends its own purchase request and raises
 * waitingForServerConfirmed. On success the panel calls OnServerConfirm on every row, but only a
 * row whose flag is set counts the purchase and redraws. On failure every row's flag is cleared.
 */
using UnityEngine;
using System.Collections.Generic;

// 限时秒杀活动: 每一行以所需道具换取目标道具, 有剩余次数与开放时间
public class TimeLimitSecKillActivityPanel : UICustomPropRoot
{
	public UILabel titleLabel;
	public UILabel theDescriptionLabel;
	public UIScrollView theScrollView;

	public void ApplyInfo(List<C_TLSecKillItem> inputSecKillItemList, int inputMainID, string inputTitle, string inputDescription, string startTime, string endTime)
	{
		titleLabel.text = inputTitle;
		theScrollView.ResetPosition();
		CreateProp(inputSecKillItemList.Count);
		for (int i = 0; i < inputSecKillItemList.Count; i++)
		{
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().ApplyInfo(inputSecKillItemList[i], inputMainID);
		}
		// Unlike the recharge panels, this uses explicit start and end times, so the description
		// is written even when the list is empty.
		theDescriptionLabel.text = TimeLimitProgressRewardProp.DescriptionWithTime(inputDescription, startTime, endTime);
	}

	public void OnServerConfirm()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().OnServerConfirmed();
		}
	}

	public void OnServerFailedConfirm()
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().waitingForServerConfirmed = false;
		}
	}
}

public class TimeLimitSecKillItemProp : UICustomProp
{
	public UILabel progressLabel;
	public GeneralItem targetGeneralItem;
	public GeneralItem[] provideGeneralItems;
	public GameObject buyBtn;
	public GameObject notOpenMark;
	public GameObject soldOutMark;

	/// <summary>
	/// Marks the row whose purchase is waiting for the server; the panel-wide confirmation uses it
	/// to pick which row to update.
	/// </summary>
	public bool waitingForServerConfirmed;
	private C_TLSecKillItem itemCache;
	private int mainIDCache;

	public void ApplyInfo(C_TLSecKillItem inputItem, int inputMainID)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		// Shows the remaining count over the maximum; for example, maxNum 5 and currentNum 2 give
		// "3/5".
		progressLabel.text = LSCManager.GetLS(LSInfo.剩余) + ": " + (inputItem.maxNum - inputItem.currentNum).ToString() + "/" + inputItem.maxNum.ToString();
		targetGeneralItem.ApplyInfo(inputItem.target.GetCItemVersion());
		// Slots past the number of required items are hidden. Required items beyond the number of
		// slots are not shown.
		for (int i = 0; i < provideGeneralItems.Length; i++)
		{
			if (i < inputItem.provide.Count)
			{
				provideGeneralItems[i].ApplyInfo(inputItem.provide[i].GetCItemVersion());
			}
			else
			{
				provideGeneralItems[i].Hide();
			}
		}
		long now = GameTimeManager.instance.Local_MS;
		// Open from singleStartTime (inclusive) up to singleEndTime (exclusive), measured on the
		// local millisecond clock. An end time of zero or less means the row never closes.
		bool open = now >= inputItem.singleStartTime && (inputItem.singleEndTime <= 0 || now < inputItem.singleEndTime);
		bool soldOut = inputItem.maxNum - inputItem.currentNum < 1;
		// Exactly one of the three objects is active: the sold-out mark when nothing remains,
		// otherwise the buy button if open, otherwise the not-open mark.
		notOpenMark.SetActive(!open && !soldOut);
		soldOutMark.SetActive(soldOut);
		buyBtn.SetActive(open && !soldOut);
	}

	public void OnBuyBtnClicked()
	{
		// Sends the id of every required item in the cached entry, in list order.
		List<int> provideIDList = new List<int>();
		for (int i = 0; i < itemCache.provide.Count; i++)
		{
			provideIDList.Add(itemCache.provide[i].id);
		}
		waitingForServerConfirmed = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACTIVITY_SECKILL(itemCache.id, provideIDList, mainIDCache);
	}

	public void OnServerConfirmed()
	{
		if (waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			// Counts the purchase locally and redraws. For example, 4 of 5 bought becomes 5 of 5,
			// which shows the sold-out mark and hides the buy button.
			itemCache.currentNum++;
			itemCache.bought = true;
			ApplyInfo(itemCache, mainIDCache);
		}
	}
}
