/*
 * Tutorial hotspot for the challenge list: it scrolls the list on start, and a click goes to the
 * goblins' treasures screen.
 */
using UnityEngine;

public class Guide_97 : MonoBehaviour 
{
	void Start()
	{
		// The list is moved 500 units up, and the second call pulls it back inside its bounds if
		// that overshoots.
		UIMain.Instance.theChallengePanel.challengeItemRoot.GetComponent<UIScrollView>().MoveRelative( new Vector3( 0, 500, 0 ) );
		UIMain.Instance.theChallengePanel.challengeItemRoot.GetComponent<UIScrollView>().RestrictWithinBounds(true);
	}

	void OnClick()
	{
		if( TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered() == true )
		{
			UIMain.Instance.FadeToUIState( UIState.GoblinsTreasuresState );
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
