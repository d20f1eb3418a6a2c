/*
 * On a passed guide check, a click shows the fast improvement HUD, calls its OnRecentGotBtnClicked
 * handler, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_23 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
		
			BattleManager.Instance.ShowFastImprovement();
			BattleManager.Instance.theFastImprovementHUD.OnRecentGotBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
