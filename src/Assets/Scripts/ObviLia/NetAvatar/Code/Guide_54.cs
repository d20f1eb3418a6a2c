/*
 * On a passed guide check, passes 1 to OnBigStageLevelItemClicked and advances the tutorial step
 * at once, with no delay.
 */
using UnityEngine;

//6-1
public class Guide_54 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theLevelSelectPanel.OnBigStageLevelItemClicked(1);		
			TutorialManager.Instance.OnTutorialStep();
		}
	}
			
}
