/*
 * Holds the inspector references for one login reward row: title label, reward item slots, normal
 * and VIP claim buttons, claimed mark and a VIP-level label.
 */
using UnityEngine;

public class LogInActivityProp : UICustomProp
{
	public void ApplyInfo()
	{
	}

	public void OnClaimRewardBtnClicked()
	{
	}

	public void OnVIPClaimRewardBtnClicked()
	{
	}

	public void OnServerConfirmed()
	{
	}

	public UILabel titleLabel;

	public GeneralItem[] rewardItems;

	public GameObject claimRewardBtn;

	public GameObject claimRewardBtnForVIP;

	public GameObject claimedMark;

	public UILabel vipLevelNeededToClaimAnotherRewardLabel;
}
