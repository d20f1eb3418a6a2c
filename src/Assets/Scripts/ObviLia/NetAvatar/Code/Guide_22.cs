/*
 * On a passed guide check, calls Tutorial22_StrengthenFirstEquipmentProp on the fast improvement
 * HUD, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_22 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.theFastImprovementHUD.Tutorial22_StrengthenFirstEquipmentProp();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
