/*
 * Runs a box-draw lottery activity. The server response is cached in infoCache and fills the
 * score, rank, free or paid draw roots, activity time and special item display. A state machine
 * drives the boxes: Start closes all boxes and enters StartDraw. Clicking a box in StartDraw sends
 * a draw request, and a confirmed draw moves to AfterDraw. Take loads the cached next item list
 * and returns to BeforeDraw, and a confirmed refresh does the same with a new list. Special item
 * updates mark boxes whose item matches with a rare effect.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitLotteryActivity : MonoBehaviour
{
	private enum State
	{
		BeforeDraw,
		StartDraw,
		AfterDraw
	}
	
	public UILabel titleLabel;
	
	public GameObject leaderBoardRoot;
	
	public TimeLimitLotteryRankingPropRoot theRankingPropRoot;
	
	public GeneralItem[] rewardItems;

	public GameObject descriptionRoot;
	
	public TimeLimitLotteryActivityDescriptionRoot theDescriptionRoot;
	
	public UILabel activityTimeLabel;
	
	public UILabel recentPointLabel;
	public UILabel recentRankingLabel;

	public GameObject freeDrawRoot;
	public GameObject costDrawRoot;
	
	public UILabel RefreshCostLabel;
	public UILabel TakeAllCostLabel;
	
	private int mainIDCache;

	public TimeLimitLotteryActivitySingleBox[] singleBoxes;
	private C_ActivityEquipmentResponse infoCache;

	public GameObject startBtn;
	public GameObject TakeBtn;
	public GameObject takeAllRoot;
	public GameObject refreshRoot;

	public TimeLimitLotteryActivityDisplayingPropRoot theDisplayPropRoot;

	/// <summary>
	/// Slot of the last clicked box. OnDrawServerConfirmed treats it as one-based when choosing
	/// which box to open, and take-all sends slot 0.
	/// </summary>
	private int boxSlotCache;

	System.Collections.Generic.List<C_Item> specialItemList = new List<C_Item>();

	/// <summary>
	/// Item list from the last draw response; it is applied to the boxes only when the take button
	/// is pressed.
	/// </summary>
	System.Collections.Generic.List<C_Item> nextItemListCache = new List<C_Item>();

	private State _recentState = State.BeforeDraw;
	/// <summary>
	/// Setting the state also sets the buttons: start, take-all and refresh show only in
	/// BeforeDraw, take shows only in AfterDraw, and in StartDraw all four are hidden.
	/// </summary>
	private State RecentState
	{
		get
		{
			return _recentState;
		}
		set
		{
			_recentState = value;
			
			Debug.LogError("_recentState = "+_recentState.ToString());

			startBtn.SetActive(_recentState == State.BeforeDraw);
			TakeBtn.SetActive(_recentState == State.AfterDraw);
			takeAllRoot.SetActive(_recentState == State.BeforeDraw);
			refreshRoot.SetActive(_recentState == State.BeforeDraw);
		}
	}
	
	public void ApplyInfo(C_ActivityEquipmentResponse inputInfo,string inputTitle,string inputDescription)
	{
		
		titleLabel.text = inputTitle;
		ApplyInfo(inputInfo);
		
	}
	
	/// <summary>
	/// Updates the labels, cost texts and special display and caches the response, but leaves the
	/// state and the boxes as they are; InitStateAndBox does that part.
	/// </summary>
	void ApplyInfo(C_ActivityEquipmentResponse inputInfo)
	{
		recentPointLabel.text = inputInfo.score.ToString();
		recentRankingLabel.text = inputInfo.rank.ToString();

		Debug.LogError("inputInfo.FreeDrawTims = "+inputInfo.freeDrawTimes.ToString());
		
		freeDrawRoot.gameObject.SetActive(inputInfo.freeDrawTimes>0);
		costDrawRoot.gameObject.SetActive(inputInfo.freeDrawTimes<=0);
		
		mainIDCache = inputInfo.tabID;
		
		infoCache = inputInfo;
		
		
		// Fixed costs that match the diamond checks in OnRefreshBtnClicked and
		// OnTakeAllBtnClicked.
		RefreshCostLabel.text = "100";
		TakeAllCostLabel.text = "5999";

		theDisplayPropRoot.ApplyInfo(specialItemList);
		
		// Each reapply closes the leaderboard and description overlays.
		leaderBoardRoot.SetActive(false);
		descriptionRoot.SetActive(false);
		
		if(inputInfo.startTime!=string.Empty && inputInfo.endTime!=string.Empty)
		{
			activityTimeLabel.text = inputInfo.startTime+" -\n"+inputInfo.endTime;
		}
		else
		{
			activityTimeLabel.text = LSCManager.GetLS(LSInfo.永久);
		}
		
	}
	
	/// <summary>
	/// Reads infoCache, so ApplyInfo must have run first. Boxes that have an item are filled and
	/// opened; extra boxes show closed.
	/// </summary>
	public void InitStateAndBox()
	{
		RecentState = State.BeforeDraw;
		
		for(int i=0;i<singleBoxes.Length;i++)
		{
			if(i<infoCache.itemList.Count)
			{
				singleBoxes[i].ApplyInfo(infoCache.itemList[i],specialItemList);
				singleBoxes[i].SetToOpen();
			}
			else
			{
				singleBoxes[i].SetToClose();
			}
		}
		
	}
	
	public void OnRefreshServerConfirmed(System.Collections.Generic.List<C_Item> newItemList)
	{
		// Replaces the cached list's contents in place rather than swapping in the new list.
		infoCache.itemList.Clear();
		infoCache.itemList.AddRange(newItemList);
		
		ApplyInfo(infoCache);
		InitStateAndBox();
	}
	
	public void OnDrawServerConfirmed(C_DrawActivityEquipmentResponse response)
	{
		infoCache.blockItemList.Clear();
		infoCache.blockItemList.AddRange(response.blockItemList);
		
		infoCache.freeDrawTimes = response.freeDrawTimes;
		infoCache.roundDrawTimes = response.roundDrawTimes;
		infoCache.score = response.score;
		infoCache.rank = response.rank;
		
		nextItemListCache.Clear();
		nextItemListCache.AddRange(response.nextItemList);

		RecentState = State.AfterDraw;
		
		Debug.LogError("response.nextItemList.Count = "+response.nextItemList.Count);
		
		// Six blocks are handled as a take-all result: every box opens and keeps the item it
		// already had. Otherwise only the clicked box shows the first drawn item, and the rest are
		// hidden.
		if(response.blockItemList.Count == 6)
		{
			for(int i=0;i<singleBoxes.Length;i++)
			{
				singleBoxes[i].SetToOpen();
				
			}
			
		}
		else
		{
			
			for(int i=0;i<singleBoxes.Length;i++)
			{
				if(i==(boxSlotCache-1))
				{
					singleBoxes[i].ApplyInfo(response.blockItemList[0].item,specialItemList);
					singleBoxes[i].SetToOpen();
				}
				else
				{
					singleBoxes[i].SetToHidden();
				}
			}
			
		}
		
		
		System.Collections.Generic.List<C_Item> resultList = new List<C_Item>();
		
		for(int i=0;i<response.blockItemList.Count;i++)
		{
			resultList.Add(response.blockItemList[i].item);
			
		}
		
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(resultList);
		
		// Reapplies so the score, rank and free or paid draw roots show the values just copied
		// from the response.
		ApplyInfo(infoCache);

	}
	
	void OnRefreshAfterDrawBtnClicked()
	{
		infoCache.itemList.Clear();
		infoCache.itemList.AddRange(nextItemListCache);
		
		ApplyInfo(infoCache);
		InitStateAndBox();
	}

	public void OnLeaderBoardBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACTIVITY_RANK_INFO(mainIDCache);
		// Registers the handler after sending; the no-argument overload reads the activity panel's
		// rankInfoCache when it runs.
		UIMain.Instance.theActivityPanel.OnRankInfoResponseAction = OnLeaderBoardBtnClickedImpl;
	}

	public void OnLeaderBoardBtnClickedImpl()
	{
		OnLeaderBoardBtnClickedImpl(UIMain.Instance.theActivityPanel.rankInfoCache);
	}
	
	void OnLeaderBoardBtnClickedImpl(C_ActivityRankInfo inputRankInfo)
	{
		leaderBoardRoot.SetActive(true);
		theRankingPropRoot.ApplyInfo(inputRankInfo);
	}
	
	public void OnLeaderBoardCloseBtnClicked()
	{
		leaderBoardRoot.SetActive(false);
	}
	
	public void OnDescriptionBtnClicked()
	{
		descriptionRoot.SetActive(true);
		theDescriptionRoot.ApplyInfo(infoCache);
	}
	
	public void OnDescriptionCloseBtnClicked()
	{
		descriptionRoot.SetActive(false);
	}
	
	public void OnRefreshBtnClicked()
	{
		// A refresh needs 100 diamonds; with 30 held, the shortfall passed on is 70.
		if(GameData.Instance.playerInfo.Diamond>=100)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_REFRESH_ACTIVITY_EQUIP(mainIDCache);
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(100-GameData.Instance.playerInfo.Diamond);
		}
	}
	
	public void OnTakeAllBtnClicked()
	{
		// Take-all works only in BeforeDraw, needs 5999 diamonds and sends slot 0 instead of a box
		// slot.
		if(RecentState == State.BeforeDraw)
		{
			if(GameData.Instance.playerInfo.Diamond>=5999)
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache,0);
			}
			else
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(5999-GameData.Instance.playerInfo.Diamond);
			}
		}
	}
	
	public void OnDrawBtnClicked(TimeLimitLotteryActivitySingleBox inputBox)
	{
		// The slot is cached before the state check, so clicks outside StartDraw also update it.
		boxSlotCache = inputBox.boxSlot;
		if(RecentState == State.StartDraw)
		{
			// In StartDraw a free draw is used when one is left; otherwise 200 diamonds are
			// needed. In other states a click only opens the item's details.
			if(infoCache.freeDrawTimes>0)
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache,inputBox.boxSlot);
			}
			else if(GameData.Instance.playerInfo.Diamond>=200)
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache,inputBox.boxSlot);
			}
			else
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(200-GameData.Instance.playerInfo.Diamond);
			}
		}
		
		
		else if(RecentState==State.BeforeDraw)
		{
			inputBox.theGeneralItem.OnClick();
		}
		else if(RecentState==State.AfterDraw)
		{
			inputBox.theGeneralItem.OnClick();
		}
		
	}
	
	public void OnStartBtnClicked()
	{

		
		if(RecentState == State.BeforeDraw)
		{
			
			
			// Closing every box hides its item, so the player picks blind in StartDraw.
			for(int i=0;i<singleBoxes.Length;i++)
			{
				singleBoxes[i].SetToClose();
			}
			
			RecentState =State.StartDraw;
		}
	}
	
	public void OnTakeBtnClicked()
	{
		OnRefreshAfterDrawBtnClicked();
	}
	
	/// <summary>
	/// Replaces the special item list entirely and updates the rare effect on every box and the
	/// special display.
	/// </summary>
	public void OnSpecialItemChange_Total(C_ActivitySepcialItemChange response)
	{
		
		specialItemList.Clear();
		specialItemList.AddRange(response.specialItemList);
		
		for(int i=0;i<singleBoxes.Length;i++)
		{
			singleBoxes[i].UpdateRareEffect(specialItemList);
		}
		
		
		theDisplayPropRoot.ApplyInfo(specialItemList);
	}
	
	/// <summary>
	/// Merges by ItemID: it updates Num on matching entries and appends new ones, but does not
	/// refresh the boxes or the display.
	/// </summary>
	public void OnSpecialItemChange(C_ActivitySepcialItemChange response)
	{
		for(int i=0;i<response.specialItemList.Count;i++)
		{
			bool alreadyHas = false;
			for(int j=0;j<specialItemList.Count;j++)
			{
				if(specialItemList[j].ItemID == response.specialItemList[i].ItemID)
				{
					alreadyHas = true;
					specialItemList[j].Num = response.specialItemList[i].Num;
				}
			}

			if(alreadyHas==false)
			{
				specialItemList.Add(response.specialItemList[i]);
			}
		}
	}
}
