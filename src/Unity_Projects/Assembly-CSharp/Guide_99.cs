/*
 * Tutorial hotspot: once triggered, a click fades to the black marketeer screen and advances the
 * tutorial.
 */
using UnityEngine;

public class Guide_99 : MonoBehaviour 
{
	void OnClick()
	{
		if( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.FadeToUIState( UIState.BlackMarketeerState );
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
