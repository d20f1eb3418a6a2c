/*
 * On a passed guide check, passes achievement ID 2501 to the achievement item root's simulated
 * claim click, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_45 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(2501);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
