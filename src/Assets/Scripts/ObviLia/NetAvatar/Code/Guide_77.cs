/*
 * On a passed guide check, logs the error message "Old Implemented", then advances the tutorial
 * step.
 */
using UnityEngine;

//11-2p-3
public class Guide_77 : MonoBehaviour {
	
	private void OnClick(){
		
		if(TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){ 
			
			Debug.LogError("Old Implemented");
			TutorialManager.Instance.OnTutorialStep();
		}
	}
	
}
