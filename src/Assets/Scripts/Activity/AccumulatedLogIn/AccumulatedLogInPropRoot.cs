/*
 * Sorts the login tiers, builds one prop per tier and appends the activity period to the
 * description. Server confirmations go to every prop, and each prop decides by its own pending
 * flag.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AccumulatedLogInPropRoot : UICustomPropRoot
{
	public UILabel theDescriptionLabel;
	
	public void ApplyInfo(List<C_TLActivityLoginItem> inputLogInItemList, int inputMainID, string inputDescription)
	{
		// Sorts the caller's list in place, so the caller also sees the new order.
		inputLogInItemList.Sort(CompareTLActivityLogIn);
		CreateProp(inputLogInItemList.Count);
		
		for(int i=0;i<inputLogInItemList.Count;i++)
		{
			customPropList[i].GetComponent<AccumulatedLogInItemProp>().ApplyInfo(inputLogInItemList[i], inputMainID);
		}

		// With an empty list the description label is left unchanged. Otherwise the period comes
		// from the first tier after sorting.
		if(inputLogInItemList.Count > 0)
		{
			string startTimeStr = inputLogInItemList[0].startTime;
			string endTimeStr = inputLogInItemList[0].endTime;
			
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
	
	public void OnServerConfirmed()
	{
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<AccumulatedLogInItemProp>().OnServerConfirmed();
		}
	}
	
	/// <summary>
	/// Unclaimed tiers come first, then ascending id; for example, claimed id 1 and unclaimed id 3
	/// order as 3, 1.
	/// </summary>
	private static int CompareTLActivityLogIn(C_TLActivityLoginItem a, C_TLActivityLoginItem b)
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
