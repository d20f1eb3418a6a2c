/*
 * On a passed guide check, calls OnClick on gemSlots[0] of the equipment detail panel, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_32 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theEquipmentDetailPanel.gemSlots[0].OnClick();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
