/*
 * Shows one foundation reward tier: progress labels, buyer count, reward icons, and a claimable,
 * not-claimable or claimed state. A claim click works only once the foundation is bought and
 * progress is reached, and the request sent depends on the panel's current tab. Confirmations are
 * broadcast to every prop and matched by id.
 */
using UnityEngine;

public class FoundationActivityProp : UICustomProp 
{
	public UILabel reincarnationLabel;
	public UILabel convolution;    // 当前达成转数
	public UILabel BuyNumberLabel;
	public UILabel BuyNumberShowLabel;
	
	public GeneralItem[] rewardGeneralItems;
	
	public C_TLActivityUpgradeItem itemCache;
	
	public GameObject claimRewardBtn;
	public GameObject notclaimRewardBtn;

	public GameObject effect;
	public GameObject[] claimedMarks;
	
	private int mainIDCache;
	
	/// <summary>
	/// These fields are static, so every prop shares the values from the most recent ApplyInfo
	/// call.
	/// </summary>
	public static bool isBuyCache;
	public static int  toBuyNumbers;
	
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_TLActivityUpgradeItem inputItem, int inputMainID,bool inputIsBuy,int totalBuyNumber)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		itemCache = inputItem;
		
		isBuyCache = inputIsBuy;
		toBuyNumbers=totalBuyNumber;
		
		reincarnationLabel.text = inputItem.currentNum.ToString() +"/"+ inputItem.maxNum.ToString();
		convolution.text = "转数达到" + inputItem.currentNum.ToString() + "可领取";
		
		BuyNumberLabel.text = totalBuyNumber.ToString() + "人";
		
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
		
		
		// Claimed tiers and tiers not yet reached both show notclaimRewardBtn; only claimed tiers
		// also show the marks.
		if(inputItem.rewardGotten)
		{
			claimRewardBtn.SetActive(false);
			notclaimRewardBtn.SetActive(true);
			
			for(int i=0;i<claimedMarks.Length;i++)
			{
				claimedMarks[i].SetActive(true);
			}
		}
		else
		{
			if(inputItem.currentNum < inputItem.maxNum)
			{
				claimRewardBtn.SetActive(false);
				notclaimRewardBtn.SetActive(true);
				
				for(int i=0;i<claimedMarks.Length;i++)
				{
					claimedMarks[i].SetActive(false);
				}
			}
			else
			{
				claimRewardBtn.SetActive(true);
				notclaimRewardBtn.SetActive(false);
				
				for(int i=0;i<claimedMarks.Length;i++)
				{
					claimedMarks[i].SetActive(false);
				}
			}
		}
	}
	
	public void OnClaimRewardBtnClicke()
	{
		// When the foundation is not bought, the click does nothing and shows no message.
		if(isBuyCache==true)
		{
		if(itemCache.currentNum >= itemCache.maxNum)
		{
			waitingForServerConfirmed = true;
			
			GameMain.instance.EnterWaitServerPanel();
			// On the FoundationNum tab the upgrade reward request is sent; on the Foundation tab
			// the other request is sent.
			if(UIMain.Instance.theActivityPanel.theFoundationActivityPanel.RecentType == FoundationActivityPanel.Type.FoundationNum)
				NetSender.instance.SendActivityUpgradeGetRewardResultInfo(mainIDCache, itemCache.id);
			else
				NetSender.instance.SendActivityGetRewarResultInfo(mainIDCache, itemCache.id);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
		}
		}
	}
	
	public void OnServerConfirmed(C_ActivityUpgradeGetRewardResult response)
	{
		// Only the prop whose item id equals the response's activityID changes, and it also
		// records the claim in its cached item.
		if(response.activityID == itemCache.id)
		{
			itemCache.rewardGotten=true;
			
			claimRewardBtn.SetActive(false);
			notclaimRewardBtn.SetActive(true);
			
			effect.SetActive(false);
			
			for(int i=0;i<claimedMarks.Length;i++)
			{
				claimedMarks[i].SetActive(true);
			}
		}
	}
}
