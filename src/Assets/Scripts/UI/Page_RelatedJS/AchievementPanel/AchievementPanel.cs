/*
 * Panel-level entry point that forwards the data, the claim refresh and tutorial transform lookups
 * to its AchievementItemPropRoot, and returns to the previous UI state when the return button is
 * pressed.
 */
using UnityEngine;

public class AchievementPanel : MonoBehaviour {
	public AchievementItemPropRoot theAchievementItemPropRoot;
	
	
	public void ApplyInfo( C_AchievementInfo inputAchievementInfo )
	{
		theAchievementItemPropRoot.ApplyInfo( inputAchievementInfo );
	}
	
	public void RefreshAfterServerConfirmClaimReward()
	{
		theAchievementItemPropRoot.RefreshAfterServerConfirmClaimReward();
	}
	
	
	public void OnReturnBtnClicked()
	{
	UIMain.Instance.ReturnToLastUIState();
	}

	public Transform GetTransformForTutorialID ( int inputTutorialID )
	{

		return theAchievementItemPropRoot.GetTransformForTutorialID ( inputTutorialID );
	}
}
