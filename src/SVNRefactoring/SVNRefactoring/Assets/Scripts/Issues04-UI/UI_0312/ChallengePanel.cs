/*
 * Fills the challenge screen from a C_PlayerInfo. Each slot of theChallengeItemList is tied by its
 * array position to one challenge info, which it receives through ChallengeItemClick.ApplyInfo. A
 * matching alert mark is lit when the feature is unlocked and attempts remain. The skill battle
 * entry is shown only when FunctionVersionManager reports it available.
 */
using UnityEngine;
using m;

public class ChallengePanel : MonoBehaviour {
	public GameObject challengeItemRoot;
	public GameObject challengeItemTemplate;
	/// <summary>
	/// Order matters: index 0 is boss battle, 1 secret place, 2 arena, 3 ladder, 4 goblin, 5 grand
	/// secret and 6 wanted. Slots past 6 are left untouched.
	/// </summary>
	public ChallengeItemClick[] theChallengeItemList;

	public SingleAlertMark scretPlaceSingleAlertMark;
	public SingleAlertMark arenaSingleAlertMark;
	public SingleAlertMark ladderSingleAlertMark;
	public SingleAlertMark goblinSingleAlertMark;
	public SingleAlertMark griftSingleAlertMark;
	public SingleAlertMark wantedSingleAlertMark;

	public GameObject skillBattleChallengeProp;
	
	public void ApplyInfo (C_PlayerInfo playerInfo){
		skillBattleChallengeProp.SetActive (FunctionVersionManager.Instance.SkillBattleAvailable ());

		// A missing challenge info logs an error and leaves that slot's labels and alert mark as
		// they were.
		for (int i = 0; i < theChallengeItemList.Length; i++) {
			switch (i) {
			case 0:
				if(playerInfo.bossBattleChallengeInfo != null){
					Debug.Log("playerInfo.bossBattleChallengeInfo:" + playerInfo.bossBattleChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.bossBattleChallengeInfo);
				}else{
					Debug.LogError ("playerInfo.bossBattleChallengeInfo == null");
				}
				break;

			case 1:
				if(playerInfo.secretPlaceChallengeInfo != null){
					Debug.Log ("playerInfo.secretPlaceChallengeInfo:" + playerInfo.secretPlaceChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.secretPlaceChallengeInfo);
					bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(7);
					// The mark is lit only while battles remain, so 3 of 3 used gives false even
					// when the feature is unlocked. Unlock ID 7 also gates the secret place click.
					scretPlaceSingleAlertMark.ApplyInfo(unlocked && (playerInfo.secretPlaceChallengeInfo.battleTimes < playerInfo.secretPlaceChallengeInfo.totalTimes));
				}else{
					Debug.LogError ("playerInfo.secretPlaceChallengeInfo == null");
				}
				break;

			case 2:
				if(playerInfo.arenaChallengeInfo != null){
					Debug.Log ("playerInfo.arenaChallengeInfo:" + playerInfo.arenaChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.arenaChallengeInfo);
					bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(6);
					arenaSingleAlertMark.ApplyInfo(unlocked && (playerInfo.arenaChallengeInfo.battleTimes < playerInfo.arenaChallengeInfo.totalTimes));
				}else{
					Debug.LogError ("playerInfo.arenaChallengeInfo == null");
				}
				break;

			case 3:
				if(playerInfo.ladderChallengeInfo != null){
					Debug.Log ("playerInfo.ladderChallengeInfo:" + playerInfo.ladderChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.ladderChallengeInfo);
					bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(8);
					ladderSingleAlertMark.ApplyInfo(unlocked && (playerInfo.ladderChallengeInfo.battleTimes < playerInfo.ladderChallengeInfo.totalTimes));
				}else{
					Debug.LogError ("playerInfo.ladderChallengeInfo == null");
				}
				break;

			case 4:
				if(playerInfo.goblinChallengeInfo != null){
					Debug.Log ("playerInfo.goblinChallengeInfo:" + playerInfo.goblinChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.goblinChallengeInfo);
					bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(9);
					goblinSingleAlertMark.ApplyInfo(unlocked && (playerInfo.goblinChallengeInfo.battleTimes < playerInfo.goblinChallengeInfo.totalTimes));
				}else{
					Debug.LogError ("playerInfo.goblinChallengeInfo == null");
				}
				break;
				
			case 5:
				if(playerInfo.grandSecretChallengeInfo != null){
					Debug.Log ("playerInfo.grandSecretChallengeInfo:" + playerInfo.grandSecretChallengeInfo.ID);
					theChallengeItemList[i].ApplyInfo(playerInfo.grandSecretChallengeInfo);
					bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(40);
					griftSingleAlertMark.ApplyInfo(unlocked && (playerInfo.grandSecretChallengeInfo.battleTimes < playerInfo.grandSecretChallengeInfo.totalTimes));
				}else{
					Debug.LogError ("playerInfo.grandSecretChallengeInfo == null");
				}
				break;

			case 6:
				// Slot 6 gets no label update; only its alert mark is set here.
				if(playerInfo.wantedInfo != null){
					bool wantedUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(42);
					// The mark is hidden when both the reward and boss-list alert counts are zero
					// or below, and otherwise shown only if function 42 is unlocked. Both counts
					// are read from GameData.Instance.playerInfo, not from the passed playerInfo.
					wantedSingleAlertMark.ApplyInfo(((GameData.Instance.playerInfo.wantedInfo.AlertNumOnReward () <= 0) && (GameData.Instance.playerInfo.wantedInfo.AlertNumOnBossList () <= 0)) ? false : wantedUnlocked);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Returns to the UI state that was active before this panel.
	/// </summary>
	public void ReturnBtnClick (){
		UIMain.Instance.ReturnToLastUIState ();
	}
}
