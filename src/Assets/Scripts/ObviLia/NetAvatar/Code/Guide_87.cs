/*
 * On a passed guide check, calls the leading panel's OnFixSoulBtnClick, then advances the tutorial
 * step.
 */
using UnityEngine;

public class Guide_87 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theLeadingPanel.OnFixSoulBtnClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
