/*
 * Shows the weekly VIP gift panel. ApplyInfo fills the title and description and passes the gift
 * list to the prop root. OnServerConfirmed pops up the claimed items, then forwards the response
 * so the row that sent the claim can mark itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class VIPWeeklyRewardActivity : MonoBehaviour {

	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public VIPWeeklyRewardPorpRoot thePropRoot;

	public void ApplyInfo(C_WeeklyGift response, string inputTitle, string inputDescription) {

		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		thePropRoot.ApplyInfo(response.itemList);
	}

	public void OnServerConfirmed(C_WeeklyGiftResponse response) {
		// The converted list is only used for the pop-up; each prop gets the raw response.
		List<C_Item> displayList = new List<C_Item>();
		for (int i = 0; i < response.rewardItemList.Count; i++) {
			displayList.Add(response.rewardItemList[i].GetCItemVersion());
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(displayList);
		thePropRoot.OnServerConfirmed(response);
	}

}
