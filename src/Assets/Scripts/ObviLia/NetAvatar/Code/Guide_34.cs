/*
 * On a passed guide check, fades to the retinue detail panel, clears the UI state stack, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_34 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.FadeToRetinueDetailPanelWithTop();
			UIMain.Instance.ClearUIStateStack();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
