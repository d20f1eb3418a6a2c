/*
 * Panel for collecting offline (hang-up) rewards. ApplyInfo refreshes the child views and shows
 * the talent-setting button only when function 56 is unlocked. Each claim button sends
 * SendHangeUpReceiveReward with 1, 2 or 3; the paid options first check VIP level and ask for
 * confirmation. When the server confirms, the panel refreshes, closes and shows the reward popup,
 * and the finished close animation returns the UI to MainState.
 */
using UnityEngine;

public class OnHooKPanel : UIBasePopUpPanel {
	
	public OnHookRewardDetail theOnHookRewardDetail;
	public Animation topPointAnimation;
	public OnHookItemPropRoot theOnHookItemPropRoot;
	
	public OnHookPanelTalentPageSettingPopUp theSettingPopUp;
	public GameObject talentSettingBtn;
	
	public OnHooKPanel(){
	}
	
	public void ApplyInfo(){

		topPointAnimation.Play();
		
		theOnHookRewardDetail.ApplyInfo();
		theOnHookItemPropRoot.ApplyInfo();
		
		talentSettingBtn.gameObject.SetActive(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(56));
	}
	
	public void UpdateInfo(){
		theOnHookRewardDetail.UpdateInfo();
	}

	public void UpdateItemNum(){
		theOnHookItemPropRoot.UpdateItemNum();
	}

	//回调选项
	public void OnOffLineSettingBtnClicked(){
		theSettingPopUp.PopUp ();
	}
	
	public void OnTakeAllBtnClicked(){
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendHangeUpReceiveReward(1);
	}
	
	/// <summary>
	/// Holds the price shown in the confirmation box, so the callback checks against the same
	/// amount.
	/// </summary>
	private long doubleClaimCostCache;
	public void OnTakeAllBtnDoubleRewardClicked(){
		if(GameData.Instance.playerInfo.vipLevel < 8){
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(8);
		}else{
			long recentTime = GameTimeManager.instance.Local_MS;
			// Counts whole 10-minute periods since the last calculation, plus one. At 25 minutes,
			// 1500000 ms /1000 /600 gives 2, plus 1 makes 3, so the double claim costs 6 diamonds
			// and the triple claim 30.
			long claimTimes = (recentTime - GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime) / 1000 / 600 + 1;
			doubleClaimCostCache = claimTimes * 2;

			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.双倍领取), string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), doubleClaimCostCache), TakeAllBtnDoubleRewardImpl, null);
		}
	}
	
	private void TakeAllBtnDoubleRewardImpl(){
		// Diamonds are checked again at confirmation; on a shortfall, the missing amount is passed
		// to the popup.
		if(GameData.Instance.playerInfo.Diamond >= doubleClaimCostCache){	
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendHangeUpReceiveReward(2);
		}else{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(doubleClaimCostCache - GameData.Instance.playerInfo.Diamond);
		}
	}
	
	private long tripleClaimCostCache;
	public void OnTakeAllBtnTripleRewardClicked(){
		// The triple claim needs VIP 10 and costs 10 diamonds per period instead of 2.
		if(GameData.Instance.playerInfo.vipLevel < 10){
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(10);
		}else{
		
			long recentTime = GameTimeManager.instance.Local_MS;
			long claimTimes = (recentTime - GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime) / 1000 / 600 + 1;
			tripleClaimCostCache = claimTimes * 10;
			
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.三倍领取), string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得三倍挂机奖励), tripleClaimCostCache), TakeAllBtnTripleRewardImpl, null);
		}
	}
	
	private void TakeAllBtnTripleRewardImpl(){
		if(GameData.Instance.playerInfo.Diamond >= tripleClaimCostCache){
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendHangeUpReceiveReward(3);
		}else{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(tripleClaimCostCache - GameData.Instance.playerInfo.Diamond);
		}
	}

	/// <summary>
	/// Called once the server confirms a claim: the reward detail is refreshed before the panel
	/// closes and the items are shown.
	/// </summary>
	public void OnTakeAllBtnServerConfirmed(System.Collections.Generic.List<C_Item> rewardItemList){
		theOnHookRewardDetail.ApplyInfo();
		OnReturnBtnClicked();
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(rewardItemList);
	}
	
	public void OnReturnBtnClicked(){
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished ()
	{
		// The base close handling runs before the UI fades back to the main state.
		base.OnCloseAnimationFinished ();
		UIMain.Instance.FadeToUIState(UIState.MainState);
	}
}
