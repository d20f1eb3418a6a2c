/*
 * On a passed guide check, fades to UIState.EnchantingRockCaveExplorationState, then advances the
 * tutorial step.
 */
using UnityEngine;

//18-1
public class Guide_95 : MonoBehaviour {
	
	private void OnClick(){
		
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			
			UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
