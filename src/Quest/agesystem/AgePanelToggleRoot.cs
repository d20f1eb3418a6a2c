/*
 * Maps four toggle callbacks to AgePanel tab states. Calls with false are ignored, so only the
 * activated toggle sets the state, and each set redraws the panel.
 */
using UnityEngine;

public class AgePanelToggleRoot : MonoBehaviour {

	public AgePanel theAgePanel;
	
	public void OnEpicTargetToggleClicked(bool isActive) {
		if (isActive == true) {
			theAgePanel.RecentState = AgePanel.AgePanelState.EpicTarget;
		}
	}

	public void OnSelfTargetToggleClicked(bool isActive) {
		if (isActive == true) {
			theAgePanel.RecentState = AgePanel.AgePanelState.SelfTarget;
		}
	}

	public void OnServerTargetToggleClicked(bool isActive) {
		if (isActive == true) {
			theAgePanel.RecentState = AgePanel.AgePanelState.ServerTarget;
		}
	}

	public void OnDescriptionToggleClicked(bool isActive) {
		if (isActive == true) {
			theAgePanel.RecentState = AgePanel.AgePanelState.Description;
		}
	}
}
