/*
 * On a passed guide check, calls the rank raise panel's OnConfirmBtnClicked, then advances the
 * tutorial step.
 */
using UnityEngine;

public class Guide_61 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRankRaisePanel.OnConfirmBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
