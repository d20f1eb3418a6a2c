/*
 * On a passed guide check, calls HomeMadeClick on the first player skill HUD, then advances the
 * tutorial step.
 */
using UnityEngine;

public class Guide_40 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.thePlayerHUD.playerSkillHUDs[0].HomeMadeClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
