/*
 * On a passed guide check, enters the wait-server panel and sends a weapon equip request with
 * 4001, without advancing.
 */
using UnityEngine;

//p4
public class Guide_48 : MonoBehaviour {
	private void OnClick(){
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_WEAPON_EQUIP(4001);	
		}
	}
	
}
