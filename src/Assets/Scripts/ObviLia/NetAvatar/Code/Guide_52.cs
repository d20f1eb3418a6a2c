/*
 * On a passed guide check, fades to UIState.ChallengeState, then advances the tutorial step.
 */
using UnityEngine;

//5-2
public class Guide_52 : MonoBehaviour {
	private void OnClick(){
		 
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.FadeToUIState(UIState.ChallengeState);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
