/*
 * On a passed guide check, passes the fixed values 30002 and 2 to the retinue list's compose click
 * handler, then advances the step.
 */
using UnityEngine;

public class Guide_36 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRetinueListPanel.OnRetinuePropClickedForRetinueCompose(30002,2);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
