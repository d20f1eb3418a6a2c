/*
 * Fills the guild boss leaderboard from a C_RankListResponse. ApplyInfo clears earlier rows, sets
 * the player's rank label, and adds one RankingPlayerInfo row per entry under playerRankingRoot
 * with NGUITools.AddChild. It then searches the entries for the local player's ID to show a
 * contribution value. The return button sets the boss panel state to MainState.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelBossRootRankingRoot : MonoBehaviour 
{
	public UILabel rankingLabel;
	public UILabel myContributionLabel;
    public GameObject playerRankingTemplate;
    public GameObject playerRankingRoot;
    private List<GameObject> rankListPropList = new List<GameObject>();
	
	public void OnReturnBtnClicked()
	{
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.RecentState
			= GuildPanelBossRoot.GuildBossPanelState.MainState;
	}

    public void ApplyInfo(C_RankListResponse response, int myRank)
    {
        Clear();
        myContributionLabel.text = "0";
        // A rank of 0 or below shows the not-listed text instead of a number.
        rankingLabel.text = myRank <= 0 ? LSCManager.GetLS(LSInfo.未上榜) : myRank.ToString();
        playerRankingTemplate.SetActive(true);
        for (int i = 0; i < response.rankListDetailList.Count; i++)
        {
            GameObject tempGameObject = NGUITools.AddChild(playerRankingRoot, playerRankingTemplate);
            RankingPlayerInfo tempRankingPlayerInfo = tempGameObject.GetComponent<RankingPlayerInfo>();
            tempGameObject.name = "playerInfo" + (i + 1);
            tempRankingPlayerInfo.ApplyInfo(response.rankListDetailList[i]);
            // Rows are stacked 146 units apart going down, so i = 2 sits at y = -292.
            tempGameObject.transform.localPosition = new Vector3(0, -146 * i);
            rankListPropList.Add(tempGameObject);
        }
        playerRankingTemplate.SetActive(false);
        // The contribution label stays "0" unless the player's ID is found. If that entry holds
        // several reward items, the last item's Num is the one shown.
        for (int i = 0; i < response.rankListDetailList.Count; i++)
        {
            if (response.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {
                for (int j = 0; j < response.rankListDetailList[i].rewardItems.Items.Count; j++)
                {
                    myContributionLabel.text = response.rankListDetailList[i].rewardItems.Items[j].Num.ToString();
                }
            }
        }
    }
    void Clear()
    {
        for (int i = 0; i < rankListPropList.Count; i++)
        {
            // Detaching before the deferred Destroy keeps the old rows out of playerRankingRoot's
            // children for the rest of the frame.
            rankListPropList[i].transform.parent = null;
            Destroy(rankListPropList[i]);
        }
        rankListPropList.Clear();
    }
}
