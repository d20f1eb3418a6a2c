/*
 * Switches the panel between two views that are never shown together. An enter-battle response
 * shows the battle root and hides the vote root, and a vote response does the reverse. Each passes
 * the response on to the root it shows. The return button asks UIMain to go back to the previous
 * UI state.
 */
using UnityEngine;

public class PlaneBattlePanel : MonoBehaviour 
{
	public PlaneBattlePanelVoteRoot voteRoot;
	public PlaneBattlePanelBattleRoot battleRoot;

	public void ApplyInfo(C_EnterPlanesPVE response)
	{
		this.voteRoot.gameObject.SetActive (false);
		this.battleRoot.gameObject.SetActive (true);

		this.battleRoot.ApplyInfo (response);
	}

	public void ApplyInfo(C_PlanesVote response)
	{
		this.voteRoot.gameObject.SetActive (true);
		this.battleRoot.gameObject.SetActive (false);

		this.voteRoot.ApplyInfo (response);
	}

	public void OnReturnBtnClicked ()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
