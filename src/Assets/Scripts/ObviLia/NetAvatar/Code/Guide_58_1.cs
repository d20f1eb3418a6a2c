/*
 * On a passed guide check, calls the retinue rune insert panel's OnInsertBtnClicked, then advances
 * the tutorial step.
 */
using UnityEngine;

//6-3
public class Guide_58_1 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			UIMain.Instance.theRetinueDetailPanel.theRetinueRuneInsertPanel.OnInsertBtnClicked();
			
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
