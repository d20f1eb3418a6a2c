/*
 * On a passed guide check, passes slot 6 to the leading panel's OnEquipmentSlotClicked, then
 * advances the tutorial step.
 */
using UnityEngine;

//p4
public class Guide_47 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked(6);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
