/*
 * On a passed guide check, calls the shop's Tutorial63_DrawOneTime, without advancing.
 */
using UnityEngine;

public class Guide_63 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theShopPanel.Tutorial63_DrawOneTime();
		}
	}
	
}
