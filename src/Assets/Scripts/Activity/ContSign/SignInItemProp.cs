/*
 * Shows one consecutive sign-in day: its rewards, a VIP double badge and a button. The button is
 * chosen from the sign count, whether today is still unsigned, the day's claim state and the
 * player's VIP level. A claim registers the day with SignInPanel before sending, so the panel can
 * update GameData. OnServerConfirmed then rebuilds only the requesting prop from that updated
 * data.
 */
using UnityEngine;

public class SignInItemProp : UICustomProp 
{
	public UILabel titleLabel;
	
	public GeneralItem[] rewardGeneralItems;
	
	public UISprite[] vipBonusSprites;
	public UILabel[] vipBonusLevelLabels;
	
	private C_ContSignDetail contSignDetailCache;

	public GameObject claimRewardBtn;
	public GameObject claimRewardBtnAlertAnima;
	
	public GameObject claimRewardVIPBtn;
	public GameObject claimRewardVIPBtnAlertAnima;
	
	public GameObject jumpToVIPBtn;
	
	public GameObject notAchievedBtn;
	
	public GameObject alreadyGottenMark;
	
	public GameObject[] gottenMarkArr;
	
	/// <summary>
	/// Set by a claim click and cleared on confirmation, so only the requesting prop reacts to the
	/// root's broadcast.
	/// </summary>
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_ContSignDetail inputItem, int lastSignDay, int signNum)
	{
		// Every button and mark is hidden first, so each branch below only turns on what it needs.
		claimRewardBtn.SetActive(false);
		claimRewardVIPBtn.SetActive(false);
		jumpToVIPBtn.SetActive(false);
		notAchievedBtn.SetActive(false);
		alreadyGottenMark.SetActive(false);
		
		SetGottenMark(false);
		
		claimRewardBtnAlertAnima.SetActive(false);
		claimRewardVIPBtnAlertAnima.SetActive(false);

		
		contSignDetailCache = inputItem;
		
		titleLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_天),inputItem.day);
		
		// Day index is taken from local time shifted by Jetlag. A value greater than lastSignDay
		// means today has not been signed yet.
		int nextDayIndex = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day) ;
		bool todayExtraSign = nextDayIndex > lastSignDay;
		
		// An unsigned today counts as one more sign; for example, signNum 3 with today unsigned
		// reaches day 4 but not day 5.
		bool achieveSignDayRequirement = signNum + (todayExtraSign ? 1 : 0) >= inputItem.day;
		
		if(achieveSignDayRequirement)
		{
			if(inputItem.isGottenState == 2)// 双倍领取
			{
				claimRewardBtn.SetActive(false);
				
				SetGottenMark(true);
			}
			else if(inputItem.isGottenState == 1)// 领取
			{
				// Claimed once with a VIP bonus: a player at or above the VIP level gets the VIP
				// claim button, and other players get the recharge jump button. Without a VIP
				// level, the day shows as claimed.
				if(inputItem.vipLevel > 0)
				{
					if(GameData.Instance.playerInfo.vipLevel >= inputItem.vipLevel)
					{
						claimRewardVIPBtn.SetActive(true);
					}
					else
					{
						jumpToVIPBtn.SetActive(true);
					}
				}
				else
				{
					claimRewardBtn.SetActive(false);
					SetGottenMark(true);
				}
			}
			else if(inputItem.isGottenState == 0)// 未领取
			{
				// A reachable unclaimed day can be claimed only while today is still unsigned.
				if(todayExtraSign)
				{
					claimRewardBtn.SetActive(true);
					claimRewardBtnAlertAnima.SetActive(true);
				}
				else
				{
					notAchievedBtn.SetActive(true);
				}
			}
		}
		else
		{
			notAchievedBtn.SetActive(true);
		}
		
		
		
		
		for(int i=0;i<rewardGeneralItems.Length;i++)
		{
			if(i < inputItem.rewardList.Count)
			{
				rewardGeneralItems[i].ApplyInfo(inputItem.rewardList[i]);
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		
		
		for(int i=0;i<vipBonusSprites.Length;i++)
		{
			if(inputItem.vipLevel > 0)
			{
				vipBonusSprites[i].gameObject.SetActive(true);
				vipBonusLevelLabels[i].gameObject.SetActive(true);

			    vipBonusLevelLabels[i].text = string.Format(LSCManager.GetLS(LSInfo.V_双倍),inputItem.vipLevel);
			}
			else
			{
				vipBonusSprites[i].gameObject.SetActive(false);
				vipBonusLevelLabels[i].gameObject.SetActive(false);
			}
		}

	}
	
	private void SetGottenMark(bool isShow)
	{
		for(int i=0;i<gottenMarkArr.Length;i++)
		{
			gottenMarkArr[i].SetActive(isShow);
		}
	}

	public void OnClaimRewardBtnClicked()
	{
		waitingForServerConfirmed = true;
		
		GameMain.instance.EnterWaitServerPanel();
		UIMain.Instance.theActivityPanel.theSignInPanel.RegisterWaitingConfirmNum(contSignDetailCache.day);
		NetSender.instance.SEND_CONTSIGN_SIGN(contSignDetailCache.day);
	}
	
	public void OnJumpToVIPBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}
	
	public void OnServerConfirmed()
	{
		if(waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			
			// Reloads the day's detail from GameData, which SignInPanel updated before
			// broadcasting, then redraws with the new sign day and count.
			for(int i=0;i<GameData.Instance.playerInfo.ContSign.contSignDetailList.Count;i++)
			{
				if(GameData.Instance.playerInfo.ContSign.contSignDetailList[i].day == contSignDetailCache.day)
				{
					contSignDetailCache = GameData.Instance.playerInfo.ContSign.contSignDetailList[i];
				}
			}
			
			ApplyInfo(contSignDetailCache, GameData.Instance.playerInfo.ContSign.lastSignDay, GameData.Instance.playerInfo.ContSign.signNum);
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(contSignDetailCache.rewardList);
			
		}
	}
}
