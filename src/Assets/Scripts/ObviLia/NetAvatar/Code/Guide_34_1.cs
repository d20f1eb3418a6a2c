/*
 * On a passed guide check, a click passes 5 to the small level panel's simulated prop click, then
 * advances the tutorial step.
 */
using UnityEngine;

//p3
public class Guide_34_1 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theSmallLevelSelectPanel.Tutorial_SimulateSmallLevelPropClicked(5);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
