/*
 * One activity tab button: it shows the entry's title, icon and alert mark and remembers the
 * entry's type and main ID. A click clears every tab's highlight through the root, highlights this
 * tab and asks the activity panel to open the matching activity.
 */
using UnityEngine;

public class ActivityProp : UICustomProp
{
	public UILabel activityNameLabel;
	public ActivityPanel.ActivityType relatedActivityType;
	private int relatedMainID;
	
	public UISprite activityIconSprite;
	
	public GameObject highLightMark;
	
	public SingleAlertMark theAlertMark;
	
	public void ApplyInfo(C_EnterActivityDetail inputEnterActivityDetail, bool showAlert)
	{
		activityNameLabel.gameObject.SetActive(true);
		activityNameLabel.text = inputEnterActivityDetail.activityTitle;
		
		activityIconSprite.spriteName = inputEnterActivityDetail.activityIcon;
		
		relatedActivityType = (ActivityPanel.ActivityType)inputEnterActivityDetail.activityType;
		relatedMainID = inputEnterActivityDetail.mainID;
		
		theAlertMark.ApplyInfo(showAlert);
	}
	
	/// <summary>
	/// Recomputes the alert from GameData. Main ID 101 uses the sign-in check. The exchange and
	/// SecKill types alert while their ID is absent from the matching already-alerted list. Other
	/// activities alert when their alert count in timeLimitActivityStatus is above zero.
	/// </summary>
	public void UpdateAlert()
	{
		if(relatedMainID == 101)
		{
			theAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.CanClaimSignInReward());
		}
		else if(relatedActivityType == ActivityPanel.ActivityType.TimeLimitExchangeActivity)
		{
			theAlertMark.ApplyInfo(!GameData.Instance.activityExchangeAlreadyAlertIDList.Contains(relatedMainID));
		}
		else if(relatedActivityType == ActivityPanel.ActivityType.TimeLimitSecKillActivity)
		{
			theAlertMark.ApplyInfo(!GameData.Instance.activitySecKillAlreadyAlertIDList.Contains(relatedMainID));
		}
		else
		{
			bool findRelated = false;
			for(int i=0;i<GameData.Instance.timeLimitActivityStatus.bigIDList.Count;i++)
			{
				if(GameData.Instance.timeLimitActivityStatus.bigIDList[i] == relatedMainID)
				{
					findRelated = true;
					theAlertMark.ApplyInfo(GameData.Instance.timeLimitActivityStatus.alertNumList[i] > 0);
				}
			}
			// When no entry in bigIDList matches this main ID, the alert is cleared.
			if(findRelated == false)
			{
				theAlertMark.ApplyInfo(false);
			}
		}
	}
	
	public void OnBtnClicked()
	{
		thePropRoot.GetComponent<ActivityPropRoot>().HideHighLight();
		highLightMark.SetActive(true);
		
		thePropRoot.GetComponent<ActivityPropRoot>().theActivityPanel.OnActivityPropClicked(relatedActivityType, relatedMainID);
	}
}
