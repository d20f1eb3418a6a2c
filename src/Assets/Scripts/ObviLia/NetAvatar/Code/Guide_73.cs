/*
 * On a passed guide check, fades to the arena panel, then advances the tutorial step.
 */
using UnityEngine;

//11-1
public class Guide_73 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.FadeToArenaPanel();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
