/*
 * Fills one leaderboard row per rank entry, then resets the scroll view so the list starts at the
 * top.
 */
using UnityEngine;

public class TimeLimitLotteryRankingProp : UICustomProp
{
	public UILabel rankingLabel;
	public UILabel playerNameLabel;
	public UILabel scoreLabel;
	
	public void ApplyInfo(C_RankListResponseDetail inputInfo)
	{
		rankingLabel.text = inputInfo.rank.ToString();
		playerNameLabel.text = inputInfo.playerName;
		// The damage field fills the score column.
		scoreLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
	}
}

public class TimeLimitLotteryRankingPropRoot : UICustomPropRoot
{
	public UIScrollView theScrollView;
	
	public void ApplyInfo(C_ActivityRankInfo inputRankInfo)
	{
		CreateProp(inputRankInfo.rankDetailList.Count);
		
		for(int i=0;i<customPropList.Count;i++)
		{
			customPropList[i].GetComponent<TimeLimitLotteryRankingProp>().ApplyInfo(inputRankInfo.rankDetailList[i]);
		}
		
		theScrollView.ResetPosition();
	}
}
