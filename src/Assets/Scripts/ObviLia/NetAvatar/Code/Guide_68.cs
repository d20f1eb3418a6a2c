/*
 * On a passed guide check, calls the mining panel's OnMineOnceBtn, without advancing.
 */
using UnityEngine;

//8-1
public class Guide_68 : MonoBehaviour {

	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			
			UIMain.Instance.theMiningPanel.OnMineOnceBtn();
		}
	}
	
}
