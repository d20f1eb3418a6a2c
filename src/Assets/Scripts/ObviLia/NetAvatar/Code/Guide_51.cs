/*
 * On a passed guide check, a click passes 10 to the small level panel's simulated prop click, then
 * advances the tutorial step.
 */
using UnityEngine;

//5-1
public class Guide_51 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theSmallLevelSelectPanel.Tutorial_SimulateSmallLevelPropClicked(10);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
