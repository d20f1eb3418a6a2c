/*
 * Edits the player's arena lineup across slot indices. Init puts into each slot the retinue whose
 * formationID equals the slot index, or 0 if there is none. ChangeRetinue moves a retinue into a
 * slot and empties any other slot that held it. OnCloseBtnClicked hides the panel, builds the new
 * lineup from the slots and sends it only when it differs from the stored
 * arenaInfo.retinueFormationList.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChangingFormationPanel : MonoBehaviour {
	

	public ChangingFormationRetinueSlot[] retinueSlots;

	public void PopUp(){
		gameObject.SetActive(true);
	}

	private void Close(){
		gameObject.SetActive(false);
	}



	public void Init(){
		PopUp();
		for(int i=0; i<retinueSlots.Length; i++){
			bool findMatch = false;
			for(int j=0; j<GameData.Instance.playerInfo.arenaInfo.retinueFormationList.Count; j++){
				// Only the first stored entry for a slot index is applied, because of the break.
				if(i == GameData.Instance.playerInfo.arenaInfo.retinueFormationList[j].formationID){
					findMatch = true;
					retinueSlots[i].ApplyInfo(GameData.Instance.playerInfo.arenaInfo.retinueFormationList[j].retinueID);
					break;
				}
			}
			if(!findMatch){
				retinueSlots[i].ApplyInfo(0);
			}
		}
	}

    public void OnCloseBtnClicked()
    {
        Close();

        List<C_RetinueFormation> newLineup = new List<C_RetinueFormation>();

        for (int i = 0; i < retinueSlots.Length; i++)
        {
            var tempRetinueFormation = new C_RetinueFormation();
            tempRetinueFormation.formationID = i;
            tempRetinueFormation.retinueID = retinueSlots[i].RetinueIDCache;
            // A retinue ID already used by an earlier slot is replaced with 0, so each non-zero
            // retinue ends up in at most one slot, the lowest-indexed one.
            bool hasTheSameRetinue = false;
            for (int j = 0; j < newLineup.Count; j++)
            {
                if (newLineup[j].retinueID == tempRetinueFormation.retinueID)
                {
                    hasTheSameRetinue = true;
                }
            }
            if (hasTheSameRetinue)
            {
                tempRetinueFormation.retinueID = 0;
            }
            newLineup.Add(tempRetinueFormation);
        }

        bool lineupHasChanged = true;//false eq changed
        // A slot counts as changed when the stored list has no entry with its formationID, or when
        // the first such entry holds a different retinueID. One changed slot is enough to send the
        // request.
        for (int i = 0; i < newLineup.Count; i++)
        {
            bool findMatchRetinue = false;
            for (int j = 0; j < GameData.Instance.playerInfo.arenaInfo.retinueFormationList.Count; j++)
            {
                if (i == GameData.Instance.playerInfo.arenaInfo.retinueFormationList[j].formationID)
                {
                    if( newLineup[i].retinueID == GameData.Instance.playerInfo.arenaInfo.retinueFormationList[j].retinueID)
                    {
                        findMatchRetinue = true;
                    }
                    break;
                    
                }
            }
            if (!findMatchRetinue)
            {
                lineupHasChanged = false;
            }
        }

        if (!lineupHasChanged)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendArenaFormationChange(newLineup);
        }
		
	}

	/// <summary>
	/// Clearing every slot that holds targetRetinueID first means the retinue ends up only in
	/// retinueSlotNum.
	/// </summary>
	public void ChangeRetinue(int retinueSlotNum , int targetRetinueID){

		for(int i=0; i< retinueSlots.Length; i++){
			if(retinueSlots[i].RetinueIDCache == targetRetinueID){
				retinueSlots[i].ApplyInfo(0);
			}
		}

		retinueSlots[retinueSlotNum].ApplyInfo(targetRetinueID);
	}

	

}
