/*
 * Guild shop page with three tabs. Setting RecentState switches the tab panels at once and asks
 * the server for that tab's goods; the reply then moves the selection mark, fills the item list
 * and resets the scroll. Purchase replies show the reward and refresh the list in place, and the
 * contribution label shows the cached union gold.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelShopRoot : MonoBehaviour {

	public UIScrollView theSCrollView;

	public GuildPanelShopRootItemPropRoot thePropRoot;

	public UILabel contributionMumLabel;

	public GameObject selectedMark_Item;
	public GameObject selectedMark_TimeLimit;
	public GameObject selectedMark_Reward;

	public GameObject itemTabInfo;
	public GameObject timelimitTabInfo;
	public GameObject rewardTabInfo;

	/// <summary>
	/// The numeric values are the shop type sent with SEND_GUILD_ENTERSHOP, e.g. TimeLimit sends 2.
	/// </summary>
	public enum ShopRootState {
		Item = 1,
		TimeLimit = 2,
		Reward = 3,
	}
	ShopRootState _recentState;
	public ShopRootState RecentState
	{
		get { return _recentState; }
		// The setter calls ApplyRecentState even when the value is unchanged, so clicking the
		// current tab sends another request.
		set { _recentState = value; ApplyRecentState (); }
	}

	public void ApplyInfo () {
		thePropRoot.propTemplate.gameObject.SetActive (false);
		// Setting the state here triggers the first Item request through the setter.
		RecentState = ShopRootState.Item;

		contributionMumLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString ();
	}


	public void OnReturnBtnClicked () {
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.MainState;
	}
	public void OnItemTabClicked () {
		RecentState = ShopRootState.Item;
	}
	public void OnTimeLimitTabClicked () {
		RecentState = ShopRootState.TimeLimit;
	}
	public void OnRewardTabClicked () {
		RecentState = ShopRootState.Reward;
	}

	public void ApplyRecentState () {
		if (RecentState == ShopRootState.Item) {
			GameMain.instance.EnterWaitServerPanel ();
			NetSender.instance.SEND_GUILD_ENTERSHOP (1);
			itemTabInfo.SetActive (true);
			timelimitTabInfo.SetActive (false);
			rewardTabInfo.SetActive (false);
		}
		else if (RecentState == ShopRootState.TimeLimit) {
			GameMain.instance.EnterWaitServerPanel ();
			NetSender.instance.SEND_GUILD_ENTERSHOP (2);
			itemTabInfo.SetActive (false);
			timelimitTabInfo.SetActive (true);
			rewardTabInfo.SetActive (false);
		}
		else if (RecentState == ShopRootState.Reward) {
			GameMain.instance.EnterWaitServerPanel ();
			NetSender.instance.SEND_GUILD_ENTERSHOP (3);
			itemTabInfo.SetActive (false);
			timelimitTabInfo.SetActive (false);
			rewardTabInfo.SetActive (true);
		}
	}

	public void OnEnterUnionShopServerConfirmed (C_GuildShop response) {
		// The marks follow RecentState as it is when the reply arrives, not as it was when the
		// request was sent.
		selectedMark_Item.SetActive (RecentState == ShopRootState.Item);
		selectedMark_TimeLimit.SetActive (RecentState == ShopRootState.TimeLimit);
		selectedMark_Reward.SetActive (RecentState == ShopRootState.Reward);

		thePropRoot.ApplyInfo (response.itemList);
		theSCrollView.ResetPosition ();
	}

	public void OnBuyGuildItemServerResponse (C_GuildShopBuyResponse response) {
		Debug.LogError ("response.reward.ID = " + response.reward.ItemID.ToString () + " num = " + response.reward.Num.ToString () + " type = " + response.reward.type.ToString ());
		List<C_Item> showUpItemList = new List<C_Item> ();
		showUpItemList.Add (response.reward);

		// The single reward is wrapped in a one-item list for the pop-up, then the rows are
		// refreshed from the reply's itemList.
		UIMain.Instance.PopUpSelfDisappearPopUpPanel (showUpItemList);
		thePropRoot.UpdateItemList (response.itemList);

	}

	public void UpdateUnionGold () {
		contributionMumLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString ();
	}

	public void UpdateUnionExp () {
		
	}


}
