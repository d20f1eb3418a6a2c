/*
 * Rebuilds the survivor trial leaderboard from a rank list response. Rows from the last call are
 * destroyed, then one row per entry is cloned from a template and stacked downward. The player's
 * rank label reads the rank that the trial panel stored in shared game data. The talent and gift
 * box rewards come from the player's own entry in the list, and both read 0 when there is no such
 * entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrialRankingDetail : MonoBehaviour
{
    public UILabel rankingLabel;

    public UILabel rewardTalentLabel;
    public UILabel rewardRuleLabel; 

    public GameObject playerRankingTemplate;
    public GameObject playerRankingRoot;
    /// <summary>
    /// Rows made by the last ApplyInfo, kept so Clear can destroy them.
    /// </summary>
    List<GameObject> rankListPropList = new List<GameObject>();

    public void ApplyInfo(C_RankListResponse result)
    {
        Clear();

        for(int i = 0; i < result.rankListDetailList.Count; i++)
        {
            // The template is active only while it is cloned, so the copy starts active.
            playerRankingTemplate.SetActive(true);
            GameObject playerRankingObj = NGUITools.AddChild(playerRankingRoot, playerRankingTemplate);
            playerRankingTemplate.SetActive(false);
            RankingPlayerInfo rankInfo = playerRankingObj.GetComponent<RankingPlayerInfo>();
            playerRankingObj.name = "playerInfo" + (i + 1).ToString();
            rankInfo.ApplyInfo(result.rankListDetailList[i]);
            // Rows are placed by hand 146 units apart from y 160: row 0 at 160, row 1 at 14, row 2
            // at -132.
            playerRankingObj.transform.localPosition = new Vector3(0, 160 - 146 * i);
            rankListPropList.Add(playerRankingObj);
        }

        if(GameData.Instance.playerInfo.survivorTrialRank == 0)
        {
            rankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
        }
        else
        {
            rankingLabel.text = GameData.Instance.playerInfo.survivorTrialRank.ToString();
        }

        // These placeholders remain only if the player's entry exists but lacks that reward type.
        rewardTalentLabel.text = "---"; 
        rewardRuleLabel.text = "---"; 
        bool solved = false;
        for(int i = 0; i < result.rankListDetailList.Count; i++)
        {
            if(result.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {
                solved = true;
                for(int j = 0; j < result.rankListDetailList[i].rewardItems.Items.Count; j++)
                {
                    if(result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.TalentPt)
                    {
                        rewardTalentLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                    }
                    else if(result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.GiftBox)
                    {
                        rewardRuleLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                    }
                }
                // Only the first entry with the player's ID is used.
                break;
            }
        }

        if(!solved)
        {
            rewardTalentLabel.text = "0";
            rewardRuleLabel.text = "0";
        }
    }

    private void Clear()
    {
        for(int i = 0; i < rankListPropList.Count; i++)
        {
            // The row is detached at once because Destroy takes effect only at the end of the
            // frame.
            rankListPropList[i].transform.parent = null;
            Destroy(rankListPropList[i]);
        }
        rankListPropList.Clear();
    }
}
