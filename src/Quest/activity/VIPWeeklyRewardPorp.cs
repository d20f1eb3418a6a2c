/*
 * One row of the weekly VIP gift list. ApplyInfo caches the gift, shows its level, first reward
 * and both prices, and picks one of three states. A buy click checks diamonds, sets a wait flag
 * and sends a claim. The server reply then marks the cached gift as got and redraws the row
 * through ApplyInfo.
 */
using UnityEngine;

public class VIPWeeklyRewardPorp : UICustomProp {

	public UILabel nameLabel;
	public UILabel recentVIPLevelLabel;
	public GeneralItem theRewardGeneralItem;
	public UILabel formerPriceLabel;
	public UILabel recentPriceLabel;
	public GameObject buyBtn;
	public GameObject vipNotEnoughBtn;
	public GameObject claimedMark;


	private C_WeeklyGiftItem infoCache;

	public void ApplyInfo(C_WeeklyGiftItem inputInfo) {
		infoCache = inputInfo;
		nameLabel.text = string.Format("VIP{0}", inputInfo.level.ToString());
		// Only the first entry of activityItemList is displayed, so the gift is expected to carry
		// at least one item.
		theRewardGeneralItem.ApplyInfo(inputInfo.activityItemList[0].GetCItemVersion());
		formerPriceLabel.text = inputInfo.oldPrice.ToString();
		recentPriceLabel.text = inputInfo.newPrice.ToString();
		// There are three exclusive states. A VIP level below the gift level shows the not-enough
		// button. A met level with hasGot 0 shows buy. Anything else shows the claimed mark. For
		// example, VIP 3 against a level-5 gift shows not-enough.
		if (GameData.Instance.playerInfo.vipLevel >= inputInfo.level) {
			if (inputInfo.hasGot == 0) {
				buyBtn.SetActive(true);
				vipNotEnoughBtn.SetActive(false);
				claimedMark.SetActive(false);
			}
			else {
				buyBtn.SetActive(false);
				vipNotEnoughBtn.SetActive(false);
				claimedMark.SetActive(true);
			}
		}
		else {
			buyBtn.SetActive(false);
			vipNotEnoughBtn.SetActive(true);
			claimedMark.SetActive(false);
		}
	}

	/// <summary>
	/// Set only by this row's own click, so the confirmation broadcast to every row is handled by
	/// this row alone.
	/// </summary>
	private bool waitingForServerConfirmed = false;
	public void OnBuyBtnClicked() {
		if (GameData.Instance.playerInfo.Diamond >= infoCache.newPrice) {
			waitingForServerConfirmed = true;
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_ACTIVITY_WEEKLY_GIFT_CLAIM(infoCache.level);
		}
		else {
			// The shortfall is passed. For example, a price of 300 with 120 diamonds asks for 180
			// more.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(infoCache.newPrice - GameData.Instance.playerInfo.Diamond);
		}
	}

	public void OnRechargeBtnClicked() {
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}

	public void OnServerConfirmed(C_WeeklyGiftResponse response) {
		// Rows that did not click leave the flag false and ignore the response.
		if (waitingForServerConfirmed == true) {
			waitingForServerConfirmed = false;
			infoCache.hasGot = 1;
			ApplyInfo(infoCache);
		}
	}
}
