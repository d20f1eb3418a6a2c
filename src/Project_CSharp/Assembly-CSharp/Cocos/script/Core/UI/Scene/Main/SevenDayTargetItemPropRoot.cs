/*
 * Builds the scrollable list of target rows for one day and tab, and passes each claim-reward
 * confirmation to every row, which uses the id to decide whether it was the one claimed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SevenDayTargetItemPropRoot : UICustomPropRoot {
	public UIScrollView theScrollView;
	
	private bool everResetPosition;
	
	public void ApplyInfo(List<C_SevenDaysTargetItem> inputSevenDaysTargetItemList)
	{
		CreateProp(inputSevenDaysTargetItemList.Count);
		// Rows are paired with the input list by index, so the list must have at least as many
		// entries as customPropList.
		for(int i = 0 ; i < customPropList.Count ; i++)
		{
			customPropList[i].GetComponent<SevenDayTargetItemProp>().ApplyInfo(inputSevenDaysTargetItemList[i]);
		}
		
		// The first fill leaves the scroll view where it is; every later fill scrolls it back to
		// its start.
		if(everResetPosition)
		{
			theScrollView.ResetPosition();
		}
		else
		{
			everResetPosition = true;
		}
	}
	
	public void OnClaimRewardServerConfirmed(C_SevenDaysGetReward result)
	{
		for(int i = 0 ; i < customPropList.Count ; i++)
		{
			customPropList[i].GetComponent<SevenDayTargetItemProp>().OnServerConfirmClaimRewardBtn(result);
		}
	}
}
