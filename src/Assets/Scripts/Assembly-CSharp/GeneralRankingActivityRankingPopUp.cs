/*
 * Shows a ranking pop-up for one rank type: PopUp activates and animates the panel, fills the
 * player's own rank-type and score labels, and hands the whole list to the prop root. Closing
 * plays an animation first, and the panel is deactivated only when OnCloseAnimationFinished runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class GeneralRankingActivityRankingPopUp : UIBasePopUpPanel
{
	public void PopUp(string inputRankType, List<C_ActivityRankDetail> rankDetailList, C_ActivityRankDetail playerRankDetail)
	{
		base.gameObject.SetActive(true);
		this.PlayPopUpAnimation();
		this.myRankTypeLabel.text = LSCManager.GetLS(LSInfo.我的) + inputRankType;
		this.myPointLabel.text = HelperTools.TranslateBigDecimalToGString(playerRankDetail.score);
		this.theRankingPropRoot.ApplyInfo(rankDetailList);
		this.rankTypeLabel.text = inputRankType;
	}

	public void OnCloseBtnClicked()
	{
		this.PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
	}

	public UILabel myRankTypeLabel;

	public UILabel myPointLabel;

	public GeneralRankingActivityRankingPropRoot theRankingPropRoot;

	public UILabel rankTypeLabel;
}
