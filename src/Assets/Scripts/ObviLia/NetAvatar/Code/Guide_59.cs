/*
 * On a passed guide check, calls the equipment detail panel's OnRankupBtnClicked, then advances
 * the tutorial step.
 */
using UnityEngine;

//7-1
public class Guide_59 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theEquipmentDetailPanel.OnRankupBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
