/*
 * On a passed guide check, calls the retinue list's Tutorial38_SimulateClickOnRetinueID2, without
 * advancing the tutorial step.
 */
using UnityEngine;

public class Guide_38 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRetinueListPanel.Tutorial38_SimulateClickOnRetinueID2();
			
		}
	}
	
}
