/*
 * On a passed guide check, enters the wait-server panel, sends a vitality info request, then
 * advances the tutorial step.
 */
using UnityEngine;

//15-1
public class Guide_91 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_VITALITY_GET_INFO();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
