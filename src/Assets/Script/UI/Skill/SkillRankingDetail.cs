/*
 * Fills the ranking board from a rank-list response. It destroys the previous rows, clones one row
 * per entry and shows the player's own rank. It then reads the player's reward amounts from their
 * entry in the same response.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class SkillRankingDetail : MonoBehaviour
{
    public UILabel rankingLabel;
    public UILabel EquipmentRSNumLabel;
    public UILabel RetinueRSNumLabel;
    public GameObject playerRankingTemplate;
    public GameObject playerRankingRoot;

    /// <summary>
    /// Rows spawned by the last ApplyInfo, which Clear destroys.
    /// </summary>
    List<GameObject> rankListPropList = new List<GameObject>();

    /// 应用天榜排名数据
    public void ApplyInfo(C_RankListResponse result)
    {
        Clear();

        // The template is active only during cloning, so clones start active and the template
        // stays hidden.
        playerRankingTemplate.SetActive(true); 
        for (int i = 0; i < result.rankListDetailList.Count; i++)  
        {           
            GameObject go = NGUITools.AddChild(playerRankingRoot, playerRankingTemplate);			
			RankingPlayerInfo info = go.GetComponent<RankingPlayerInfo>();
			go.name = "playerInfo" + (i + 1);
            info.ApplyInfo(result.rankListDetailList[i]);
            // Rows are placed by hand 146 units apart from y = 160, so the third row (i = 2) sits
            // at -132.
            go.transform.localPosition = new Vector3(0, 160 - 146 * i);
            rankListPropList.Add(go);
        }
        playerRankingTemplate.SetActive(false);


        //赋值 显示排名
        if (GameData.Instance.playerInfo.skillBattleRank == 0)
        {
            // A rank of 0 means the player is not on the board.
            rankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
        }
        else
        {           
            rankingLabel.text = GameData.Instance.playerInfo.skillBattleRank.ToString();
        }

        //赋值 显示上次收获的道具数量
        //默认赋值
        EquipmentRSNumLabel.text = ("---");
        RetinueRSNumLabel.text = ("---");
        bool isInList = false;

        // The "---" defaults remain only when the player's entry lacks that reward. If the player
        // has no entry at all, both labels become "0".
        for (int i = 0; i < result.rankListDetailList.Count; i++)
        {
            if (result.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {
                isInList = true;
                for (int k = 0; k < result.rankListDetailList[i].rewardItems.Items.Count; k++)
                {
                    // Reward 50003 feeds the retinue label and 50001 the equipment label. Any
                    // other ID is only logged as an error.
                    if (result.rankListDetailList[i].rewardItems.Items[k].ID == 50003)
                    {
                        RetinueRSNumLabel.text = (result.rankListDetailList[i].rewardItems.Items[k].Num.ToString());
                    }
                    else if (result.rankListDetailList[i].rewardItems.Items[k].ID == 50001)
                    {
                        EquipmentRSNumLabel.text = (result.rankListDetailList[i].rewardItems.Items[k].Num.ToString());
                    }
                    else
                    {
                        Debug.LogError("不应该有其他类型的奖励");
                    }
                }
                break;
            }
        }

        if (!isInList)
        {
            EquipmentRSNumLabel.text = ("0");
            RetinueRSNumLabel.text = ("0");
        }
    }

	private void Clear()
    {
        for (int i = 0; i < rankListPropList.Count; i++)
        {
            rankListPropList[i].transform.parent = null;
            UnityEngine.Object.Destroy(rankListPropList[i]);
        }
        rankListPropList.Clear();
    } 
}
