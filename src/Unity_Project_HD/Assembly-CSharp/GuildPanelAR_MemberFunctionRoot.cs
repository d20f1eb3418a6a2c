/*
 * Builds the member tab from the cached union detail. The member list receives the player's own
 * position and whether a vice master already exists, and member detail can be shown in a popup.
 */
using UnityEngine;

public class GuildPanelAR_MemberFunctionRoot : MonoBehaviour 
{
	public GuildPanelUnionMemberPropRoot theMemberPropRoot;
	public GuildPanelMemberDetailPopUp theMemberDetailPopUp;
	public GuildPanelIroIroMemberFunctionPopUp theIroIroFunctionPopUp;

	public void ApplyInfo()
	{
		C_UnionDetail tmpUnionDetail = GameData.Instance.unionDetailCache;

		theMemberPropRoot.ApplyInfo( tmpUnionDetail.memberList, tmpUnionDetail.GetTargetPlayerPosition( GameData.Instance.playerInfo.ID ), tmpUnionDetail.AlreadyHaveViceMaster() );
		// Every refresh also closes the per-member function popup, so it does not stay open over a
		// rebuilt list.
		theIroIroFunctionPopUp.OnCloseBtnClicked();
	}

	public void PopUpMemberDetail( C_PlayerDetailResponse inputPlayerDetailResponse )
	{
		theMemberDetailPopUp.gameObject.SetActive( true );
		theMemberDetailPopUp.ApplyInfo( inputPlayerDetailResponse );
	}
}
