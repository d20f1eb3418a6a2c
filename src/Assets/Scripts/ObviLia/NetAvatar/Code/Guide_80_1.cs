/*
 * On a passed guide check, passes achievement ID 907 to the achievement item root's simulated
 * claim click, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_80_1 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(907);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
