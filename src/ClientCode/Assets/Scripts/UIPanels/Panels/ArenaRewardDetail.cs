/*
 * Fills the ranking reward panel for one rank. It uses
 * ArenaRewardConfigManager.arenaRewardConfigDic by index: entry a covers ranks above entry a-1's
 * ranking, up to and including its own ranking. The last entry holds the rewards for ranks past
 * the second-to-last entry. It shows the rank, a range text and the arena token and raise stone
 * rewards, then lists one row per config entry. A rank of 0 is treated as unranked and shows zero
 * rewards.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArenaRewardDetail : MonoBehaviour {

    public GameObject rankingRewardRoot;
    public GameObject rankingRewardTemplate;
    public UILabel myRankingLabel;
    public UILabel myRankingRangeLabel;
    public UILabel rewardArenaTokenLabel;
    public UILabel rewardRaiseStoneLabel;
    
    private List<GameObject> rankingRewardList = new List<GameObject>();

    public void ApplyInfo(int myRanking){
        Clear();

        // 名次、前后名次奖励
        if( myRanking != 0){
            // A rank of -1, or any rank beyond the second-to-last entry's ranking, leaves the rank
            // label blank and uses the last entry's rewards.
            if( myRanking == -1 || myRanking > ArenaRewardConfigManager.arenaRewardConfigDic[ArenaRewardConfigManager.arenaRewardConfigDic.Count - 2].ranking){
                myRankingLabel.text = string.Empty;
                myRankingRangeLabel.text = LSCManager.GetLS(LSInfo.位于10000名以后);
                rewardArenaTokenLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[ArenaRewardConfigManager.arenaRewardConfigDic.Count - 1].arenaCoin.ToString();
                rewardRaiseStoneLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[ArenaRewardConfigManager.arenaRewardConfigDic.Count - 1].raiseStone.ToString();
            }
            else if( myRanking == 1){
                myRankingLabel.text = myRanking.ToString();
                myRankingRangeLabel.text = string.Empty;
                rewardArenaTokenLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[0].arenaCoin.ToString();
                rewardRaiseStoneLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[0].raiseStone.ToString();
            }
            else{
                myRankingLabel.text = myRanking.ToString();
                // Checks entries 1 to Count-2. Example: with rankings 1, 10 and 50 in entries 0 to
                // 2, rank 7 matches a = 1 and shows no range, and rank 25 matches a = 2 and shows
                // "11-50". If no entry matches, the range and reward labels keep their previous
                // text.
                for( int a = 1; a < ArenaRewardConfigManager.arenaRewardConfigDic.Count - 1; a++){
                    if( myRanking > ArenaRewardConfigManager.arenaRewardConfigDic[a - 1].ranking && myRanking <= ArenaRewardConfigManager.arenaRewardConfigDic[a].ranking){
                        if( myRanking > 0 && myRanking <=10){
                           myRankingRangeLabel.text = string.Empty;
                        }
                        else{
                            string rankingRange = (ArenaRewardConfigManager.arenaRewardConfigDic[a - 1].ranking + 1).ToString() + "-" + ArenaRewardConfigManager.arenaRewardConfigDic[a].ranking.ToString();
                            myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.位于___之间), rankingRange);
                        }
                        rewardArenaTokenLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[a].arenaCoin.ToString();
                        rewardRaiseStoneLabel.text = ArenaRewardConfigManager.arenaRewardConfigDic[a].raiseStone.ToString();
                    }
                }
            }
        }
        else{//no ranking
            myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
            myRankingRangeLabel.text = string.Empty;
            rewardArenaTokenLabel.text = "0";
            rewardRaiseStoneLabel.text = "0";
        }

        // The template is active only while cloning, and the UIGrid lays out the new children on
        // its next update.
        rankingRewardTemplate.SetActive(true);
        for(int i=0; i< ArenaRewardConfigManager.arenaRewardConfigDic.Count; i++){
            GameObject temp = (GameObject)Instantiate(rankingRewardTemplate);
            temp.transform.parent = rankingRewardRoot.transform;
            temp.transform.localScale = new Vector3(1, 1, 1);
            temp.transform.localRotation = rankingRewardTemplate.transform.localRotation;
            ArenaRewardInfo browserInfo = temp.GetComponent<ArenaRewardInfo>();
            // Each row gets its config index, so rows appear in the dictionary's index order.
            browserInfo.ApplyInfo(i);
            rankingRewardList.Add(temp);
        }
        rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
        rankingRewardTemplate.SetActive(false);
    }
    
    private void Clear(){
        if(rankingRewardList != null){
            for(int i=0; i<rankingRewardList.Count; i++){
                rankingRewardList[i].transform.parent = null;
                Destroy(rankingRewardList[i]);
            }
            rankingRewardList.Clear();
        }
    }
}
