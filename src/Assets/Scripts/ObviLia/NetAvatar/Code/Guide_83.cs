/*
 * On a passed guide check, calls the equipment raise panel's OnRaiseBtnClicked, without advancing.
 */
using UnityEngine;

public class Guide_83 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theEquipmentRaisePanel.OnRaiseBtnClicked();
			
		}
	}
	
}
