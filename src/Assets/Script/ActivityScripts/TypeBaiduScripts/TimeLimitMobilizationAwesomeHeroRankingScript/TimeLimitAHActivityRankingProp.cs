/*
 * Fills one row of a ranking list with the entry's rank, player name, and damage score, which
 * HelperTools formats for display.
 */
using UnityEngine;

public class TimeLimitAHActivityRankingProp : UICustomProp
{
    public UILabel rankingLabel;
    public UILabel nameLabel;
    public UILabel pointLabel;


    public TimeLimitAHActivityRankingProp()
    {

    }

    public void ApplyInfo(C_RankListResponseDetail inputInfo)
    {
        rankingLabel.text = inputInfo.rank.ToString();
        nameLabel.text = inputInfo.playerName;
        pointLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
    }
}
