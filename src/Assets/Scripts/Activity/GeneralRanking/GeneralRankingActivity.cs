/*
 * Shows a ranking activity's title, description with its period, and reward list. The response is
 * kept so the ranking pop-up can open with its rank type, entries and the player's own rank.
 */
using UnityEngine;

public class GeneralRankingActivity : MonoBehaviour 
{
	public GeneralRankingActivityRewardPropRoot theRewardPropRoot;
	public GeneralRankingActivityRankingPopUp theRankingPopUp;
	
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	
	private C_ActivityGetRankInfo responseCache;
	
	public void ApplyInfo(C_ActivityGetRankInfo response, int inputMainID, string inputTitle, string inputDescription)
	{
		responseCache = response;
		
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		
		string startTimeStr = response.rankItem.startTime;
		string endTimeStr = response.rankItem.endTime;
		
		// The period line is added only when both times are non-empty; unlike the tier lists,
		// there is no permanent-period text here.
		if(startTimeStr != string.Empty && endTimeStr != string.Empty)
		{
			descriptionLabel.text += "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_),startTimeStr,endTimeStr);
		}

		
		theRewardPropRoot.ApplyInfo(response.rewardList);
	}
	
	public void OnOpenRankPopUpBtnClicked()
	{
		theRankingPopUp.PopUp(responseCache.rankItem.rankType, responseCache.rankDetailList, responseCache.playerRankDetail);
	}
}
