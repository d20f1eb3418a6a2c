/*
 * Fills one reward row with a rank or rank-range label and up to rewardGeneralItems.Length reward
 * slots.
 */
using System;
using UnityEngine;

public class GeneralRankingActivityRewardProp : UICustomProp
{
	public void ApplyInfo(C_ActivityRankReward inputInfo)
	{
		string rankFormat = LSCManager.GetLS(LSInfo.第_名);
		string rankText;
		if (inputInfo.lastRank <= 0)
		{
			rankText = inputInfo.rank.ToString();
		}
		else
		{
			int firstRank = inputInfo.lastRank + 1;
			rankText = firstRank.ToString() + "-" + inputInfo.rank.ToString();
		}
		// Examples: lastRank 3, rank 10 gives "4-10"; lastRank 4, rank 5 gives "5"; lastRank 0
		// gives just the rank.
		if (inputInfo.lastRank + 1 == inputInfo.rank)
		{
			rankText = inputInfo.rank.ToString();
		}
		this.RankLabel.text = string.Format(rankFormat, rankText);
		// Slots past the reward count are hidden, and rewards beyond the slot array are not shown.
		for (int i = 0; i < this.rewardGeneralItems.Length; i++)
		{
			if (i < inputInfo.rewardItemList.Count)
			{
				this.rewardGeneralItems[i].ApplyInfo(inputInfo.rewardItemList[i]);
			}
			else
			{
				this.rewardGeneralItems[i].Hide();
			}
		}
	}

	public UILabel RankLabel;

	public GeneralItem[] rewardGeneralItems;
}
