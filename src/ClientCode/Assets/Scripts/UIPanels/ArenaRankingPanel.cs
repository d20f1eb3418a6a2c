/*
 * Shows the arena leaderboard. PopUp(response) activates the panel, destroys the previous rows and
 * writes the player's own rank. It then clones one row per list entry and scans the entries for
 * the player's ID to fill the crystal and arena token reward labels. Both reward labels stay "---"
 * when the player is not in the list or has no reward of that type.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaRankingPanel : MonoBehaviour {

    public UILabel rankingLabel;
    public UILabel myCrystalRewardNumLabel;
    public UILabel myArenaTokenRewardNumLabel;

    public GameObject playerRankingTemplate; //Prefab
    public GameObject playerRankingRoot; //playerRankingTemplate's parent
    /// <summary>
    /// Rows built by the last PopUp(response). Clear empties the list at the start of each call.
    /// </summary>
    private List<GameObject> rankListPropList = new List<GameObject>();


    public void PopUp(){
        gameObject.SetActive(true);
    }

    public void PopUp(C_RankListResponse response){
        PopUp();
        Clear();
        if (!GameData.Instance.playerInfo.arenaInfo.isBattleFirst) {
            rankingLabel.text = GameData.Instance.playerInfo.arenaInfo.rank.ToString();
        } else {
            rankingLabel.text =  LSCManager.GetLS(LSInfo.未上榜);
        }

        myCrystalRewardNumLabel.text = "---";
        myArenaTokenRewardNumLabel.text = "---";

        for(int i=0; i<response.rankListDetailList.Count; i++){
            // The template is switched on only while it is cloned, so the copy is active but the
            // template stays hidden.
            playerRankingTemplate.SetActive(true);
            var itemGO = NGUITools.AddChild(playerRankingRoot, playerRankingTemplate);
            playerRankingTemplate.SetActive(false);
            var theRankingPlayerInfo = itemGO.GetComponent<RankingPlayerInfo>();
            itemGO.name = "playerInfo"+(i+1);
            theRankingPlayerInfo.ApplyInfo(response.rankListDetailList[i]);
            // Rows step 146 units down from y = 160: 160, 14, -132 and so on.
            itemGO.transform.localPosition = new Vector3(0, (160-146*i));
            rankListPropList.Add(itemGO);
        }

        // If the player's ID matches several entries, the last match's rewards overwrite the
        // earlier ones. Reward types other than ArenaToken and Crystal are ignored.
        for (int i = 0; i < response.rankListDetailList.Count; i++)
        {
            if (response.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {
                for(int j = 0 ; j < response.rankListDetailList[i].rewardItems.Items.Count; j++)
                {
                    if (response.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.ArenaToken)
                    {
                        myArenaTokenRewardNumLabel.text = response.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                        continue;
                    }
                    else if (response.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.Crystal)
                    {
                        myCrystalRewardNumLabel.text = response.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                        continue;
                    }
                }
            }
        }
    }
    public void Close(){
        gameObject.SetActive(false);
    }


    private void Clear(){
        for(int i=0; i<rankListPropList.Count; i++){
            rankListPropList[i].transform.parent = null;
            Destroy(rankListPropList[i]);
        }
        rankListPropList.Clear();
    }
    
    /// <summary>
    /// Uses the same rule as PopUp: the numeric rank, or the unranked text while isBattleFirst is
    /// true.
    /// </summary>
    public void RefreshRank(){
        if (!GameData.Instance.playerInfo.arenaInfo.isBattleFirst) {
            rankingLabel.text = GameData.Instance.playerInfo.arenaInfo.rank.ToString();
        } else {
            rankingLabel.text =  LSCManager.GetLS(LSInfo.未上榜);
        }
    }

}
