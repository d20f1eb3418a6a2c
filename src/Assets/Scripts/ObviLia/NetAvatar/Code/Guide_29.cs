/*
 * On a passed guide check, enters the wait-server panel and sends a weapon equip request with
 * 1002, without advancing the step.
 */
using UnityEngine;

public class Guide_29 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_WEAPON_EQUIP(1002);
			
		}
	}
	
}
