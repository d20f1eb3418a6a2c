/*
 * Tutorial hotspot: once triggered, a click presses the retinue detail panel's raise button and
 * advances the tutorial.
 */
using UnityEngine;

public class Guide_RetinueDetailRaiseBtn : MonoBehaviour
{
	void OnClick()
	{
		if (TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true)
		{
			UIMain.Instance.theRetinueDetailPanel.OnRaiseupBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
