/*
 * On a passed guide check, calls the strengthen panel's OnAutoStrengthenBtnClicked, then advances
 * the tutorial step.
 */
using UnityEngine;

//5-1
public class Guide_50 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theEquipmentStrengthenPanel.OnAutoStrengthenBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
