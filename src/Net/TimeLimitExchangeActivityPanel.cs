/*
 * Drives a time-limited exchange activity screen. The panel passes an exchange list to the prop
 * root, which sorts it with unclaimed entries first, builds one row per entry and writes the
 * description with the activity's time span. Each row shows its remaining count, the target reward
 * and its cost items, then picks one of four states: not yet open, used up, lacking items, or
 * claimable. A claim click sends an exchange request. Server confirm or failure is passed from
 * panel to root to every row, and only the row flagged as waiting increments its own count before
 * redrawing.
 */
using UnityEngine;

public class TimeLimitExchangeActivityPanel : MonoBehaviour
{
	public TimeLimitExchangePropRoot thePropRoot;
	
	public UILabel titleLabel;
	
	public void ApplyInfo(System.Collections.Generic.List<C_TLActivityExchangeItem> inputExchangeItemList,
		int inputMainID,string inputTitle,string inputDescription,string startTime,string endTime)
	{
		thePropRoot.ApplyInfo(inputExchangeItemList,
			inputMainID,inputDescription,startTime,endTime);
		titleLabel.text = inputTitle;
		
	}

	public void OnServerConfirm()
	{
		// Broadcast to every row; each row uses its own waiting flag to decide whether this
		// confirm belongs to it.
		thePropRoot.OnServerConfirmed();
	}
	
	public void OnServerFailedConfirm()
	{
		thePropRoot.OnServerFailedConfirmed();
	}
		
}

public class TimeLimitExchangeItemProp:UICustomProp
{
	public UILabel progressLabel;
	
	public GeneralItem[] rewardGeneralItems;

	public TimeLimitExchangeActivityExchangeItemCount[] exchangeItemCountLabel;
	
	public GameObject claimRewardBtn;
	
	public GameObject notAchievedBtn;
	
	public GameObject claimedMark;
	
	public GameObject openTimeRoot;
	public SelfUpdateTimeLabel openTimeLabel;
	
	/// <summary>
	/// Ids of the cost items displayed, in provideItemList order, sent with the exchange request.
	/// </summary>
	System.Collections.Generic.List<int> idCacheList = new System.Collections.Generic.List<int>();
	
	public UISprite exchangeBtnIcon;
	private bool isCanExchange = false;


	
	private C_TLActivityExchangeItem itemCache;

	
	public GameObject andIconObj;

	private int mainIDCache;
	
	/// <summary>
	/// Set only by the row whose claim button sent the request, so a broadcast confirm increments
	/// only that row.
	/// </summary>
	private bool waitingForServerConfirmed;
	public void ApplyInfo(C_TLActivityExchangeItem inputItem,int inputMainID)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		
		// For example, maxNum 5 and currentNum 2 shows 3/5.
		progressLabel.text="[ffd995]"+LSCManager.GetLS(LSInfo.剩余)+": [-]" + (inputItem.maxNum 
			- inputItem.currentNum).ToString()+ "/" + inputItem.maxNum.ToString();
		
		// Slot 0 holds the target reward; cost items start at slot 1.
		rewardGeneralItems[0].ApplyInfo(inputItem.targetItem.GetCItemVersion());

		// Slot 2 and the joining icon appear only when a second cost item exists.
		if(inputItem.provideItemList.Count<2)
		{
			andIconObj.SetActive(false);
			rewardGeneralItems[2].gameObject.SetActive(false);
		}
		else
		{
			andIconObj.SetActive(true);
			rewardGeneralItems[2].gameObject.SetActive(true);
		}
		
		idCacheList.Clear();
		
		bool everythingIsEnough = true;
		for(int i=0;i<rewardGeneralItems.Length;i++)
		{
			if(i<inputItem.provideItemList.Count)
			{
				// Cost item i goes into slot i+1, so with N slots at most N-1 cost items are
				// shown, checked and sent; any extra are skipped.
				if(i+1<rewardGeneralItems.Length)
				{
					idCacheList.Add(inputItem.provideItemList[i].id);
					rewardGeneralItems[i+1].ApplyInfo(inputItem.provideItemList[i].GetCItemVersion());
					// A single insufficient cost item marks the whole exchange as not achievable.
					bool enough = exchangeItemCountLabel[i].ApplyInfo(inputItem.provideItemList[i].GetCItemVersion());
					if(enough == false)
					{
						everythingIsEnough = false;
					}
				}
			}
			
			
		}
		
		// Before the entry's own start time, all buttons are hidden and a countdown is shown, with
		// Refresh passed as its callback.
		if(GameTimeManager.instance.Local_MS<inputItem.singleStartTime)
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(false);
			claimedMark.SetActive(false);
			openTimeRoot.gameObject.SetActive(true);
			openTimeLabel.Init(inputItem.singleStartTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion,Refresh);
			isCanExchange =false;
			
			
		}
		else
		{
			openTimeRoot.SetActive(false);
			// The used-up check comes before the item check, so an exhausted entry shows the
			// claimed mark even when items are lacking.
			if(inputItem.maxNum-inputItem.currentNum<1)
			{
				claimRewardBtn.SetActive(false);
				notAchievedBtn.SetActive(false);
				claimedMark.SetActive(true);
				isCanExchange =false;
			}
			else if(everythingIsEnough==false)
			{
				claimRewardBtn.SetActive(false);
				notAchievedBtn.SetActive(true);
				claimedMark.SetActive(false);
				isCanExchange =false;
			}
			else
			{
				claimRewardBtn.SetActive(true);
				notAchievedBtn.SetActive(false);
				claimedMark.SetActive(false);
				isCanExchange =true;
			}	
		}

	}

	public void OnClaimRewardBtnClicked()
	{
		if(isCanExchange)
		{
			waitingForServerConfirmed = true;
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_ACTIVITY_EXCHANGE_EXCHANGE(itemCache.id,idCacheList,mainIDCache);
		}
		else
		{
			// The same message box is shown for every state where isCanExchange is false.
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.兑换次数已用完));
		}
		
		
		
	}
	
	public void OnServerConfirmed()
	{
		if(waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			// Mirrors the successful exchange locally; rows that are not waiting just redraw, so
			// their item checks run again.
			itemCache.currentNum ++;
			ApplyInfo(itemCache,mainIDCache);
		}
		else
		{
			ApplyInfo(itemCache,mainIDCache);
		}
	}
	
	public void OnServerFailedConfirmed()
	{
		// Clearing the flag keeps a later broadcast confirm from incrementing this row.
		waitingForServerConfirmed = false;
	}
	
	void Refresh()
	{
		ApplyInfo(itemCache,mainIDCache);
	
	}

}

public class TimeLimitExchangePropRoot:UICustomPropRoot
{
	
	public UILabel theDescriptionLabel;
	
	public UIScrollView theScrollView;
	
	public void ApplyInfo(System.Collections.Generic.List<C_TLActivityExchangeItem> inputExchangeItemList,
		int inputMainID,string inputDescription,string inputStartTime,string inputEndTime)
	{

		theScrollView.ResetPosition();


		
		// Sorts the caller's list in place before rows are filled in sorted order.
		inputExchangeItemList.Sort(CompareTLActivityExchange);
		
		
		CreateProp(inputExchangeItemList.Count);
		for(int i=0;i<inputExchangeItemList.Count;i++)
		{
			customPropList[i].GetComponent<TimeLimitExchangeItemProp>().ApplyInfo(inputExchangeItemList[i],inputMainID);
		}
		
		string timeString1 = inputStartTime;
		string timeString2 = inputEndTime;
		
		// A span is shown only when both times are non-empty; otherwise a fixed localized line is
		// used.
		if(timeString1!=string.Empty && timeString2!=string.Empty)
		{
			theDescriptionLabel.text = inputDescription+"\n"+string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_),timeString1,timeString2);
		}
		else
		{
			theDescriptionLabel.text = inputDescription+"\n"+LSCManager.GetLS(LSInfo.活动时间_永久);
		}
		
	}
	
	public void OnServerConfirmed()
	{
		
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<TimeLimitExchangeItemProp>().OnServerConfirmed();
		}
	}
	
	public void OnServerFailedConfirmed()
	{
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<TimeLimitExchangeItemProp>().OnServerFailedConfirmed();
		}
	}
	/// <summary>
	/// With a at maxNum 3 and currentNum 3 (used up) and b at 3 and 1 (open), b sorts first; two
	/// open or two used-up entries are ordered by id.
	/// </summary>
	private static int CompareTLActivityExchange(C_TLActivityExchangeItem a, C_TLActivityExchangeItem b)
	{
		bool claimedA = a.maxNum - a.currentNum < 1;
		bool claimedB = b.maxNum - b.currentNum < 1;
		
		if(claimedA == false && claimedB != false)
			return -1;
		else if(claimedA != false && claimedB == false)
			return 1;
		else
			return a.id.CompareTo(b.id);
	}
}
