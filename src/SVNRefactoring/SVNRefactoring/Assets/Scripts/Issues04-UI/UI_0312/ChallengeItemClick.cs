/*
 * Backs one entry in the challenge list. ChallengePanel pushes remaining-attempt text into its
 * labels, and a click routes by challengeItemID to a UI state or a server request, mostly behind a
 * function-unlock check.
 */
using UnityEngine;
using m;

public class ChallengeItemClick : MonoBehaviour {
	public int challengeItemID;

	public UILabel challengeItemNameLabel;
	public UILabel limitTimesLabel;
	public UILabel vipLevelUPTimesLabel;
	public UILabel rewardsLabel;

	/// <summary>
	/// Remaining attempts are totalTimes minus battleTimes, so a total of 5 with 2 used shows "3"
	/// and "5" in the localized format. The VIP label is always hidden.
	/// </summary>
	public void ApplyInfo(C_ChallengeInfo challengeInfo){
		Debug.Log ("challengeInfo.battleTimes:" + challengeInfo.battleTimes);
		limitTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1), (challengeInfo.totalTimes - challengeInfo.battleTimes).ToString(), challengeInfo.totalTimes.ToString());
		vipLevelUPTimesLabel.gameObject.SetActive (false);
	}
	
	public void ChallengeItemBtnClick (){
		// IDs without a case do nothing. Unlock IDs 7, 8, 9, 40 and 42 are the same ones
		// ChallengePanel checks for its alert marks.
		switch (challengeItemID) {
		case 1: //Traveler
			if(HelperTools.CheckFunctionUnlocked(10)){
				Debug.LogError ("Legacy");
			}

			break;

		case 2: //Demon Church
			if(HelperTools.CheckFunctionUnlocked(7)){
				UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
			}

			break;

		// Unlike the other entries, this one sends its request with no unlock check.
		case 3: //Player hunt
			GameMain.instance.EnterWaitServerPanel ();
			NetSender.instance.GetCurrentOpponent ();
			break;

		case 4: //spiral mountain
			if(HelperTools.CheckFunctionUnlocked(8)){
				// The wait panel is shown before each server request in this switch.
				GameMain.instance.EnterWaitServerPanel ();
				NetSender.instance.SendEnterDamageLadder ();
			}

			break;

		case 5: //Goblin
			if(HelperTools.CheckFunctionUnlocked(9)){
				UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
			}
			break;

		case 8: //mysterious cave
			if(HelperTools.CheckFunctionUnlocked(40)){
				UIMain.Instance.FadeToUIState(UIState.GrandSecret);
			}

			break;

		case 9: //Ruptured Cave
			if(HelperTools.CheckFunctionUnlocked(42)){
				UIMain.Instance.FadeToUIState(UIState.WantedBossState);
			}

			break;

		case 10: //Survival
			if (HelperTools.CheckFunctionUnlocked(45)) {
				GameMain.instance.EnterWaitServerPanel ();
				NetSender.instance.SendEnterSurvivorTrial ();
			}
			break;

		case 11: //SkillBattle
			if (HelperTools.CheckFunctionUnlocked(46)) {
				GameMain.instance.EnterWaitServerPanel ();
				NetSender.instance.SendEnterSkillBattle ();
			}
			break;
		}
	}
}
