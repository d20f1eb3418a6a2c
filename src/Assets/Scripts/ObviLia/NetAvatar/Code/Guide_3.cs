/*
 * On a passed guide check, a click passes 1 to the small level panel's simulated prop click, then
 * advances the tutorial step.
 */
using UnityEngine;

//p2
public class Guide_3 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theSmallLevelSelectPanel.Tutorial_SimulateSmallLevelPropClicked(1);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
