/*
 * Tutorial hotspot: once triggered, a click simulates claiming achievement 901's reward and
 * advances the tutorial.
 */
using UnityEngine;

public class Guide_9_1 : MonoBehaviour 
{
	void OnClick()
	{
		if( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID( 901 );
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
