/*
 * On a passed guide check, starts loading the main scene with RebornPanel as the after-load
 * target, then advances the step.
 */
using UnityEngine;

//10-2-2
public class Guide_70 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.RebornPanel);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
