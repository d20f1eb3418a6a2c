/*
 * On a passed guide check, enters the wait-server panel, sets enterNextStageAfterBossBattle to
 * false, sends a battle-begin request with 1 and 1, then advances.
 */
using UnityEngine;

//6-1
public class Guide_55 : MonoBehaviour {
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			GameMain.instance.EnterWaitServerPanel();
			
			GameData.Instance.enterNextStageAfterBossBattle = false;
			
			NetSender.instance.SEND_STAGE_BATTLEBEGIN(1,1);
			TutorialManager.Instance.OnTutorialStep();
		}
	}
}
