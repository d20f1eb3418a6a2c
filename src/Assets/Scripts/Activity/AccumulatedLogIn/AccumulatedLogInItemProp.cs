/*
 * Shows one accumulated-login reward tier: a day-count label, a current/max progress label, reward
 * icons and one of three states (claimable, not reached, claimed). A claim click sends a request
 * and sets a pending flag. OnServerConfirmed is broadcast by the root to every prop, but only the
 * prop whose flag is set changes.
 */
using UnityEngine;

public class AccumulatedLogInItemProp : UICustomProp
{
	public UILabel progressLabel;
	public UILabel loginDayCountLabel;
	
	public GeneralItem[] rewardGeneralItems;
	
	public GameObject claimRewardBtn;
	public GameObject notAchievedBtn;
	public GameObject[] claimedMarks;
	
	private C_TLActivityLoginItem itemCache;
	private int mainIDCache;
	
	/// <summary>
	/// Set when a claim request is sent and cleared on confirmation, so only the prop that asked
	/// reacts to the broadcast.
	/// </summary>
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_TLActivityLoginItem inputItem, int inputMainID)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		
		loginDayCountLabel.text = string.Format(LSCManager.GetLS(LSInfo.累计登录_天),inputItem.maxNum.ToString());
		
		progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();
		
		// Fills reward slots in order and hides the extra slots; for example, 4 slots with 2
		// rewards hide slots 2 and 3.
		for(int i=0;i<rewardGeneralItems.Length;i++)
		{
			if(i < inputItem.reward.Count)
			{
				rewardGeneralItems[i].ApplyInfo(inputItem.reward[i].GetCItemVersion());
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		
		
		if(inputItem.rewardGotten)
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(false);
			
			for(int i=0;i<claimedMarks.Length;i++)
			{
				claimedMarks[i].SetActive(true);
			}
		}
		else
		{
			// An unclaimed tier below its target, such as 3/5, shows the not-achieved button; at
			// 5/5 it shows the claim button.
			if(inputItem.currentNum < inputItem.maxNum)
			{
				claimRewardBtn.SetActive(false);
				notAchievedBtn.SetActive(true);
				
				for(int i=0;i<claimedMarks.Length;i++)
				{
					claimedMarks[i].SetActive(false);
				}
			}
			else
			{
				claimRewardBtn.SetActive(true);
				notAchievedBtn.SetActive(false);
				
				for(int i=0;i<claimedMarks.Length;i++)
				{
					claimedMarks[i].SetActive(false);
				}
			}
		}
	}
	
	public void OnClaimRewardBtnClicked()
	{
		if(itemCache.currentNum >= itemCache.maxNum)
		{
			waitingForServerConfirmed = true;
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_ACTIVITY_TLALOGIN_GET_REWARD(mainIDCache, itemCache.id);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
		}
	}
	
	public void OnServerConfirmed()
	{
		if(waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;

			claimRewardBtn.SetActive(false);
			
			for(int i=0;i<claimedMarks.Length;i++)
			{
				claimedMarks[i].SetActive(true);
			}
		}
	}
}
