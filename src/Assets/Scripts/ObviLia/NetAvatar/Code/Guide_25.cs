/*
 * On a passed guide check, calls the shop panel's Tutorial25_FlipFirstItem; the step is not
 * advanced here.
 */
using UnityEngine;

public class Guide_25 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theShopPanel.Tutorial25_FlipFirstItem();
			
		}
	}
	
}
