/*
 * On a passed guide check, a click shows the fast improvement HUD, calls its
 * OnEquipmentBtnClicked, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_21 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.ShowFastImprovement();
			BattleManager.Instance.theFastImprovementHUD.OnEquipmentBtnClicked();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
