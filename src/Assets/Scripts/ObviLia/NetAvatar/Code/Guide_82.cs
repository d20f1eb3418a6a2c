/*
 * On a passed guide check, calls the equipment detail panel's OnRaiseupBtnClicked, then advances
 * the tutorial step.
 */
using UnityEngine;

public class Guide_82 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theEquipmentDetailPanel.OnRaiseupBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
