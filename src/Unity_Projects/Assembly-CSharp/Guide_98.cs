/*
 * Tutorial hotspot: once triggered, a click begins the goblins' treasures fight and advances the
 * tutorial.
 */
using UnityEngine;

public class Guide_98 : MonoBehaviour 
{
	void OnClick()
	{
		if( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.theGoblinsTreasuresPanel.BeganFightingClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
