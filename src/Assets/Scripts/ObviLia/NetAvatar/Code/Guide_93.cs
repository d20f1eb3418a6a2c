/*
 * On a passed guide check, returns to the last UI state, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_93 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.ReturnToLastUIState();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
