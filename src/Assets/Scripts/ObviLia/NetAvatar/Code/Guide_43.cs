/*
 * On a passed guide check, calls OnClaimRewardBtnClicked on the small level panel's star number
 * reward panel, then advances the tutorial step.
 */
using UnityEngine;

public class Guide_43 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			
			UIMain.Instance.theSmallLevelSelectPanel.theStarNumRewardPanelKai.OnClaimRewardBtnClicked();
			
			TutorialManager.Instance.OnTutorialStep();
			
		}
		
	}
	
}
