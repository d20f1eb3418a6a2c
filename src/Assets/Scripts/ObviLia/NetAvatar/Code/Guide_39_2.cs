/*
 * On a passed guide check, calls the HUD's Tutorial39_2_StrengthenFirstRetinueProp, then advances
 * the tutorial step.
 */
using UnityEngine;

public class Guide_39_2 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.theFastImprovementHUD.Tutorial39_2_StrengthenFirstRetinueProp();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
