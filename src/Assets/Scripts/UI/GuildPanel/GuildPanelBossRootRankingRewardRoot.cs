/*
 * Shows the player's guild boss ranking, the guild-attribute reward that ranking earns, and one
 * reward row for each entry of GuildConfigManager.guildbossRankConfigList. ApplyInfo first calls
 * Clear to destroy the rows from the previous call. It then fills three labels according to
 * whether the ranking is 0, -1 or another value. Finally it clones the template once per config
 * entry under a UIGrid and flags the grid to reposition. The return button sets the boss panel
 * back to RankingState.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelBossRootRankingRewardRoot : MonoBehaviour 
{
	public GameObject rankingRewardRoot;
	private List<GameObject> rankingRewardList = new List<GameObject>();

	public GameObject rankingRewardTemplate;

	public UILabel myRankingLabel;
	public UILabel myRankingRangeLabel;
	public UILabel rewardContributionLabel;

	public void ApplyInfo(int myRanking)
	{
		Clear();

		// Any ranking of 0 or below starts with the LSInfo.未上榜 text; the zero case is overwritten
		// again further down.
		myRankingLabel.text = myRanking <= 0 ? LSCManager.GetLS(LSInfo.未上榜) : myRanking.ToString();

		if(myRanking!=0)
		{
			if(myRanking==-1)
			{
				myRankingRangeLabel.text = string.Empty;
				rewardContributionLabel.text = "0";	
			}
			else
			{
				myRankingLabel.text = myRanking.ToString();
				myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_名),myRanking);
				int reward=0;
				// Keeps the guildAttribute of the last entry whose rank is at or below myRanking,
				// so the result depends on list order. With ranks 1, 4, 11 in that order and
				// myRanking 5, the rank-4 entry wins.
				for(int i=0;i<GuildConfigManager.guildbossRankConfigList.Count;i++)
				{
					if(myRanking>=GuildConfigManager.guildbossRankConfigList[i].rank)
						reward = GuildConfigManager.guildbossRankConfigList[i].guildAttribute;
				}
				rewardContributionLabel.text = reward.ToString();
			}
		}
		else
		{
			myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
			myRankingRangeLabel.text = string.Empty;
			rewardContributionLabel.text = "0";
		}

		// The template is switched on only while cloning, because Instantiate copies its active
		// state, and is hidden again afterwards.
		rankingRewardTemplate.SetActive(true);
		for (int i = 0; i < GuildConfigManager.guildbossRankConfigList.Count; ++i)
		{
			GameObject newRankingRewardObj = (GameObject)Object.Instantiate(rankingRewardTemplate);
			// Parenting under rankingRewardRoot makes the rows children of the UIGrid, which lays
			// them out once repositionNow is set.
			newRankingRewardObj.transform.parent = rankingRewardRoot.transform;
			newRankingRewardObj.transform.localScale = new Vector3(1, 1, 1);
			newRankingRewardObj.transform.localRotation = rankingRewardTemplate.transform.localRotation;
			GuildRewardProp guildRewardProp = newRankingRewardObj.GetComponent<GuildRewardProp>();
			guildRewardProp.ApplyInfo(GuildConfigManager.guildbossRankConfigList[i].rank, GuildConfigManager.guildbossRankConfigList[i].guildAttribute);
			rankingRewardList.Add(newRankingRewardObj);
		}
		
		rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
		rankingRewardTemplate.SetActive(false);
	}

	void Clear()
	{
		if (rankingRewardList != null)
		{
			for (int i = 0; i < rankingRewardList.Count; ++i)
			{
				// Object.Destroy is deferred to the end of the frame. Detaching first keeps the
				// old rows from being laid out together with the new ones in the same frame.
				rankingRewardList[i].transform.parent = null;
				Object.Destroy(rankingRewardList[i]);
			}
			rankingRewardList.Clear();
		}
	}
	
	public void OnReturnBtnClicked()
	{
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.RecentState
			= GuildPanelBossRoot.GuildBossPanelState.RankingState;
	}
}
