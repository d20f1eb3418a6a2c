/*
 * On a passed guide check, calls the arena panel's OnTutorial74_SimulateClickOnFirstOpponent, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_74 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theArenaPanel.OnTutorial74_SimulateClickOnFirstOpponent();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
