/*
 * On a passed guide check, enters the wait-server panel, calls SendStartDamageLadder, then
 * advances the tutorial step.
 */
using UnityEngine;

public class Guide_90 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendStartDamageLadder();
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
