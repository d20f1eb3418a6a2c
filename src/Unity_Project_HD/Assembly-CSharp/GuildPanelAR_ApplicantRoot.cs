/*
 * Lists pending join requests taken from the cached union detail, and passes apply-processing
 * replies to that list.
 */
using UnityEngine;

public class GuildPanelAR_ApplicantRoot : MonoBehaviour 
{
	public GuildPanelApplicantPropRoot theApplicantPropRoot;

	public void ApplyInfo( )
	{
		C_UnionDetail tmpUnionDetail = GameData.Instance.unionDetailCache;
		theApplicantPropRoot.ApplyInfo( tmpUnionDetail.requestMemeberList );
	}

	public void OnServerConfirmed( C_UnionApplyProcessResponse result )
	{
		theApplicantPropRoot.OnServerConfirmed( result );

		// The list handles the reply first. A non-zero result then rebuilds it from the cache,
		// while a zero result leaves the list as the handler left it.
		if( result.result != 0 )
		{
			ApplyInfo();
		}
	}
}
