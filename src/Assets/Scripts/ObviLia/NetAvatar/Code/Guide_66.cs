/*
 * On a passed guide check, calls the retinue list's Tutorial66_SimulateClickOnRetinueID3, without
 * advancing.
 */
using UnityEngine;

public class Guide_66 : MonoBehaviour {
	
	private void OnClick(){
		
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRetinueListPanel.Tutorial66_SimulateClickOnRetinueID3();
			
		}
	}

}
