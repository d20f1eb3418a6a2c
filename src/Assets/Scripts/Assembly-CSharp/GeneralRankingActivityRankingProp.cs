/*
 * Fills one ranking row: the rank goes into the localized rank format string, and the score is
 * formatted by HelperTools for display.
 */
using UnityEngine;

public class GeneralRankingActivityRankingProp : UICustomProp
{
	public void ApplyInfo(C_ActivityRankDetail inputInfo)
	{
		this.rankLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_名), inputInfo.rank);
		this.playerNameLabel.text = inputInfo.playerName;
		this.pointLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.score);
	}

	public UILabel rankLabel;

	public UILabel playerNameLabel;

	public UILabel pointLabel;
}
