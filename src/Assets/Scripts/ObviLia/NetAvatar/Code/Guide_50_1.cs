/*
 * On a passed guide check, calls the strengthen panel's OnCloseBtnClicked, then advances the
 * tutorial step.
 */
using UnityEngine;
//5-1
public class Guide_50_1 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theEquipmentStrengthenPanel.OnCloseBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
