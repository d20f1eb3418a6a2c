/*
 * On a passed guide check, enters the wait-server panel and calls SendEnterDamageLadder, without
 * advancing the step.
 */
using UnityEngine;

//14-1-2
public class Guide_89 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendEnterDamageLadder();
		}
	}
	
}
