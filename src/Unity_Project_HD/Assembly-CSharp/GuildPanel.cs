/*
 * Top-level guild screen that swaps between a not-in-guild view and an in-guild view. Each Shift
 * method activates one child root and deactivates the other before feeding it data. The
 * not-in-guild view is filled from a union list response, while the in-guild view runs its own
 * ApplyInfo. Other server replies are passed on to the nested root that owns the matching widget.
 */
using UnityEngine;

public class GuildPanel : MonoBehaviour 
{
	public GuildPanelNotInGuildRoot notInGuildRoot;
	public GuildPanelAlreadyInGuildRoot alreadyInGuildRoot;

	public void ApplyInfo()
	{

	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	public void ShiftToNotInGuildModeImpl( C_UnionListResponse response )
	{
		notInGuildRoot.gameObject.SetActive( true );
		alreadyInGuildRoot.gameObject.SetActive( false );

		notInGuildRoot.OnGetUnionListResponse( response );
	}

	public void ShiftToInGuildModeImpl()
	{
		notInGuildRoot.gameObject.SetActive( false );
		alreadyInGuildRoot.gameObject.SetActive( true );

		alreadyInGuildRoot.ApplyInfo();
	}

	/// <summary>
	/// The create response is not read here. It only shows the wait panel and requests union
	/// detail, and OnGetUnionDetail is the entry that then moves to the in-guild view.
	/// </summary>
	public void OnCreateGuildServerConfirmed( C_UnionCreateResponse response )
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_DETAIL();
	}

	public void OnSearchGuildServerConfirmed( C_UnionSearchResponse response )
	{
		notInGuildRoot.theSearchGuildPopUp.OnSearchGuildServerConfirmed( response );
	}

	public void OnGetUnionDetail()
	{
		ShiftToInGuildModeImpl();
	}

	public void OnGetUnionMessage( C_UnionMessageResponse response )
	{
		alreadyInGuildRoot.guildAffairRoot.OnUnionLogServerConfirmed( response );
	}

	public void UpdateUnionGold()
	{
		alreadyInGuildRoot.UpdateUnionGold();
	}
}
