/*
 * On a passed guide check, calls the battle simulation panel's ChallengeBtnClickImpl, without
 * advancing.
 */
using UnityEngine;

public class Guide_75 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			UIMain.Instance.theBattleSimulationPanel.ChallengeBtnClickImpl();
		}
	}
	
}
