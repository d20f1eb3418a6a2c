/*
 * On a passed guide check, calls the pop-up panel's OnConfirmBtnClicked; the tutorial step is not
 * advanced here.
 */
using UnityEngine;

public class Guide_37 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			
		}
	}
	
}
