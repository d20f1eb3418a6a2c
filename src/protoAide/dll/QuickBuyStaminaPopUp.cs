/// <summary>
/// Popup offering two ways to get stamina: using one unit of item 200001, or buying with diamonds
/// at a price looked up for the next purchase count. PopUp fills both counts and enables each
/// button only when it is usable, then plays the open animation. Each button handler stores its
/// work in OnCloseAnimationFinishedAction and plays the close animation. OnCloseAnimationFinished
/// runs that action once and clears it; the action hides the panel, shows the wait-server panel and
/// sends a request. The matching ServerConfirmed method then runs the caller's success callback
/// once, or in a stage scene starts the boss fight instead.
/// </summary>
public class QuickBuyStaminaPopUp : UIBasePopUpPanel
{
	public UILabel staminaPotionNumLabel;

	public UILabel diamondNumLabel;

	public UIButton usePotionBtn;

	public UIButton buyStaminaBtn;

	private System.Action OnCloseAnimationFinishedAction;

	public System.Action OnBuyStaminaOrUsePotionSuccessAction;

	public QuickBuyStaminaPopUp()
	{
	}

	/// <summary>
	/// The callback is consumed and cleared by whichever ServerConfirmed method runs, so one PopUp
	/// call fires it at most once.
	/// </summary>
	public void PopUp(System.Action inputOnBuyStaminaOrUsePotionSuccessAction)
	{
		OnBuyStaminaOrUsePotionSuccessAction = inputOnBuyStaminaOrUsePotionSuccessAction;
		PopUp();
	}

	private void PopUp()
	{
		gameObject.SetActive(true);
		// Registration happens only in the main scene; each close path deregisters under the same
		// test so the two stay paired.
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
		{
			UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}

		// The count is read as a double and shown with an "x" prefix, e.g. 3 becomes "x3".
		double potionNum = GameData.Instance.playerInfo.GetItemNum(200001);
		staminaPotionNumLabel.text = "x" + potionNum.ToString();
		bool hasPotion = potionNum > 0d;
		usePotionBtn.SetState(hasPotion ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
		// The collider is switched off as well, so a disabled button gets no clicks as well as
		// looking disabled.
		usePotionBtn.GetComponent<UnityEngine.Collider>().enabled = hasPotion;

		// Price is looked up for the next purchase, buyTimes + 1: after 2 purchases the config for
		// purchase 3 is used. OnBuyStaminaBtnClicked checks this same counter against the VIP
		// limit.
		RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes + 1);
		int diamond = GameData.Instance.playerInfo.Diamond;
		diamondNumLabel.text = "x" + consumeConfig.buyStaminaConsume.ToString();
		// E.g. 50 diamonds against a price of 60 gives false, disabling the buy button.
		bool canAfford = diamond >= consumeConfig.buyStaminaConsume;
		buyStaminaBtn.SetState(canAfford ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
		buyStaminaBtn.GetComponent<UnityEngine.Collider>().enabled = canAfford;

		PlayPopUpAnimation();
	}

	public void OnCloseBtnClicked()
	{
		// Hiding is deferred until the close animation ends, by way of OnCloseAnimationFinished.
		OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
		PlayCloseAnimation();
	}

	private void OnCloseBtnClickedImpl()
	{
		gameObject.SetActive(false);
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
		{
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}
		// In a stage scene, pause flag 128 is always released. Flag 32 is released, and the route
		// to the next node continued, only if the battle is also paused on it.
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
		{
			BattleManager.Instance.Resume(128);
			if (BattleManager.Instance.IsPause(32))
			{
				BattleManager.Instance.Resume(32);
				BattleManager.Instance.OnTrackRouteToNextNodeAndServerAlreadyConfirmed();
			}
		}
	}

	public void OnUsePotionBtnClicked()
	{
		OnCloseAnimationFinishedAction = OnUsePotionBtnClickedImpl;
		PlayCloseAnimation();
	}

	private void OnUsePotionBtnClickedImpl()
	{
		gameObject.SetActive(false);
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
		{
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}
		// The wait panel covers the screen until the server replies; OnUsePotionBtnServerConfirmed
		// applies the result.
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ITEM_USE(200001, 1, -1);
	}

	public void OnUsePotionBtnServerConfirmed()
	{
		// The caller's callback takes precedence. The boss-fight fallback runs only when no
		// callback is pending and the scene is a stage scene.
		if (OnBuyStaminaOrUsePotionSuccessAction != null)
		{
			OnBuyStaminaOrUsePotionSuccessAction();
			OnBuyStaminaOrUsePotionSuccessAction = null;
		}
		else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
		{
			BattleManager.Instance.OnFightBossBtnClicked();
		}
	}

	public void OnBuyStaminaBtnClicked()
	{
		RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
		int buyStaminaTimes = vipConfig.buyStaminaTimes;
		// Buying is allowed only while buyTimes is below the VIP level's limit, e.g. limit 3 with
		// 3 bought refuses.
		if (GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes < vipConfig.buyStaminaTimes)
		{
			OnCloseAnimationFinishedAction = OnBuyStaminaBtnClickedImpl;
			PlayCloseAnimation();
		}
		else
		{
			// A positive level means some higher VIP level allows more purchases, so the VIP
			// prompt is shown; otherwise a single-button message box is shown.
			int higherVipLevel = RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(buyStaminaTimes);
			if (higherVipLevel > 0)
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherVipLevel);
			}
			else
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买体力次数已满), LSCManager.GetLS(LSInfo.明天再来));
			}
		}
	}

	private void OnBuyStaminaBtnClickedImpl()
	{
		gameObject.SetActive(false);
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
		{
			UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
		}
		GameMain.instance.EnterWaitServerPanel();
		// The success callback is handed to UIMain before the request is sent, so it is registered
		// before any response arrives.
		UIMain.Instance.RegisterBuyTimesServerResponse(OnBuyStaminaOrUsePotionSuccessAction);
		NetSender.instance.SendBuyTimes(1);
	}

	public void OnBuyStaminaBtnServerConfirmed()
	{
		if (OnBuyStaminaOrUsePotionSuccessAction != null)
		{
			OnBuyStaminaOrUsePotionSuccessAction();
			OnBuyStaminaOrUsePotionSuccessAction = null;
		}
		else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
		{
			BattleManager.Instance.OnFightBossBtnClicked();
		}
	}

	public override void OnCloseAnimationFinished()
	{
		base.OnCloseAnimationFinished();
		// The base handler runs first; the pending action then runs once and is cleared, so a
		// later close with no button action does nothing extra.
		if (OnCloseAnimationFinishedAction != null)
		{
			OnCloseAnimationFinishedAction();
			OnCloseAnimationFinishedAction = null;
		}
	}
}
