/*
 * Screen for a player with no guild: its buttons open the create and search pop-ups, and it hands
 * server replies to the child that shows them, with an apply reply going to both the guild list
 * and the search result.
 */
using UnityEngine;

public class GuildPanelNotInGuildRoot : MonoBehaviour {

	public GuildPanelCreateGuildPopUp theCreateGuildPopUp;
	public GuildPanelSearchGuildPopUp theSearchGuildPopUp;
	public GuildPanelExistingGuildPropRoot theExistingGuildPropRoot;
	
	public void ApplyInfo () {
	}

	public void OnCreateGuildBtnClicked () {
		theCreateGuildPopUp.PopUp ();
	}

	public void OnSearchGuildBtnClicked () {
		theSearchGuildPopUp.PopUp ();
	}

	public void OnGetUnionListResponse (C_UnionListResponse response) {
		theExistingGuildPropRoot.ApplyInfo (response.unionSummaryList);
	}

	public void OnUnionApplyServerConfirmed (C_UnionApplyResponse response) {
		theExistingGuildPropRoot.OnUnionApplyServerConfirmed (response);
		theSearchGuildPopUp.OnUnionApplyServerConfirmed (response);
	}

}
