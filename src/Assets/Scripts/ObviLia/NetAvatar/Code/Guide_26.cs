/*
 * On a passed guide check, calls the shop panel's Tutorial26_DrawOneTime; the step is not advanced
 * here.
 */
using UnityEngine;

public class Guide_26 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theShopPanel.Tutorial26_DrawOneTime();
			
		}
	}
	
}
