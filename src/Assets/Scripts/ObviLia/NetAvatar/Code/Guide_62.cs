/*
 * On a passed guide check, calls the shop panel's Tutorial62_FlipSecondItem, without advancing the
 * step.
 */
using UnityEngine;

//7-2
public class Guide_62 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theShopPanel.Tutorial62_FlipSecondItem();
		}
	}
	
}
