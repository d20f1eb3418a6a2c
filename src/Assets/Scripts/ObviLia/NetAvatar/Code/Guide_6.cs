/*
 * On a passed guide check, calls BattleManager's OnFightBossBtnClicked, then advances the tutorial
 * step.
 */
using UnityEngine;

public class Guide_6 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.OnFightBossBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
