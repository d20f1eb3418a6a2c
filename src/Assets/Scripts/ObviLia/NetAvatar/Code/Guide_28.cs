/*
 * On a passed guide check, passes slot 5 to the leading panel's OnEquipmentSlotClicked, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_28 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked(5);
			TutorialManager.Instance.OnTutorialStep();
			
		}
	}
	
}
