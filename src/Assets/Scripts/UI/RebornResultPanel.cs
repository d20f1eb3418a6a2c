/*
 * Shows the reborn result from a RebornDisplayInfo: level cap, HP, damage and talent points before
 * and after, then the functions unlocked from the player's current reborn count onward. It then
 * ties reborn milestones into the tutorial: the first reborn advances the tutorial step, and
 * selected later counts call CheckTutorial with a fixed id.
 */
using UnityEngine;

public class RebornResultPanel : MonoBehaviour
{
	public UILabel levelCapFormerLabel;
	public UILabel HPFormerLabel;
	public UILabel damageFormerLabel;
	public UILabel talentPtFormerLabel;
	
	public UILabel levelCapAfterLabel;
	public UILabel HPAfterLabel;
	public UILabel damageAfterLabel;
	public UILabel talentPtAfterLabel;
	
	public GameObject talentPtChangeRoot;
	
	public RebornResultFunctionUnlockPropRoot theFunctionUnlockRoot;
	
	public void ApplyInfo(RebornDisplayInfo inputDisplayInfo)
	{
		levelCapFormerLabel.text = inputDisplayInfo.levelCapFormerValue.ToString();
		HPFormerLabel.text = HelperTools.TranslateBigDecimalToGString(inputDisplayInfo.HPFormerValue);
		damageFormerLabel.text = HelperTools.TranslateBigDecimalToGString(inputDisplayInfo.damageFormerValue);
		talentPtFormerLabel.text = HelperTools.TranslateLongToGString(inputDisplayInfo.talentPtFormerValue);
		
		levelCapAfterLabel.text = inputDisplayInfo.levelCapAfterValue.ToString();
		HPAfterLabel.text = HelperTools.TranslateBigDecimalToGString(inputDisplayInfo.HPAfterValue);
		damageAfterLabel.text = HelperTools.TranslateBigDecimalToGString(inputDisplayInfo.damageAfterValue);
		talentPtAfterLabel.text = HelperTools.TranslateLongToGString(inputDisplayInfo.talentPtAfterValue);
		
		// rebornTimes comes from the live player info, not from the display data, so the list
		// starts at the count the player has when this runs.
		theFunctionUnlockRoot.ApplyInfo(GameData.Instance.playerInfo.rebornTimes);
				
		// The talent change row appears only when the value differs, e.g. 40 before and 50 after
		// shows it, while 40 and 40 hides it.
		if(inputDisplayInfo.talentPtFormerValue == inputDisplayInfo.talentPtAfterValue)
		{
			talentPtChangeRoot.SetActive(false);
		}
		else
		{
			talentPtChangeRoot.SetActive(true);
		}

		Debug.LogWarning("GameData.Instance.playerInfo.rebornTimes = " + GameData.Instance.playerInfo.rebornTimes.ToString());
		
		// Every other branch of this chain has an empty body, so its only effect is the
		// CheckTutorial call in its condition. Because && stops at a false count comparison and
		// each count appears once, at most one CheckTutorial call is made, e.g. rebornTimes 5
		// calls only CheckTutorial(36, true). Counts not listed, such as 12, trigger nothing. The
		// second argument is true for counts up to 22 and false from 30 on.
		if(GameData.Instance.playerInfo.rebornTimes == 1)
		{
			// The first reborn advances the tutorial directly, without checking an id.
			TutorialManager.Instance.OnTutorialStep();
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 2 && TutorialManager.Instance.CheckTutorial(34, true))
		{
			
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 3 && TutorialManager.Instance.CheckTutorial(35, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 4 && TutorialManager.Instance.CheckTutorial(37, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 5 && TutorialManager.Instance.CheckTutorial(36, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 6 && TutorialManager.Instance.CheckTutorial(38, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 7 && TutorialManager.Instance.CheckTutorial(39, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 8 && TutorialManager.Instance.CheckTutorial(40, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 9 && TutorialManager.Instance.CheckTutorial(41, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 10 && TutorialManager.Instance.CheckTutorial(47, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 11 && TutorialManager.Instance.CheckTutorial(48, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 13 && TutorialManager.Instance.CheckTutorial(43, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 15 && TutorialManager.Instance.CheckTutorial(46, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 16 && TutorialManager.Instance.CheckTutorial(45, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 20 && TutorialManager.Instance.CheckTutorial(44, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 22 && TutorialManager.Instance.CheckTutorial(49, true))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 30 && TutorialManager.Instance.CheckTutorial(50, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 35 && TutorialManager.Instance.CheckTutorial(51, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 38 && TutorialManager.Instance.CheckTutorial(52, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 40 && TutorialManager.Instance.CheckTutorial(53, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 42 && TutorialManager.Instance.CheckTutorial(54, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 44 && TutorialManager.Instance.CheckTutorial(55, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 46 && TutorialManager.Instance.CheckTutorial(57, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 50 && TutorialManager.Instance.CheckTutorial(56, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 55 && TutorialManager.Instance.CheckTutorial(58, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 60 && TutorialManager.Instance.CheckTutorial(59, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 62 && TutorialManager.Instance.CheckTutorial(60, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 64 && TutorialManager.Instance.CheckTutorial(61, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 66 && TutorialManager.Instance.CheckTutorial(62, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 65 && TutorialManager.Instance.CheckTutorial(63, false))
		{
		
		}
		else if(GameData.Instance.playerInfo.rebornTimes == 33 && TutorialManager.Instance.CheckTutorial(64, false))
		{
		
		}
	}
	
	public void OnCloseBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
