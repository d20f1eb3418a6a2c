/*
 * On a passed guide check, calls the on-hook panel's OnTakeAllBtnClicked, then advances the
 * tutorial step.
 */
using UnityEngine;

public class Guide_80 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ //12-2
			
			UIMain.Instance.theOnHookPanel.OnTakeAllBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
