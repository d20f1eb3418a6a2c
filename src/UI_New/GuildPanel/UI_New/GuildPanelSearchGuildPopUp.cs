/*
 * Guild search pop-up: it opens with an empty input and a hidden result, sends the typed name to
 * the server, and shows the single returned summary in one result prop, which also receives apply
 * replies.
 */
using UnityEngine;

public class GuildPanelSearchGuildPopUp : UIBasePopUpPanel {


	public UIInput guildNameInput;

	public GuildPanelExistingGuildProp theExistingProp;


	public void PopUp () {
		this.gameObject.SetActive (true);
		this.PlayPopUpAnimation ();
		// The result prop stays hidden until OnSearchGuildServerConfirmed fills it, so a result
		// from an earlier search is not shown on reopening.
		theExistingProp.gameObject.SetActive (false);

		guildNameInput.label.text = string.Empty;
	}

	public void OnCloseBtnClicked () {
		this.PlayCloseAnimation ();
	}

	public override void OnCloseAnimationFinished ()
	{
		this.gameObject.SetActive (false);
	}

	public void OnSearchBtnClicked () {
		// An empty input sends nothing and shows no wait panel.
		if (guildNameInput.value != string.Empty) {
			GameMain.instance.EnterWaitServerPanel ();
			NetSender.instance.SEND_UNION_SEARCH (guildNameInput.value);
		}
	}

	public void OnSearchGuildServerConfirmed (C_UnionSearchResponse response) {
		theExistingProp.gameObject.SetActive (true);
		theExistingProp.ApplyInfo (response.unionSummary);
	}

	public void OnUnionApplyServerConfirmed (C_UnionApplyResponse response) {
		theExistingProp.OnUnionApplyServerConfirmed (response);
	}






}
