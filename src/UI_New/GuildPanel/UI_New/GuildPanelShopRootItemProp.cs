/*
 * One row of the guild shop: it shows the reward, up to two cost items and purchase limits, and
 * picks between the claim and claimed buttons by shop type, union level and remaining stock. The
 * shown item is kept so the buy button can send its shop type and ID.
 */
using UnityEngine;

public class GuildPanelShopRootItemProp : UICustomProp {

	public GeneralItem rewardGeneralItem;
	public GeneralItem materialGeneralItem1;
	public GeneralItem materialGeneralItem2;

	public UILabel restCanBuyTimesLabel;
	public UILabel unionRestNumLabel;

	public GameObject claimRewardBtn;
	public GameObject claimedBtn;

	C_GuildShopItem shopItemCache;
	public void ApplyInfo (C_GuildShopItem inputShopItem) {
		shopItemCache = inputShopItem;
		rewardGeneralItem.ApplyInfo (inputShopItem.reward);

		// Only the first two cost entries are shown; an absent entry hides its slot.
		if (inputShopItem.cost.Count > 0) {
			materialGeneralItem1.ApplyInfo (inputShopItem.cost [0]);
		}
		else {
			materialGeneralItem1.Hide ();
		}

		if (inputShopItem.cost.Count > 1) {
			materialGeneralItem2.ApplyInfo (inputShopItem.cost [1]);
		}
		else {
			materialGeneralItem2.Hide ();
		}

		// Types 1 and 3 gate on union level; type 2 has no level check but needs both union stock
		// and personal purchases left. Any other type leaves the labels and buttons as they were.
		if (inputShopItem.shopType == 1) {
			if (GameData.Instance.unionDetailCache.unionLevel >= inputShopItem.guildLevel) {	

				// Purchases left is totalNum minus buyNum, e.g. 5 and 2 give 3; in this branch the
				// button depends on remainNum alone.
				restCanBuyTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.可购买_次), inputShopItem.totalNum - inputShopItem.buyNum);
				unionRestNumLabel.text = string.Empty;
				if (inputShopItem.remainNum > 0) {
					SetBtnToCanClaim ();
				}
				else {
					SetBtnToClaimed ();
				}
			}
			else {
				restCanBuyTimesLabel.text = string.Format("[FF0000]" + LSCManager.GetLS(LSInfo.军团_级可购买), inputShopItem.guildLevel);
				unionRestNumLabel.text = string.Empty;
				SetBtnToClaimed ();
			}
		}
		else if (inputShopItem.shopType == 2) {
			restCanBuyTimesLabel.text = string.Format( LSCManager.GetLS(LSInfo.可购买_次), inputShopItem.totalNum - inputShopItem.buyNum);
			unionRestNumLabel.text = string.Format("[FF0000]" + LSCManager.GetLS(LSInfo.军团剩余_件), inputShopItem.remainNum);
			// For example remainNum 4 with totalNum 3 and buyNum 3 gives the claimed button.
			if (inputShopItem.remainNum > 0 && (inputShopItem.totalNum - inputShopItem.buyNum) > 0) {
				SetBtnToCanClaim ();
			}
			else {
				SetBtnToClaimed ();
			}
		}
		else if (inputShopItem.shopType == 3) {
			if (GameData.Instance.unionDetailCache.unionLevel >= inputShopItem.guildLevel) {
				restCanBuyTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.可购买_次), inputShopItem.totalNum - inputShopItem.buyNum);
				if (inputShopItem.remainNum > 0) {
					SetBtnToCanClaim ();
				}
				else {
					SetBtnToClaimed ();
				}
			}
			else {
				restCanBuyTimesLabel.text = string.Format("[FF0000]" + LSCManager.GetLS(LSInfo.军团_级可购买), inputShopItem.guildLevel);
				SetBtnToClaimed ();
			}
			unionRestNumLabel.text = string.Empty;
		}
	}

	void SetBtnToCanClaim () {
		claimRewardBtn.SetActive (true);
		claimedBtn.SetActive (false);
	}
	void SetBtnToClaimed () {
		claimRewardBtn.SetActive (false);
		claimedBtn.SetActive (true);
	}
	public void OnBuyBtnClicked () {
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SEND_GUILD_BUYITEM (shopItemCache.shopType, shopItemCache.ID);
	}
}
