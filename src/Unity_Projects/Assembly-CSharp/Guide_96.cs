/*
 * Tutorial hotspot: once the current guide item has been triggered, a click starts the
 * enchanting-rock cave exploration and advances the tutorial.
 */
using UnityEngine;

public class Guide_96 : MonoBehaviour 
{
	void OnClick()
	{
		if ( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.theEnchantingRockCaveExplorationPanel.theEnchantingRockCaveExplorationDetail.OnBeginExplorationBtnClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
