/*
 * One lottery box. It keeps its slot number, shows an item, switches between open, closed and
 * hidden looks, and shows a rare effect when its item's ID is in the special list. A click goes to
 * the lottery activity's OnDrawBtnClicked.
 */
using UnityEngine;

public class TimeLimitLotteryActivitySingleBox : MonoBehaviour
{
	public int boxSlot;
	public GeneralItem theGeneralItem;
	
	public GameObject openedBox;
	public GameObject closedBox;
	
	public GameObject rareEffect;
	
	public void ApplyInfo(C_Item targetItem,
	                      
	                      System.Collections.Generic.List<C_Item> specialItemList
	                      
	                      )
	{
		
		theGeneralItem.ApplyInfo(targetItem);
		// The rare check reads the item just applied, so it must run after
		// theGeneralItem.ApplyInfo.
		UpdateRareEffect(specialItemList);
	}
	
	public void UpdateRareEffect(System.Collections.Generic.List<C_Item> specialItemList)
	{
		bool hasEffect = false;
		for(int i=0;i<specialItemList.Count;i++)
		{
			// Compares against the item the general item last applied, so an empty special list
			// always turns the effect off.
			if(specialItemList[i].ItemID == theGeneralItem.OperatingItemCache.ItemID)
			{
				hasEffect = true;
			}
		}
		
		rareEffect.SetActive(hasEffect);
	}
	
	public void SetToOpen()
	{
		theGeneralItem.gameObject.SetActive(true);
		openedBox.SetActive(true);
		closedBox.SetActive(false);
	}
	
	public void SetToClose()
	{
		theGeneralItem.gameObject.SetActive(false);
		openedBox.SetActive(false);
		closedBox.SetActive(true);
	}
	
	/// <summary>
	/// Unlike SetToClose, this also hides the closed box, so nothing shows in the slot.
	/// </summary>
	public void SetToHidden()
	{
		theGeneralItem.gameObject.SetActive(false);
		openedBox.SetActive(false);
		closedBox.SetActive(false);
	}
	
	public void OnClick()
	{
		UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnDrawBtnClicked(this);
	}
}
