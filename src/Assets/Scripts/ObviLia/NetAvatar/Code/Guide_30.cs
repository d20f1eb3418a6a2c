/*
 * On a passed guide check, passes 2 to OnBigStageLevelItemClicked, then starts a coroutine that
 * waits 0.01 seconds before calling LateTutorialStep instead of OnTutorialStep.
 */
using UnityEngine;
using System.Collections;

public class Guide_30 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theLevelSelectPanel.OnBigStageLevelItemClicked(2);		
			StartCoroutine(DelayedLateTutorialStep());
		}
	}
	
	private IEnumerator DelayedLateTutorialStep(){
		yield return new WaitForSeconds(0.01f);
		TutorialManager.Instance.LateTutorialStep();
	}
	
}
