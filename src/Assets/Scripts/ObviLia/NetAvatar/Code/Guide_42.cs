/*
 * On a passed guide check, calls OnClick on the star reward panel's first box, then advances the
 * tutorial step.
 */
using UnityEngine;

public class Guide_42 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theSmallLevelSelectPanel.theStarRewardPanel.theFirstBox.OnClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}

}
