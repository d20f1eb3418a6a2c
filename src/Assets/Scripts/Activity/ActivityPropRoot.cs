/*
 * Builds the activity tab list: a locally made sign-in entry with main ID 101 comes first,
 * followed by the server's entries, and each tab gets an alert flag from GameData. The server
 * response is kept so titles and descriptions can be looked up by main ID. Alerts and highlights
 * are refreshed across all tabs.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActivityPropRoot : UICustomPropRoot
{
	public ActivityPanel theActivityPanel;
	
	private C_EnterActivityResponse enterActivityResponseCache;
	
	public void ApplyInfo(C_EnterActivityResponse inputInfo)
	{
		enterActivityResponseCache = inputInfo;
		
		List<C_EnterActivityDetail> allEntryList = new List<C_EnterActivityDetail>();
		// The sign-in entry is not part of the server response. ActivityProp.UpdateAlert checks
		// for main ID 101 to route this tab to the sign-in check.
		C_EnterActivityDetail tempSignInEntry = new C_EnterActivityDetail();
		tempSignInEntry.mainID = 101;
		tempSignInEntry.activityIcon = "Activity_SignIn";
		tempSignInEntry.activityTitle = LSCManager.GetLS(LSInfo.签到);
		tempSignInEntry.activityType = 101;
		allEntryList.Add(tempSignInEntry);
		
		allEntryList.AddRange(inputInfo.activityDetailList);
		
		
		CreateProp(allEntryList.Count);
		
		for(int i=0;i<allEntryList.Count;i++)
		{
			bool alert = false;
			if(allEntryList[i].mainID == 101)
			{
				alert = GameData.Instance.theSasayakiSystem.CanClaimSignInReward();
			}
			else if(allEntryList[i].mainID == 15)
			{
				alert = false;
			}
			else if(allEntryList[i].activityType == (int)ActivityPanel.ActivityType.TimeLimitExchangeActivity)
			{
				alert = !GameData.Instance.activityExchangeAlreadyAlertIDList.Contains(allEntryList[i].mainID);
			}
			else if(allEntryList[i].activityType == (int)ActivityPanel.ActivityType.TimeLimitSecKillActivity)
			{
				alert = !GameData.Instance.activitySecKillAlreadyAlertIDList.Contains(allEntryList[i].mainID);
			}
			else
			{
				
				// The alert stays false when no bigIDList entry matches. If several entries match,
				// the last one decides.
				for(int j=0;j<GameData.Instance.timeLimitActivityStatus.bigIDList.Count;j++)
				{
					if(allEntryList[i].mainID == GameData.Instance.timeLimitActivityStatus.bigIDList[j])
					{
						alert = (GameData.Instance.timeLimitActivityStatus.alertNumList[j] > 0);
					}
				}
			}
			
			
			
			
			customPropList[i].GetComponent<ActivityProp>().ApplyInfo(allEntryList[i], alert);
		}
		
		HideHighLight();
		// The list always holds at least the sign-in entry, so index 0 exists and becomes the
		// highlighted default.
		customPropList[0].GetComponent<ActivityProp>().highLightMark.SetActive(true);
	}
	
	public void HideHighLight()
	{
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<ActivityProp>().highLightMark.SetActive(false);
		}
	}
	
	public void UpdateAlert()
	{
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<ActivityProp>().UpdateAlert();
		}
	}
	
	public string GetActivityTitleByMainID(int inputMainID)
	{
		// Searches only the server's entries, so main ID 101 returns an empty string, as does any
		// unknown ID.
		for(int i=0;i<enterActivityResponseCache.activityDetailList.Count;i++)
		{
			if(enterActivityResponseCache.activityDetailList[i].mainID == inputMainID)
			{
				return enterActivityResponseCache.activityDetailList[i].activityTitle;
			}
		}
		return string.Empty;
	}
	
	public string GetActivityDescriptionByMainID(int inputMainID)
	{
		for(int i=0;i<enterActivityResponseCache.activityDetailList.Count;i++)
		{
			if(enterActivityResponseCache.activityDetailList[i].mainID == inputMainID)
			{
				return enterActivityResponseCache.activityDetailList[i].activityDescription;
			}
		}
		return string.Empty;
	}
}
