/*
 * On a passed guide check, calls the HUD's Tutorial39_3_FastStrengthenFirstRetinueProp, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_39_3 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.theFastImprovementHUD.Tutorial39_3_FastStrengthenFirstRetinueProp();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
