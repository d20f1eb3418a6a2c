/*
 * Shows an opponent's team. ApplyInfo first hides every portrait, then shows one for each retinue
 * entry with an ID above 0, taking the sprite from the retinue config. formationID 0 to 4 maps to
 * the main-force icons, and 5 and above maps to auxiliary icon formationID - 5. ChallengeBtnClick
 * starts an arena battle against the ID stored by the last ApplyInfo.
 */
using UnityEngine;

public class PlayerTeamDetail : MonoBehaviour {
	
	public UISprite [] mainForceHeadIcon;
	public UISprite [] auxiliaryHeadIcon;

	public  GameObject thePlayerTeamDetailRoot;

    public C_OpponentInfo opponentInfoCache;
	private int opponentID;

	public void ApplyInfo(C_OpponentInfo opponetInfo){

        opponentInfoCache = opponetInfo;

		opponentID = opponetInfo.ID;

        Debug.Log("opponetInfo.baseBattleInfo = " + opponetInfo.baseBattleInfo.ToString());

		// Hiding everything first means slots missing from retinueInfoList stay hidden.
		ClearAllRetinueSprite();

		for(int i=0; i<opponetInfo.retinueInfoList.Count; i++){
            Debug.LogError("opponetInfo.retinueInfoList FormationID = " + opponetInfo.retinueInfoList[i].formationID.ToString() + " retinueID = " + opponetInfo.retinueInfoList[i].retinueID.ToString());
			int formationID = opponetInfo.retinueInfoList[i].formationID;
			// Example: formationID 2 uses mainForceHeadIcon[2], and formationID 7 uses
			// auxiliaryHeadIcon[2]. An index past either array's length throws.
			if(formationID < 5){
				if(mainForceHeadIcon[formationID] != null){
					int retinueID = opponetInfo.retinueInfoList[i].retinueID;
					// A retinueID of 0 or less marks an empty slot and hides its icon.
					if(retinueID > 0){
						RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueID);
						mainForceHeadIcon[formationID].gameObject.SetActive(true);
						mainForceHeadIcon[formationID].spriteName = config.portrait;
					}else{
						mainForceHeadIcon[formationID].gameObject.SetActive(false);
					}
				}
			}else{
				if(auxiliaryHeadIcon[formationID- 5] != null){
					int retinueID = opponetInfo.retinueInfoList[i].retinueID;
					if(retinueID > 0){
						RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueID);
						auxiliaryHeadIcon[formationID- 5].gameObject.SetActive(true);
						auxiliaryHeadIcon[formationID- 5].spriteName = config.portrait;
					}else{
						auxiliaryHeadIcon[formationID- 5].gameObject.SetActive(false);
					}
				}
			}
		}

	}

	public void Close(){
		thePlayerTeamDetailRoot.SetActive(false);
	}

	/// <summary>
	/// Uses the opponentID saved by the most recent ApplyInfo.
	/// </summary>
	public void ChallengeBtnClick(){
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendStartArena(opponentID);

	}

	private void ClearAllRetinueSprite(){
		for(int i=0;i<mainForceHeadIcon.Length;i++){
			mainForceHeadIcon[i].gameObject.SetActive(false);
		}
		for(int i=0;i<auxiliaryHeadIcon.Length;i++){
			auxiliaryHeadIcon[i].gameObject.SetActive(false);
		}

	}

}
