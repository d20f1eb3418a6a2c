/*
 * On a passed guide check, calls the shop panel's CloseDarwCardRoot, then advances the tutorial
 * step.
 */
using UnityEngine;

public class Guide_27 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theShopPanel.CloseDarwCardRoot();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
