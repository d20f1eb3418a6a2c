/*
 * On a passed guide check, calls the pop-up panel's OnConfirmBtnClicked, then advances the
 * tutorial step.
 */
using UnityEngine;

public class Guide_60 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
