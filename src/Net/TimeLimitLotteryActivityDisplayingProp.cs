/*
 * Lists the lottery's special items: the root makes one prop per item, and each prop shows the
 * item with its count label replaced by a localized remaining-count text.
 */
using UnityEngine;

public class TimeLimitLotteryActivityDisplayingProp : UICustomProp
{
	public GeneralItem theGeneralItem;
	
	public void ApplyInfo(C_Item inputItemInfo)
	{
		theGeneralItem.ApplyInfo(inputItemInfo);
		
		// Runs after ApplyInfo so that this text replaces whatever count the general item set.
		theGeneralItem.generalItemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.剩_件),inputItemInfo.Num.ToString());
		
		
	}
	
	public void OnClick()
	{
		theGeneralItem.OnClick();
	}

}

public class TimeLimitLotteryActivityDisplayingPropRoot : UICustomPropRoot
{
	public void ApplyInfo(System.Collections.Generic.List<C_Item> inputItemList)
	{
		CreateProp(inputItemList.Count);
		
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<TimeLimitLotteryActivityDisplayingProp>().ApplyInfo(inputItemList[i]);
		}
		
	}

	public void RefreshItem(System.Collections.Generic.List<C_Item> inputItemList)
	{
		
	}
}
