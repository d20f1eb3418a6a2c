/*
 * On a passed guide check, fades to the shop panel and clears the UI state stack, without
 * advancing the step.
 */
using UnityEngine;

public class Guide_24 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.FadeToShopPanel();
			UIMain.Instance.ClearUIStateStack();
			
		}
	}
	
}
