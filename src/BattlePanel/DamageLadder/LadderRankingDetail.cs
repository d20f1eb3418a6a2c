/*
 * Builds the ranking list from a rank list response by cloning a row template once per entry, then
 * fills the player's own rank and reward labels. Clear first destroys the rows from the previous
 * call, which are tracked in rankListPropList.
 */
using UnityEngine;
using System.Collections.Generic;

public class LadderRankingDetail : MonoBehaviour
{
    public UILabel rankingLabel;
    public UILabel myCrystalRewardNumLabel;
    public UILabel myLadderTokenRewardNumLabel;

    public GameObject playerRankingTemplate;
    public GameObject playerRankingRoot;

    /// <summary>
    /// Rows created by ApplyInfo; Clear destroys exactly these and never the template.
    /// </summary>
    List<GameObject> rankListPropList = new List<GameObject>();

    public void ApplyInfo(C_RankListResponse result)
    {
        Clear();

        for (int i = 0; i < result.rankListDetailList.Count; i++)
        {
            // The template is enabled only while it is copied, so the clone starts active. It is
            // hidden again so the template itself never shows as a row.
            playerRankingTemplate.SetActive(true);
            GameObject rankListProp = NGUITools.AddChild(playerRankingRoot, playerRankingTemplate);

            playerRankingTemplate.SetActive(false);

            RankingPlayerInfo rankingPlayerInfo = rankListProp.GetComponent<RankingPlayerInfo>();
            rankListProp.name = "playerInfo" + (i + 1).ToString();
            rankingPlayerInfo.ApplyInfo(result.rankListDetailList[i]);
            // Rows stack 146 units apart starting at y = 160: row 0 at 160, row 1 at 14, row 2 at
            // -132.
            rankListProp.transform.localPosition = new Vector3(0.0f, 160 - 146 * i);
            rankListPropList.Add(rankListProp);
        }

        // The rank comes from the cached player info, not from the response; 0 shows a localized
        // unranked text.
        if (GameData.Instance.playerInfo.damageLadderRank == 0)
        {
            rankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
        }
        else
        {
            rankingLabel.text = GameData.Instance.playerInfo.damageLadderRank.ToString();
        }

        // A placeholder stays if the player is found but the entry lacks that reward type. If the
        // player is not in the list at all, both labels become 0 below.
        myCrystalRewardNumLabel.text = "---";
        myLadderTokenRewardNumLabel.text = "---";
        bool hasFindRewardInfo = false;
        for (int i = 0; i < result.rankListDetailList.Count; i++)
        {
            // Player IDs are compared to find the player's own row, and the first match ends the
            // search.
            if (result.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {
                hasFindRewardInfo = true;
                for (int j = 0; j < result.rankListDetailList[i].rewardItems.Items.Count; j++)
                {
                    if (result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.DamageLadderToken)
                    {
                        myLadderTokenRewardNumLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                    }
                    else if (result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.Crystal)
                    {
                        myCrystalRewardNumLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                    }
                }

                break;
            }
        }

        if (!hasFindRewardInfo)
        {
            myCrystalRewardNumLabel.text = "0";
            myLadderTokenRewardNumLabel.text = "0";
        }
    }

    void Clear()
    {
        for (int i = 0; i < rankListPropList.Count; i++)
        {
            // Unity destroys objects only at the end of the frame. Detaching first removes the old
            // rows from the root at once, so they do not sit beside the new ones until then.
            rankListPropList[i].transform.parent = null;
            Destroy(rankListPropList[i]);
        }

        rankListPropList.Clear();
    }
}
