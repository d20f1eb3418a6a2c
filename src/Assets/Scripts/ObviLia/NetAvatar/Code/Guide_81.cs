/*
 * On a passed guide check, calls the retinue detail panel's OpenRetinueInfoPropRoot, then advances
 * the tutorial step.
 */
using UnityEngine;

public class Guide_81 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRetinueDetailPanel.OpenRetinueInfoPropRoot();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
