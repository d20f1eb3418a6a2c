/*
 * On a passed guide check, calls the battle simulation panel's OnGetItemRootConfirmBtnClicked,
 * then advances the tutorial step.
 */
using UnityEngine;

//11-2p-2
public class Guide_76 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theBattleSimulationPanel.OnGetItemRootConfirmBtnClicked();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
