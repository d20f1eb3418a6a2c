/*
 * On a passed guide check, calls the equipment detail panel's OnReturnBtnClicked, then advances
 * the tutorial step.
 */
using UnityEngine;
//5-1
public class Guide_50_2 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theEquipmentDetailPanel.OnReturnBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
