/*
 * Every click calls OnNormalVersionClick(1, true) and counts itself; from the third click on, a
 * passed guide check advances the tutorial step.
 */
using UnityEngine;

public class Guide_4 : MonoBehaviour {

	private int clickedTimes;

	private void Start(){
		clickedTimes = 0;
	}

	private void OnClick(){

		BattleManager.Instance.OnNormalVersionClick(1,true);
		clickedTimes+=1;
		if(clickedTimes>=3 && TutorialManager.Instance.CheckRecentGuideItemAlreadyTriggered()){
			TutorialManager.Instance.OnTutorialStep();
		}
	}

}
