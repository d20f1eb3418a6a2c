/*
 * On a passed guide check, calls BattleManager's OnHomeBtnClicked, then advances the tutorial
 * step.
 */
using UnityEngine;

public class Guide_7 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			BattleManager.Instance.OnHomeBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
