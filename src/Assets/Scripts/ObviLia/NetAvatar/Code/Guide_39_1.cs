/*
 * On a passed guide check, shows the fast improvement HUD, then calls its
 * ShowFastImprovementRetinue, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_39_1 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.ShowFastImprovement();
			BattleManager.Instance.theFastImprovementHUD.ShowFastImprovementRetinue();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
