/*
 * On a passed guide check, hides the battle result panel through HideWithoutAnimationCheck, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_41 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.theBattleResultPanel.HideWithoutAnimationCheck();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
