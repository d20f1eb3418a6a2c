/*
 * On a passed guide check, calls the gem insert panel's OnInsertBtnClicked; the tutorial step is
 * not advanced here.
 */
using UnityEngine;

public class Guide_33 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theEquipmentDetailPanel.theGemInsertPanel.OnInsertBtnClicked();
			
		}
	}
	
}
