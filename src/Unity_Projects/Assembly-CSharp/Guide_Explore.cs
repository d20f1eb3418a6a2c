/*
 * Tutorial hotspot: once triggered, a click presses the small-level detail panel's explore button
 * and advances the tutorial.
 */
using UnityEngine;

public class Guide_Explore : MonoBehaviour 
{
	void OnClick()
	{
		if ( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel.OnExploreBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
