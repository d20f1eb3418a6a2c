/*
 * On a passed guide check, fades to UIState.MainState, then advances the tutorial step.
 */
using UnityEngine;

//11-3
public class Guide_78 : MonoBehaviour
{
	private void OnClick()
	{
		if (TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered())
		{
			UIMain.Instance.FadeToUIState(UIState.MainState);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
