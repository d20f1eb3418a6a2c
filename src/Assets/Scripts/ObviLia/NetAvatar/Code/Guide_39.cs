/*
 * On a passed guide check, a click passes 6 to the small level panel's simulated prop click, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_39 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theSmallLevelSelectPanel.Tutorial_SimulateSmallLevelPropClicked(6);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
