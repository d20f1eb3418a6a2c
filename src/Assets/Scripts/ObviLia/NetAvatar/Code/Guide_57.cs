/*
 * On a passed guide check, passes achievement ID 905 to the achievement item root's simulated
 * claim click, then advances the tutorial step.
 */
using UnityEngine;

//6-2
public class Guide_57 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(905);
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
