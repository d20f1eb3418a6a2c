/*
 * On a passed guide check, fades to the smelt state only when REBORN_SMELT is unlocked; the step
 * advances either way.
 */
using UnityEngine;

public class Guide_94 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			if(HelperTools.CheckFunctionUnlocked(FunctionUnlock.REBORN_SMELT))
				UIMain.Instance.FadeToUIState(UIState.SmeltState);
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
