using UnityEngine;

/// <summary>
/// Popup that lists the lucky-tier and draw rewards of the dial. It is activated and then animated
/// open, and it deactivates only after the close animation reports finished.
/// </summary>
public class WheelofFortuneActivityRewardPreviewPopUp : UIBasePopUpPanel {

	public GeneralItemPropRoot theLuckyGeneralItemPropRoot;
	public GeneralItemPropRoot theDrawGeneralItemPropRoot;



	public void PopUp() {
		this.gameObject.SetActive(true);
		PlayPopUpAnimation();
	}

	public void OnCloseBtnClicked() {
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished() {
		this.gameObject.SetActive(false);
	}

	public void ApplyInfo(C_ActivityDialInfo response) {
		theLuckyGeneralItemPropRoot.ApplyInfo(response.luckyRewardList);
		theDrawGeneralItemPropRoot.ApplyInfo(response.drawRewardList);
	}

}
