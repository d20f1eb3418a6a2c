/*
 * On a passed guide check, opens the on-hook panel, then advances the tutorial step.
 */
using UnityEngine;

//12-1
public class Guide_79 : MonoBehaviour
{
	private void OnClick()
	{
		if (TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered())
		{
			UIMain.Instance.OpenOnHookPanel();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
