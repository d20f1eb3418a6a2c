/*
 * On a passed guide check, calls the fix soul panel's OnLightSoulClick, without advancing.
 */
using UnityEngine;

public class Guide_88 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theFixSoulPanel.OnLightSoulClick();
			
		}
	}
	
}
