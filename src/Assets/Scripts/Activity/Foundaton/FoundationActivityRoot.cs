/*
 * Builds the foundation tier list: it resets the scroll view, sorts the tiers, creates one prop
 * per tier and appends the activity period from the first sorted tier to the description.
 * Confirmations go to every prop, and each prop matches by id.
 */
using UnityEngine;
using System.Collections.Generic;

public class FoundationActivityRoot : UICustomPropRoot 
{
	public UIScrollView theScrollView;

	public UILabel theDescriptionLabel;
	
	public void ApplyInfo(List<C_TLActivityUpgradeItem> inputConsumeItemList, int inputMainID, string inputDescription,bool inputIsBuy,int totalBuyNumber)
	{
		// Resets the scroll position before the props are rebuilt.
		theScrollView.ResetPosition();
		
		inputConsumeItemList.Sort(CompareTLActivityConsume);
		CreateProp(inputConsumeItemList.Count);
		
		for(int i=0;i<inputConsumeItemList.Count;i++)
		{
			customPropList[i].GetComponent<FoundationActivityProp>().ApplyInfo(inputConsumeItemList[i], inputMainID,inputIsBuy,totalBuyNumber);
		}
		
		// An empty list leaves the description label untouched.
		if(inputConsumeItemList.Count > 0)
		{
			string startTimeStr = inputConsumeItemList[0].startTime;
			string endTimeStr = inputConsumeItemList[0].endTime;
			
			// Both times must be non-empty to show a dated period; otherwise the permanent-period
			// text is used.
			if(startTimeStr != string.Empty && endTimeStr != string.Empty)
			{
				theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_),startTimeStr,endTimeStr);
			}
			else
			{
				theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
			}
		}
	}
	
	public void OnServerConfirmed(C_ActivityUpgradeGetRewardResult response)
	{
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<FoundationActivityProp>().OnServerConfirmed(response);
		}
	}
	
	/// <summary>
	/// Unclaimed tiers come first, then ascending id.
	/// </summary>
	private static int CompareTLActivityConsume(C_TLActivityUpgradeItem a, C_TLActivityUpgradeItem b)
	{
		if(a.rewardGotten == false && b.rewardGotten != false)
		{
			return -1;
		}
		else if(a.rewardGotten != false && b.rewardGotten == false)
		{
			return 1;
		}
		else
		{
			return a.id.CompareTo(b.id);
		}
	}
}
