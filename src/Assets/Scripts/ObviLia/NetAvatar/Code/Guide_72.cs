/*
 * On a passed guide check, advances the tutorial step first, then fades to UIState.MainState.
 */
using UnityEngine;

//10-3
public class Guide_72 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			TutorialManager.Instance.OnTutorialStep();
			UIMain.Instance.FadeToUIState(UIState.MainState);
		}
	}
	
}
