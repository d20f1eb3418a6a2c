/*
 * All three prompts go through PopUp. It shows the panel, records where Go leads, registers with
 * the pop-up manager and hides effects. OnCloseAnimationFinished undoes the registration and the
 * effect hiding, so every PopUp must end with a close animation to keep the two balanced.
 */
using UnityEngine;

// 钻石或VIP等级不足时的提示: 引导玩家去充值(或去商店招募乡勇)
public class VIPHoneyTrapPanel : UIBasePopUpPanel {

	public UILabel contentLabel;

	private UIState targetState;

	private void PopUp(string inputContent, UIState inputTargetState)
	{
		gameObject.SetActive(true);
		contentLabel.text = inputContent;
		targetState = inputTargetState;
		UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
		UIMain.Instance.theFxHideFlagManager.Hide(FxHideFlag.VIPHoneyTrapPanel);
		PlayPopUpAnimation();
	}

	public void PopUpDiamondNotEnough(double lackingDiamondNum)
	{
		// lackingDiamondNum fills the placeholder in the localized text.
		PopUp(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), lackingDiamondNum), UIState.RechargeState);
	}

	public void PopUpVIPNotEnoughToUseFunction(int vipLevelNeeded)
	{
		PopUp(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), vipLevelNeeded), UIState.RechargeState);
	}

	public void PopUpDoUWantANewRetinue()
	{
		PopUp("没有可以更换的乡勇, 是否前往商店招募?", UIState.ShopState);
	}

	public void OnGoBtnClicked()
	{
		PlayCloseAnimation();
		// The fade starts while the close animation is still playing; cleanup happens when the
		// animation finishes.
		UIMain.Instance.FadeToUIState(targetState);
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
		UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
		UIMain.Instance.theFxHideFlagManager.Show(FxHideFlag.VIPHoneyTrapPanel);
	}
}
