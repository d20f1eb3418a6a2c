/*
 * Once CheckRecentGuideItemAlreadyTriggered passes, a click passes 2 to the small level panel's
 * simulated prop click and advances the tutorial.
 */
using UnityEngine;

//p2
public class Guide_20 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theSmallLevelSelectPanel.Tutorial_SimulateSmallLevelPropClicked(2);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
