/*
 * Every click, with no guide check, opens reborn smelt and advances the step.
 */
using UnityEngine;

public class Guide_94_1 : MonoBehaviour {
	private void OnClick(){
		
		UIMain.Instance.theSmeltPanel.OpenRebornSmelt();
		TutorialManager.Instance.OnTutorialStep();
	}
	
}
