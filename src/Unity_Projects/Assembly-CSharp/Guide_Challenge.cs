/*
 * Tutorial hotspot: once triggered, a click presses the small-level detail panel's challenge
 * button and advances the tutorial.
 */
using UnityEngine;

public class Guide_Challenge : MonoBehaviour 
{
	void OnClick()
	{
		if ( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.OnChallengeBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
