/*
 * On a passed guide check, calls OnGemSlotClicked on gemSlots[2] of the retinue detail panel, then
 * advances the tutorial step.
 */
using UnityEngine;

//6-3
public class Guide_58 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theRetinueDetailPanel.gemSlots[2].OnGemSlotClicked();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
