/*
 * Runs the affairs section of an in-guild view as four tabs: general info, members, recent log and
 * applicants. Writing RecentState shows the chosen tab's root and selection mark and refreshes
 * that tab. The log tab is filled later from a server reply, while the other tabs read GameData's
 * union detail cache. It also handles replies for disbanding, quitting, kicking, vice-master
 * changes and announcement edits by refreshing the affected tab or leaving to the main UI.
 */
using UnityEngine;

public class GuildPanelAffairRoot : MonoBehaviour 
{
	public enum AffairRootState
	{
		GenearlInfo,
		UnionMember,
		RecentInfo,
		Applicant,
	}

	public GuildPanelAR_GeneralInfoRoot generalInfoRoot;
	public GuildPanelAR_MemberFunctionRoot unionMemberRoot;
	public GuildPanelAR_RecentInfoRoot unionRecentInfoRoot;
	public GuildPanelAR_ApplicantRoot unionApplicantRoot;

	public GameObject				applicantTabRoot;

	public GameObject selectedMark_genearlInfo;
	public GameObject selectedMark_unionMemeber;
	public GameObject selectedMark_recentInfo;
	public GameObject selectedMark_applicant;

	public GuildPanelChangeAnnoucementPopUp changeAnnoucementPopUp;

	private AffairRootState _recentState;
	/// <summary>
	/// The setter has a side effect: every assignment, even of the current value, reapplies
	/// visibility and reloads that tab.
	/// </summary>
	public AffairRootState RecentState
	{
		get{ return _recentState; }
		set
		{
			_recentState = value;
			ApplyRecentState();
		}
	}

	public void ApplyInfo()
	{
		C_UnionDetail tmpUnionDetail = GameData.Instance.unionDetailCache;
		// Opening the section always lands on general info, which also refreshes it through the
		// setter.
		RecentState = AffairRootState.GenearlInfo;

		int playerPosition = tmpUnionDetail.GetTargetPlayerPosition( GameData.Instance.playerInfo.ID );
		// Only positions 0 and 1 see the applicant tab, and non-members (-1) and position 2 do
		// not.
		applicantTabRoot.gameObject.SetActive( playerPosition == 0 || playerPosition == 1 );
	}

	public void OnGeneraInfoTabClicked()
	{
		RecentState = AffairRootState.GenearlInfo;
	}

	public void OnUnionMemberTabClicked()
	{
		RecentState = AffairRootState.UnionMember;
	}

	public void OnRecentInfoTabClicked()
	{
		RecentState = AffairRootState.RecentInfo;
	}

	public void OnApplicantTabClicked()
	{
		RecentState = AffairRootState.Applicant;
	}

	public void OnReturnBtnClicked()
	{
		// Returning goes through UIMain's guild panel rather than a local reference, switching the
		// parent back to its main state.
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.MainState;
	}

	/// <summary>
	/// Exactly one root and one mark are active afterwards. Only the chosen tab's data is then
	/// reloaded.
	/// </summary>
	public void ApplyRecentState()
	{
		generalInfoRoot.gameObject.SetActive( RecentState == AffairRootState.GenearlInfo );
		unionMemberRoot.gameObject.SetActive( RecentState == AffairRootState.UnionMember );
		unionRecentInfoRoot.gameObject.SetActive( RecentState == AffairRootState.RecentInfo );
		unionApplicantRoot.gameObject.SetActive( RecentState == AffairRootState.Applicant );

		selectedMark_genearlInfo.SetActive( RecentState == AffairRootState.GenearlInfo );
		selectedMark_unionMemeber.SetActive( RecentState == AffairRootState.UnionMember );
		selectedMark_recentInfo.SetActive( RecentState == AffairRootState.RecentInfo );
		selectedMark_applicant.SetActive( RecentState == AffairRootState.Applicant );

		if( RecentState == AffairRootState.GenearlInfo )
		{
			generalInfoRoot.ApplyInfo();
		}
		else if( RecentState == AffairRootState.UnionMember )
		{
			unionMemberRoot.ApplyInfo();
		}
		else if( RecentState == AffairRootState.RecentInfo )
		{
			// The log is fetched on demand. The label is cleared until OnUnionLogServerConfirmed
			// writes the entries.
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_UNION_LOG();
			unionRecentInfoRoot.infoLabel.text = string.Empty;
		}
		else if( RecentState == AffairRootState.Applicant )
		{
			unionApplicantRoot.ApplyInfo();
		}
	}

	public void OnRetireServerResponse()
	{
		// The UI moves back to the main state before the notice is shown.
		UIMain.Instance.FadeToUIState( UIState.MainState );
		UIMain.Instance.PopUpSingelBtnMessageBox( LSCManager.GetLS( LSInfo.提示 ), LSCManager.GetLS( LSInfo.已解散公会 ) );
	}

	public void OnQuitServerResponse()
	{
		UIMain.Instance.FadeToUIState( UIState.MainState );
		UIMain.Instance.PopUpSingelBtnMessageBox( LSCManager.GetLS( LSInfo.提示 ), LSCManager.GetLS( LSInfo.已退出公会_24小时内不能加入新的公会 ) );
	}

	/// <summary>
	/// The member list is rebuilt from the cache, and targetMemberID is not read.
	/// </summary>
	public void OnKickMemberServerResponse( int targetMemberID )
	{
		unionMemberRoot.ApplyInfo();
	}

	public void OnAppointViceMasterResponse( C_UnionViceChairmenResponse result )
	{
		unionMemberRoot.ApplyInfo();

		// Action 0 shows the appointment message, and any other value shows the removal message.
		if( result.action == 0 )
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel( LSCManager.GetLS( LSInfo.任命成功 ) );
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel( LSCManager.GetLS( LSInfo.罢免成功 ) );
		}
	}

	public void OnUnionLogServerConfirmed( C_UnionMessageResponse response )
	{
		string tmpReigonToDis = string.Empty;
		for( int i = 0; i < response.unionMessageInfoList.Count; i ++ )
		{
			// Each entry becomes one line with its time in green NGUI colour tags, such as
			// "[00FF00]<time>[-] joined\n". An empty list leaves the label empty.
			tmpReigonToDis += "[00FF00]" + HelperTools.GetTimeString( response.unionMessageInfoList[i].time ) + "[-] " + response.unionMessageInfoList[i].info + "\n";
		}

		unionRecentInfoRoot.infoLabel.text = tmpReigonToDis;
	}

	public void UpdateUnionGold()
	{
	}

	public void UpdateUnionExp()
	{
	}

	public void OnInternalAnnoucementChangeBtnClicked()
	{
		// The bool tells the popup which text is being edited: false for the internal notice, true
		// for the external recruitment text.
		changeAnnoucementPopUp.PopUp( GameData.Instance.unionDetailCache.notice, false );
	}

	public void OnExternalAnnoucementChangeBtnClicked()
	{
		changeAnnoucementPopUp.PopUp( GameData.Instance.unionDetailCache.recruitment, true );
	}

	public void OnUnionInfoChangeServerConfirmed( C_UnionInfoChange response )
	{
		// The popup is closed and general info is redrawn from the cache. The response object
		// itself is not read.
		changeAnnoucementPopUp.gameObject.SetActive( false );
		generalInfoRoot.ApplyInfo();
	}
}
