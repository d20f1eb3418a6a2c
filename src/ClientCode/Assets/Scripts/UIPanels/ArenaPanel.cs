/*
 * Runs the arena main screen. ApplyInfo rebuilds the view from a C_PlayerInfo: the rank label, the
 * remaining challenge count, the arena token count and up to ten opponent rows cloned from
 * palyerInfoTemplate. Button handlers show the wait panel and send a network request. Methods that
 * take response objects (OpenArenaShopImpl, ApplyRankList, OnStartArenaResult, OnServerConfirmed)
 * then switch which sub-panel is active and fill it. propList owns the spawned rows: Clear
 * destroys them before each rebuild, and the tutorial hook reads its first entry, so that hook
 * needs ApplyInfo to have built at least one row.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaPanel : MonoBehaviour {

    public GameObject playerInfoRoot;
    public GameObject palyerInfoTemplate;
    public UILabel myRankingLabel;
    public UILabel restChallengeTimesLabel;
    public UILabel arenaCoinLabel;

    public GameObject theArenaMainRoot;
    public ArenaShopDetail theArenaShopDetail;
    public ChangingFormationPanel theChangingFormationPanel;
    public ArenaRankingPanel theArenaRankingPanel;
    public ArenaRewardDetail theArenaRewardDetail;

    public GameObject descriptionRoot;

    /// <summary>
    /// Opponent rows created by ApplyInfo, in the same order as the sorted opponent list, so index
    /// 0 is the first row shown.
    /// </summary>
    private List<GameObject> propList = new List<GameObject>();




    /// <summary>
    /// Clear runs first so that calling ApplyInfo again replaces the old rows instead of stacking
    /// new ones on top of them.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo playerInfo){
		Clear ();
        theArenaMainRoot.SetActive(true);
        theArenaShopDetail.gameObject.SetActive(false);
            theArenaRewardDetail.ApplyInfo(playerInfo.arenaInfo.rank);
            theArenaRankingPanel.Close();
		// While isBattleFirst is true, the localized unranked text is shown instead of the rank
		// number.
		if (!playerInfo.arenaInfo.isBattleFirst) {
			myRankingLabel.text = playerInfo.arenaInfo.rank.ToString();
		} else {
			myRankingLabel.text =  LSCManager.GetLS(LSInfo.未上榜);
		}
		// Shows the remaining count over the total, e.g. totalTimes 5 and battleTimes 2 give
		// "3/5".
		restChallengeTimesLabel.text = (playerInfo.arenaChallengeInfo.totalTimes - playerInfo.arenaChallengeInfo.battleTimes).ToString() + "/" + playerInfo.arenaChallengeInfo.totalTimes.ToString();
        arenaCoinLabel.text = playerInfo.arenaToken.ToString();

		// Returns before building rows only when the list is empty and the rank is not 1. With
		// rank 1 and an empty list, the loop simply adds nothing.
		if (playerInfo.arenaInfo.opponentList.Count == 0 && playerInfo.arenaInfo.rank != 1) {
			return;
		} else {
		   // Sorts the shared list in place, so GameData's opponent order changes too.
		   // CompareByRank puts non-real opponents first.
		   playerInfo.arenaInfo.opponentList.Sort(CompareByRank);
		   // The template is active while it is cloned, so each copy starts active. The template
		   // is hidden again after the loop.
		   palyerInfoTemplate.SetActive(true);
		   for (int i = 0; i < playerInfo.arenaInfo.opponentList.Count && i < 10; i++) {
					var itemGO = NGUITools.AddChild(playerInfoRoot, palyerInfoTemplate);
					var theItemInfo = itemGO.GetComponent<PlayerArenaDetail>();
					itemGO.name = "PlayerInfo"+(i+1);
					theItemInfo.ApplyInfo(playerInfo.arenaInfo.opponentList[i]);
					// Rows step 163 units down from y = 105: row 0 sits at 105, row 1 at -58 and
					// row 2 at -221.
					itemGO.transform.localPosition = new Vector3(0, (105-163*i));
					propList.Add(itemGO);
			}
        // Hide
		palyerInfoTemplate.SetActive(false);
	}
 }

	public void OpenArenaShop(){
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendSecretStoreRefresh((int)SecretShopPanel.SecretShopType.ArenaShop, true, 1);
	}
	
	/// <summary>
	/// Hides the main view and hands the shop reply to the shop detail.
	/// </summary>
	public void OpenArenaShopImpl(C_SecretStoreRefreshResponse result){
		
		theArenaMainRoot.SetActive(false);
        theArenaShopDetail.gameObject.SetActive(true);
        theArenaShopDetail.ApplyInfo(result);

	}
	
	public void OnRefreshBtnClicked(){
			
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRefreshOpponent();
	}
	
	
	public void OnRankingListBtnClicked(){

		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRankList((int)RANK_TYPE.ROYALARENA);
		
	}


    /// <summary>
    /// Each row is detached before Destroy. Destroy only takes effect at the end of the frame, and
    /// detaching drops the row from the root's children at once.
    /// </summary>
    private void Clear(){
        for(int i=0; i<propList.Count; i++){
            propList[i].transform.parent = null;
            Destroy(propList[i]);
        }
        propList.Clear();
    }

	public void Return(){
		UIMain.Instance.ReturnToLastUIState();
	}



	public void OnChangeFormationBtnClicked(){

    }

	/// <summary>
	/// Opens the battle simulation using the player's stored arena formation and challenge info
	/// from GameData.
	/// </summary>
	public void OnPlayerArenaDetailPropClicked(C_OpponentInfo targetOpponent){

		List<C_RetinueFormation> retinueFormationList = GameData.Instance.playerInfo.arenaInfo.retinueFormationList;
        UIMain.Instance.theBattleSimulationPanel.PopUp(1, retinueFormationList, targetOpponent, GameData.Instance.playerInfo.arenaChallengeInfo);
    }

    public void OnTutorial74_SimulateClickOnFirstOpponent(){
        // Throws if propList is empty, so it needs ApplyInfo to have created at least one row.
        propList[0].GetComponent<PlayerArenaDetail>().LookPlayerInfo();
    }

    public void OnArenaRankingPanelArenaRewardBtnClicked(){
        theArenaRewardDetail.gameObject.SetActive(true);
        theArenaRankingPanel.Close();
    }

    public void OnArenaRankingPanelCloseBtnClicked(){
        theArenaMainRoot.SetActive(true);
        theArenaRankingPanel.Close();
    }

    public void OnArenaRewardPanelCloseBtnClicked(){
        theArenaRewardDetail.gameObject.SetActive(false);
        theArenaRankingPanel.gameObject.SetActive(true);
    }

    public void Refresh(){

        ApplyInfo(GameData.Instance.playerInfo);
        
    }

    public void OnStartArenaResult(C_StartArenaResponse result){
            // Appends the opponent's retinue list to the enemy list in the battle info before the
            // result popup reads it.
            result.arenaBattleInfo.enemyArenaRetinueInfoList.AddRange(result.opponentInfo.retinueInfoList);
            Refresh ();
 		TutorialManager.Instance.OnTutorialStep();

        // Only positive gold and arenaToken amounts become reward items. A zero or negative amount
        // is left out, so the list can be empty.
        List <C_Item> rewardItemList = new List<C_Item>();
        if(result.gold > 0){
            C_Item it = new C_Item();
            it.ItemID = 50002;
            it.Num = result.gold;
            it.type = 5;
            rewardItemList.Add(it);

        }
        if(result.arenaToken > 0){
            C_Item it = new C_Item();
            it.ItemID = 11;
            it.Num = result.arenaToken;
            it.type = 11;
            rewardItemList.Add(it);
        }

        UIMain.Instance.theBattleSimulationPanel.PopUp(result.isWin, result.arenaBattleInfo, rewardItemList);
TutorialManager.Instance.OnTutorialStep();
    }

    public void ApplyRankList(C_RankListResponse result){

            Debug.Log("ArenaPanel ApplyRankList called");
            theArenaMainRoot.SetActive(false);
            theArenaRankingPanel.PopUp(result);
    }



	/// <summary>
	/// Orders non-real opponents before real ones, then by ascending rank within the same group.
	/// Example: a non-real with rank 50 against a real with rank 3 returns -1, so the non-real
	/// comes first. Equal isReal and equal rank return 0.
	/// </summary>
	public static int CompareByRank(C_OpponentInfo a, C_OpponentInfo b){
		if (!a.isReal && b.isReal) {
			return -1;
		} else if (a.isReal && !b.isReal) {
			return 1;
		} else {
			if (a.rank < b.rank) {
				return -1;
			} else if (a.rank > b.rank) {
				return 1;
			} else {
				return 0;
			}
		}
	}
	
	/// <summary>
	/// Passes the purchase reply to the shop item root. It then re-reads the token count and the
	/// count of item 22 from GameData into both the shop labels and the main coin label.
	/// </summary>
	public void OnServerConfirmed(C_SecretStoreBuyItemResponse result){
	    theArenaShopDetail.theShopItemRoot.OnServerConfirmed(result);
        theArenaShopDetail.theArenaTokenNumLabel.text = GameData.Instance.playerInfo.arenaToken.ToString();
        theArenaShopDetail.refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);
        theArenaShopDetail.refreshStone200003NumLabel.text = theArenaShopDetail.refreshStoneNumCache.ToString();
        arenaCoinLabel.text = GameData.Instance.playerInfo.arenaToken.ToString();
    }
    
    
    /// <summary>
    /// Always writes the numeric rank, even when isBattleFirst is true.
    /// </summary>
    public void RefreshRank(){
        myRankingLabel.text = GameData.Instance.playerInfo.arenaInfo.rank.ToString();
    }
    
    public void ShowDescription(){
        descriptionRoot.SetActive(true);
    }
    
    public void HideDescription(){
        descriptionRoot.SetActive(false);
    }
    
    


}
