/*
 * Tutorial hotspot: once triggered, a click presses the raise panel's raise button. Unlike the
 * others, it does not call OnTutorialStep itself.
 */
using UnityEngine;

public class Guide_RetinueRaisePanelRaiseBtn : MonoBehaviour
{
	void OnClick()
	{
		if (TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true)
		{
			UIMain.Instance.theRetinueRaisePanel.OnRaiseBtnClicked();
		}
	}
}
