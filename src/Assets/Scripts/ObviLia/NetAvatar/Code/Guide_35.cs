/*
 * On a passed guide check, calls the retinue detail panel's OnChangeEntourageBtnClicked, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_35 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRetinueDetailPanel.OnChangeEntourageBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
