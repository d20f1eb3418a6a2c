/*
 * Opens and closes the more-button panel with its animations, resetting the main screen's
 * accumulated time and hiding or showing effects under the MoreBtn flag.
 */
using UnityEngine;

public class UIMainMoreBtn : MonoBehaviour {
	public GameObject moreBtnPanel;

	public void OnClick () {
		UIMain.Instance.ClearAccumulatedTimeInMainState();
		// Activated first, since Unity plays no animation on an inactive object.
		moreBtnPanel.gameObject.SetActive(true);
		moreBtnPanel.GetComponent<Animation>().Play("MoreBtnPanelPopUpAnimation");
		UIMain.Instance.theFxHideFlagManager.Hide(FxHideFlag.MoreBtn);
	}

	public void OnCloseMoreBtnPanelClicked () {
		UIMain.Instance.ClearAccumulatedTimeInMainState();
		moreBtnPanel.GetComponent<Animation>().Play("MoreBtnPanelCloseAnimation");
		UIMain.Instance.theFxHideFlagManager.Show(FxHideFlag.MoreBtn);
	}
}
