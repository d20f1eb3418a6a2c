/*
 * Drives the seven-day target panel: day toggles, four tabs per day with tab 4 as a shop, a
 * countdown to the event's end, and alert marks. ApplyInfo stores the target list, opens the
 * toggles for days already reached and draws. After that first call, the RecentDay and
 * RecentTabNum setters redraw through ApplyInfoWithRecentSetting. Tabs 1 to 3 filter and sort
 * items into the list view; tab 4 shows the selected day's store item from sevenDayStoreInfoCache.
 * Claim and purchase confirmations update the cached data and refresh the marks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SevenDayTargetPanel : MonoBehaviour {

	public UILabel countDownTimeLabel;

	public GameObject listTypeRoot;

	public GameObject shopTypeRoot;

	public SevenDayTargetItemPropRoot theSevenDayTargetItemPropRoot;

	//shop

	public GeneralItem sevenDayStoreGeneralItem;

	public UILabel formerPriceLabel;

	public UILabel recentPriceLabel;

	public UILabel serverRestNumLabel;

	public GameObject buyBtnRoot;

	public GameObject soldOutBtnRoot;


	private C_SevenDaysTargetInfo sevenDaysTargetInfoCache;

	public C_SevenDaysStoreInfo sevenDayStoreInfoCache;

	/// <summary>
	/// seven  day alert marks.
	/// </summary>
	public SingleAlertMark[] seveneAlertMarks;

	/// <summary>
	/// four day alert marks.
	/// </summary>
	public SingleAlertMark[] fourAlertMarks;

	public UILabel[] tabNameLabelArray;

	public BoxCollider[] bcOnSevenToggle;

	public BoxCollider[] bcOnSevenToggleToPopNotOpen;

	/// <summary>
	/// Selected day, counted from 1; it stays -1 until ApplyInfo sets a default.
	/// </summary>
	private int recentDay = -1;

	public int RecentDay
	{
		set
		{
			// Only a changed value rebuilds the list rows; setting the same value still refreshes
			// the marks and tab labels. Before initFinished the value is just stored.
			bool needCreateProp = false;

			if(recentDay != value)
			{
				needCreateProp = true;
			}

			recentDay = value;
			if(initFinished)
			{
				ApplyInfoWithRecentSetting(needCreateProp);
			}
		}
		
		get
		{
			return recentDay;
		}
	}
	
	/// <summary>
	/// Selected tab, counted from 1, where 4 picks the shop view; it stays -1 until ApplyInfo sets
	/// a default, and its setter behaves like RecentDay's.
	/// </summary>
	private int recentTabNum = -1;
	
	public int RecentTabNum
	{
		set
		{
			bool needCreateProp = false;

			if(recentTabNum != value)
			{
				needCreateProp = true;
			}

			recentTabNum = value;
			if(initFinished)
			{
				ApplyInfoWithRecentSetting(needCreateProp);
			}
		}
		
		get
		{
			return recentTabNum;
		}
	}
	
	private bool initFinished = false;
	
	public void ApplyInfo(C_SevenDaysTargetInfo result)
	{
		//时间以北京时间为准，所以转换成北京时间，规定中文format，因为是计算天数，所以把时间调成同一个小时，真正的时间不影响
		//1 transform to Beizhing time
		//2 transform it to Chinese date

		int currentCNDay = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);

		// currentCNDay counts whole days of Local_MS + Jetlag. With target day 7 and recent day 3,
		// totalDays is 5, and the countdown ends at the start of the fifth day after today in that
		// shifted calendar, moved back by Jetlag.
		int totalDays = GameData.Instance.sevenDayTargetTargetDay - GameData.Instance.sevenDayTargetRecentDay + 1;

		countDownTimeLabel.GetComponent<SelfUpdateTimeLabel>().Init((currentCNDay + totalDays) * GameTimeManager.One_Day - GameTimeManager.Jetlag, SelfUpdateTimeLabel.TimeFormatType.ChineseBasicVersion);

		sevenDaysTargetInfoCache = result;

		// Toggles below the reached day switch days and the rest pop up the not-open notice: with
		// day 3 reached, indices 0 to 2 are selectable and 3 onward show the notice.
		for(int i = 0 ; i < bcOnSevenToggle.Length ; i++)
		{
			bcOnSevenToggle[i].enabled = (i < GameData.Instance.sevenDayTargetRecentDay);
		}

		for(int i = 0 ; i < bcOnSevenToggleToPopNotOpen.Length ; i++)
		{
			bcOnSevenToggleToPopNotOpen[i].enabled = (i >= GameData.Instance.sevenDayTargetRecentDay);
		}
		
		// Defaults apply only on the first call, so later calls keep the current selection. The
		// fields are written directly so no setter redraws before the single full redraw at the
		// end.
		if(recentDay < 0)
		{
			recentDay = 1;
		}
		
		if(recentTabNum < 0)
		{
			recentTabNum = 1;
		}
		
		initFinished = true;
		
		ApplyInfoWithRecentSetting(true);
	}
	
	//给 tabIndex 打上alert标记
	//因为从领取到结束时不会发服务器消息，所以需要用户自己算，领取完了 变灰
	public void UpdateSingleAlertMark()
	{
		//updateSevenDayAlertMark
		for(int i = 0 ; i < seveneAlertMarks.Length ; i++)
		{
			// A day's mark shows only for days already reached that have at least one achieved,
			// unclaimed item.
			if(i < GameData.Instance.sevenDayTargetRecentDay)
			{
				bool showAlertMark = false;
				for(int j = 0 ; j < sevenDaysTargetInfoCache.itemList.Count ; j++)
				{
					if(sevenDaysTargetInfoCache.itemList[j].day == i+1 && 
					   sevenDaysTargetInfoCache.itemList[j].achieved == true &&
					   sevenDaysTargetInfoCache.itemList[j].gotten == false
					   )
					{
						showAlertMark = true;
						break;
					}
				}
				
				if(showAlertMark)
				{
					seveneAlertMarks[i].Show();
				}
				else
				{
					seveneAlertMarks[i].Hide();
				}
			}
			else
			{
				seveneAlertMarks[i].Hide();
			}
		}

		//fourAlert marks
		for(int i = 0 ; i < fourAlertMarks.Length ; i++)
		{
			// Tab marks look only at the selected day; mark i checks items whose tab is i+1.
			bool showAlertMark = false;
			for(int j = 0 ; j < sevenDaysTargetInfoCache.itemList.Count ; j++)
			{
				if(sevenDaysTargetInfoCache.itemList[j].day == RecentDay && 
				   sevenDaysTargetInfoCache.itemList[j].tab == i+1 &&
				   sevenDaysTargetInfoCache.itemList[j].achieved == true &&
				   sevenDaysTargetInfoCache.itemList[j].gotten == false
				  )
				{
					showAlertMark = true;
					break;
				}
			}
			
			if(showAlertMark)
			{
				fourAlertMarks[i].Show();
			}
			else
			{
				fourAlertMarks[i].Hide();
			}
		}
		
		
		//shop显示
		for(int i = 0 ; i < sevenDayStoreInfoCache.storeItemList.Count ; i++)
		{
			// This runs after the tab loop, so when the selected day has a store item it overrides
			// mark 3: shown until that item is bought, hidden after. sevenDayStoreInfoCache has to
			// be assigned before any redraw.
			if(sevenDayStoreInfoCache.storeItemList[i].day == recentDay)
			{
				if(sevenDayStoreInfoCache.storeItemList[i].bought)
				{
					fourAlertMarks[3].Hide();
				}
				else
				{
					fourAlertMarks[3].Show();
				}
			}
		}
	}

	public void OnSevenDayToggleClicked(int dayNum)
	{
		RecentDay = dayNum;//when change recent day , both the listitem and store item change
	}
	
	public void OnSingularDayToggleClicked(int typeNum)
	{
		RecentTabNum = typeNum;
	}

	public void PopUpNotYetOpen()
	{
		UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.该活动尚未开启));
	}

	public void ApplyInfoWithRecentSetting(bool createProp)
	{
		UpdateSingleAlertMark();
		// Tab 4 draws the shop, but the tab labels are still refreshed from the first item title
		// found for each tab on the selected day.
		if(RecentTabNum == 4)
		{
			//shop
			//apply the shop;

			OnServerGetStoreInfoConfirmed(sevenDayStoreInfoCache);
			for(int i = 0 ; i < tabNameLabelArray.Length ; i++)
			{
			for(int j = 0 ; j < sevenDaysTargetInfoCache.itemList.Count ; j++)
			{
				if(sevenDaysTargetInfoCache.itemList[j].day == RecentDay && sevenDaysTargetInfoCache.itemList[j].tab == i+1)
				{
					tabNameLabelArray[i].text = sevenDaysTargetInfoCache.itemList[j].title;
					break;
				}
			}
			}

		}
		else
		{
			listTypeRoot.SetActive(true);
			shopTypeRoot.SetActive(false);

			for(int i = 0 ; i < tabNameLabelArray.Length ; i++)
			{
				for(int j = 0 ; j < sevenDaysTargetInfoCache.itemList.Count ; j++)
				{
					if(sevenDaysTargetInfoCache.itemList[j].day == RecentDay && sevenDaysTargetInfoCache.itemList[j].tab == i+1)
					{
						tabNameLabelArray[i].text = sevenDaysTargetInfoCache.itemList[j].title;
						break;
					}
				}
			}

			// The matching items are copied and sorted, and they reach the list only when
			// createProp is true, so a redraw with an unchanged selection keeps the existing rows.
			List<C_SevenDaysTargetItem> tempTargetItemList = new List<C_SevenDaysTargetItem>();
			
			for(int i = 0 ; i < sevenDaysTargetInfoCache.itemList.Count ; i++)
			{
				if(sevenDaysTargetInfoCache.itemList[i].day == RecentDay && sevenDaysTargetInfoCache.itemList[i].tab == RecentTabNum)
				{
					tempTargetItemList.Add(sevenDaysTargetInfoCache.itemList[i]);
				}
			}
			
			tempTargetItemList.Sort(CompareAchievementItem);
			if(createProp)
				theSevenDayTargetItemPropRoot.ApplyInfo(tempTargetItemList);
		}

	}
	
	public void OnSevenDayTargetServerGetRewardConfirmed(C_SevenDaysGetReward result)
	{
		theSevenDayTargetItemPropRoot.OnClaimRewardServerConfirmed(result);
		UpdateSingleAlertMark();
	}

	public void OnServerGetStoreInfoConfirmed(C_SevenDaysStoreInfo inputStoreInfo)
	{
		listTypeRoot.SetActive(false);
		shopTypeRoot.SetActive(true);
		
		// The store list is read by position, so entry RecentDay-1 is taken as that day's item:
		// day 3 reads index 2. A day out of range logs an error and leaves the shop widgets as
		// they were.
		if(RecentDay - 1 < inputStoreInfo.storeItemList.Count)//因为store情况不会变
		{
			C_SevenDaysStoreItem tempItem = inputStoreInfo.storeItemList[RecentDay-1];
			
			sevenDayStoreGeneralItem.ApplyInfo(tempItem.item.GetCItemVersion());
			
			serverRestNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服剩余_个),(tempItem.maxNum - tempItem.currentNum));
			
			// The former price is shown as twice the current one: a price of 50 displays 100 and
			// 50.
			formerPriceLabel.text = (tempItem.price * 2) + string.Empty;
			
			recentPriceLabel.text = tempItem.price + string.Empty;
			
			buyBtnRoot.SetActive(!tempItem.bought);
			soldOutBtnRoot.SetActive(tempItem.bought);
		}
		else 
		{
			Debug.LogError("Unexpected");
		}
	}
	
	/// <summary>
	/// 排序使用
	/// </summary>
	/// <returns>The comparison result.</returns>
	/// <param name="a">小的先</param>
	/// <param name="b">大的后.</param>
	private static int CompareAchievementItem(C_SevenDaysTargetItem a, C_SevenDaysTargetItem b)
	{
		// Nulls sort last, then achieved-unclaimed items, then unachieved items, then claimed
		// items, each group by ascending id. Priority starts at -id and moves by 10000 per state,
		// so the grouping holds while ids stay below 10000. Example: claimable id 5 scores 9995
		// and unachieved id 3 scores -3, so the negated CompareTo gives -1 and id 5 comes first.
		if(a == null && b != null)
			return 1;
		if(a != null && b == null)
			return -1;

		//different priorit
		int priorityA = -a.id;
		int priorityB = -b.id;
		
		if(a.achieved == true && a.gotten == false)
			priorityA += 10000;
		
		if(b.achieved == true && b.gotten == false)
			priorityB += 10000;
		
		if(a.achieved == true && a.gotten == true)
			priorityA -= 10000;
		
		if(b.achieved == true && b.gotten == true)
			priorityB -= 10000;

		return -priorityA.CompareTo(priorityB);
	}

	public void OnBuyBtnClicked()
	{
		// If the diamonds cover the price, the request goes out behind the wait panel; otherwise
		// the shortfall is passed on: a price of 120 with 80 diamonds passes 40.
		int price = sevenDayStoreInfoCache.storeItemList[RecentDay-1].price;
		if(GameData.Instance.playerInfo.Diamond >= price)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_SEVEN_DAYS_STORE_BUY(sevenDayStoreInfoCache.storeItemList[RecentDay-1].id, sevenDayStoreInfoCache.storeItemList[RecentDay-1].day, 1);
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(price - GameData.Instance.playerInfo.Diamond);
		}
	}

	public void OnServerSevenDayStoreBuyConfirmed(C_SevenDaysStoreBuyResult result)
	{
		// The cached entry is found by matching day rather than by position. Its currentNum goes
		// up by one and it is marked bought. serverRestNumLabel is not rewritten here and shows
		// the new count the next time the shop view is drawn.
		buyBtnRoot.SetActive(false);
		soldOutBtnRoot.SetActive(true);

		for(int i = 0 ; i < sevenDayStoreInfoCache.storeItemList.Count ; i++)
		{
			if(sevenDayStoreInfoCache.storeItemList[i].day == RecentDay)
			{
				sevenDayStoreInfoCache.storeItemList[i].currentNum ++;
				sevenDayStoreInfoCache.storeItemList[i].bought = true;
			}
		}
		
		UpdateSingleAlertMark();
	}

	public void OnCloseBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
