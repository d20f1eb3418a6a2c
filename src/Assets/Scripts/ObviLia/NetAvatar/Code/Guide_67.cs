/*
 * On a passed guide check, fades to UIState.MineState, then advances the tutorial step.
 */
using UnityEngine;

//8-1
public class Guide_67 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.FadeToUIState(UIState.MineState);
			
			TutorialManager.Instance.OnTutorialStep();
		} 
		
	}
	
}
