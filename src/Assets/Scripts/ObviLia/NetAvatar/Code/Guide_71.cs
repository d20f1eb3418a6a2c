/*
 * On a passed guide check, calls the reborn panel's OnRebornBtnClicked, without advancing.
 */
using UnityEngine;

public class Guide_71 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theRebornPanel.OnRebornBtnClicked();
		}
	}
	
}
