/*
 * On a passed guide check, enters the wait-server panel and calls SendSecretStoreRefresh(2, true,
 * 1), without advancing.
 */
using UnityEngine;

//15-2p-3
public class Guide_92 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendSecretStoreRefresh(2,true,1);
		}
	}
	
}
