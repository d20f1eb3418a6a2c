/*
 * Handles the altar activity. It picks the item whose time window contains the current local time
 * and shows a claim button, a claimed mark or a closed mark for it. A click sends a pray request.
 * On confirmation it pops up the gains and switches to the claimed state.
 */
using UnityEngine;

public class AccestorAltarActivityPanel : MonoBehaviour
{
	public C_TLActivityAltarInfo infoCache;
	
	public UILabel theDescriptionLabel;
	
	public GameObject claimRewardBtn;
	public GameObject claimedMark;
	public GameObject notInTimeMark;
	
	private C_TLActivityAltarItem recentOperatingItem;
	
	public void ApplyInfo(C_TLActivityAltarInfo response)
	{
		infoCache = response;
		
		theDescriptionLabel.text = LSCManager.GetLS(LSInfo.献祭描述);
		
		recentOperatingItem = null;
		
		// Window bounds are inclusive. If several items contain the current time, the last one in
		// the list wins; if none do, the item stays null.
		for(int i=0;i<response.itemList.Count;i++)
		{
			if(response.itemList[i].beginTime <= GameTimeManager.instance.Local_MS && GameTimeManager.instance.Local_MS <= response.itemList[i].endTime)
			{
				recentOperatingItem = response.itemList[i];
			}
		}
		
		if(recentOperatingItem == null)
		{
			claimRewardBtn.SetActive(false);
			claimedMark.SetActive(false);
			notInTimeMark.SetActive(true);
		}
		else
		{
			if(recentOperatingItem.rewardGotten == false)
			{
				claimRewardBtn.SetActive(true);
				claimedMark.SetActive(false);
				notInTimeMark.SetActive(false);
			}
			else
			{
				claimRewardBtn.SetActive(false);
				claimedMark.SetActive(true);
				notInTimeMark.SetActive(false);
			}
		}
	}
	
	public void OnClaimRewardBtnClicked()
	{
		// When no window is open, the closed message is shown and no request is sent.
		if(recentOperatingItem == null)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.祭坛已关闭),
			                                         LSCManager.GetLS(LSInfo.祭坛已关闭_开始时间为每日12_00__14_00和18_00__20_00));
		}
		else
		{
			if(recentOperatingItem.rewardGotten == false)
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_ACTIVITY_ALTAR_PRAY(recentOperatingItem.id);
			}
			else
			{
				UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.不可重复献祭));
			}
		}
	}
	
	public void OnServerConfirm(C_TLActivityAltarPrayResponse response)
	{
		string contentStr = string.Empty;
		
		// Each gain is added only when it is above zero. When both are zero, the pop-up text is
		// empty.
		if(response.bossBattleTimes > 0)
		{
			contentStr += LSCManager.GetLS(LSInfo.获得) + " " + response.bossBattleTimes.ToString() + " " + LSCManager.GetLS(LSInfo.体力);
		}
		if(response.getDiamond >0)
		{
			contentStr += LSCManager.GetLS(LSInfo.获得) + " " + response.getDiamond.ToString() + " " + LSCManager.GetLS(LSInfo.钻石);
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(contentStr);
		
		// Marking the cached item as claimed means a later click shows the no-repeat message
		// without a refresh.
		recentOperatingItem.rewardGotten = true;
		claimRewardBtn.SetActive(false);
		claimedMark.SetActive(true);
		notInTimeMark.SetActive(false);
	}
}
