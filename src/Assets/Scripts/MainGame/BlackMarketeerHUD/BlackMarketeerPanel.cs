/*
 * Redraws the black market from GameData.Instance.playerInfo.blackMarketInfo whenever a reply
 * arrives; the reply objects themselves are not read. Hit replies pass true and capture replies
 * pass false to the pot root, while a full refresh uses the one-argument form. Every path then
 * rewrites the hit, capture and refresh counters. Refresh waits for the server, and return goes
 * back to the previous UI state.
 */
using UnityEngine;

// 黑市: 一排罐子(砸罐/夺取NPC的罐子), 砸罐次数, 刷新
public class BlackMarketeerPanel : MonoBehaviour
{
	public BlackMarketeerRewardPropRoot theRewardPropRoot;
	public BlackMarketeerRewardPopUp theRewardPopUp;
	public UILabel hitNumLabel;
	public UILabel captureNumLabel;
	public UILabel refreshNumLabel;

	public void ApplyInfo()
	{
		theRewardPropRoot.ApplyInfo(GameData.Instance.playerInfo.blackMarketInfo);
		ApplyLabels();
	}

	public void ApplyInfo(C_BlackMarketResponse response)
	{
		ApplyInfo();
	}

	public void ApplyInfo(C_HitPotResponse response)
	{
		theRewardPropRoot.ApplyInfo(GameData.Instance.playerInfo.blackMarketInfo, true);
		ApplyLabels();
	}

	public void ApplyInfo(C_CapturePotResponse response)
	{
		theRewardPropRoot.ApplyInfo(GameData.Instance.playerInfo.blackMarketInfo, false);
		ApplyLabels();
	}

	void ApplyLabels()
	{
		C_BlackMarketInfo info = GameData.Instance.playerInfo.blackMarketInfo;
		hitNumLabel.text = info.hitNum.ToString();
		captureNumLabel.text = info.captureNum.ToString();
		refreshNumLabel.text = info.refreshNum.ToString();
	}

	public void OnRefreshBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRefreshBlackMarket();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
