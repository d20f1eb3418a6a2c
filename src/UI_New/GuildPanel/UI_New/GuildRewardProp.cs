/*
 * Shows a rank number and a contribution amount as plain text on two labels.
 */
using UnityEngine;

public class GuildRewardProp : MonoBehaviour {

	public UILabel rankLabel;
	public UILabel contributeAmountLabel;

	public void ApplyInfo (int inputRank, int inputContributionAmount) {
		rankLabel.text = inputRank.ToString ();
		contributeAmountLabel.text = inputContributionAmount.ToString ();
	}

}
