/*
 * On a passed guide check, passes achievement ID 2201 to the achievement item root's simulated
 * claim click, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_9 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(2201);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
