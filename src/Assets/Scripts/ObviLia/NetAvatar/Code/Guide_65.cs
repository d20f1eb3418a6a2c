/*
 * On a passed guide check, sets the operating formation slot to 1 first, then calls
 * OnChangeEntourageBtnClicked and advances the step.
 */
using UnityEngine;

//7-3
public class Guide_65 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theRetinueDetailPanel.SetRecentOperatingFormationSlot(1);
			UIMain.Instance.theRetinueDetailPanel.OnChangeEntourageBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
