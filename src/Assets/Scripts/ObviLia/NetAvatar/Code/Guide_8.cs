/*
 * On a passed guide check, enters the wait-server panel and sends an achievement info request,
 * without advancing.
 */
using UnityEngine;

public class Guide_8 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_ACHIEVEMENT_GET_INFO();
		}
	}
	
}
