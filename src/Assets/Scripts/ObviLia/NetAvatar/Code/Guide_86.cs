/*
 * On a passed guide check, calls the secret place panel's OnChallengeBtnClicked, then advances the
 * tutorial step.
 */
using UnityEngine;

//13-3
public class Guide_86 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theSecretPlacePanel.OnChallengeBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
