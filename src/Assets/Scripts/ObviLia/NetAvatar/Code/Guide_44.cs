/*
 * On a passed guide check, calls the game over panel's OnBackToMainMenuBtnClicked_SkipFadingCheck,
 * then advances the tutorial step.
 */
using UnityEngine;

//p4
public class Guide_44 : MonoBehaviour
{
	private void OnClick()
	{
		if (TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered())
		{
			BattleManager.Instance.theGameOverPanel.OnBackToMainMenuBtnClicked_SkipFadingCheck();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
