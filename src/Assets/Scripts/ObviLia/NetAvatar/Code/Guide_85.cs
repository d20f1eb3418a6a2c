/*
 * On a passed guide check, fades to UIState.SecretPlaceState, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_85 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
