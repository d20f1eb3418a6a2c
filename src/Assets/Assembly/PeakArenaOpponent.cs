/*
 * Shows the peak arena screen: the player's challenge, buy and refresh counts, their points and
 * rank, and three opponent slots. ApplyInfo fills the labels from a server response and keeps that
 * response, because OnOpponentClick later reads challenge and buy counts from it. Refreshing the
 * opponents either uses a free refresh or, once none are left, offers a paid refresh costing 20
 * diamonds. The request goes to the server behind a wait panel, and the results come back through
 * ReceiveRefreshOpponentList and HandlePARefreshTimesChange. A click on an opponent either starts
 * a battle or leads into buying one more challenge.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PeakArenaOpponent : MonoBehaviour
{
	public UILabel challengeTimesLabel;
	
	public UILabel buyTimesLabel;
	
	public UILabel myPTLabel;
	
	public UILabel myRankLabel;
	
	public UILabel refreshLabel;
	
	public List<UILabel> OpponentNameList;
	
	public List<UILabel> OpponentPTList;
	
	public List<UILabel> OpponentServerList;
	
	public List<UISprite> OpponentIconList;
	
	public List<UISprite> OpponentBorderList;
	
	public List<UISprite> hasDefeatedList;
	
	/// <summary>
	/// Kept from the latest ApplyInfo; OnOpponentClick reads it, so ApplyInfo must run before any
	/// click.
	/// </summary>
	private C_PeakArenaInfoResponse peakArenaInfoCache;
	
	private int refreshTimes;
	
	public void ApplyInfo(C_PeakArenaInfoResponse response)
	{
		this.peakArenaInfoCache = response;
		// The bracketed hex codes are color tags that the labels render as colored text.
		this.challengeTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.挑战次数) + "：[FDD794]{0}/{1}[-]", response.paPlayerInfo.challengeTimes, response.totalChallengeTimes);
		this.buyTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.剩余购买次数) + "：[FDD794]{0}[-]", response.paPlayerInfo.buyTimes);
		this.myPTLabel.text = string.Format(LSCManager.GetLS(LSInfo.我的积分) + "：[00ff00]{0}[-]", response.paPlayerInfo.points);
		this.myRankLabel.text = string.Format(LSCManager.GetLS(LSInfo.我的排名) + "：[00ff00]{0}[-]", response.paPlayerInfo.rank);
		this.refreshTimes = response.paPlayerInfo.remainRefreshTimes;
		this.refreshLabel.text = string.Format(LSCManager.GetLS(LSInfo.刷新) + "（{0}）", this.refreshTimes);
		this.RefreshOpponents(response.paPlayerInfo.paOpponents);
	}
	
	private void RefreshOpponents(List<C_PAOpponent> paOpponents)
	{
		foreach (C_PAOpponent c_PAOpponent in paOpponents)
		{
			// Each of the parallel slot lists is indexed by instanID - 1, so opponent 1 fills
			// element 0; an opponent missing from the list leaves its slot unchanged.
			this.OpponentNameList[c_PAOpponent.instanID - 1].text = c_PAOpponent.name;
			this.OpponentPTList[c_PAOpponent.instanID - 1].text = LSCManager.GetLS(LSInfo.积分) + ":" + c_PAOpponent.points.ToString();
			this.OpponentServerList[c_PAOpponent.instanID - 1].text = c_PAOpponent.serverName;
			this.OpponentIconList[c_PAOpponent.instanID - 1].spriteName = ((!c_PAOpponent.isMale) ? "FemalePortrait" : "MalePortrait");
			// A grade of 0 or less uses the plain "ItemBack" sprite; grade 2 gives "ItemBack2".
			this.OpponentBorderList[c_PAOpponent.instanID - 1].spriteName = "ItemBack" + ((c_PAOpponent.grade <= 0) ? string.Empty : c_PAOpponent.grade.ToString());
			this.OpponentBorderList[c_PAOpponent.instanID - 1].MakePixelPerfect();
			this.hasDefeatedList[c_PAOpponent.instanID - 1].enabled = c_PAOpponent.hasDefeated;
		}
	}
	
	private void StartAPeakBattle(int index)
	{
		UIMain.Instance.thePeakArenaPanel.ReceiveStartBattle(index);
	}
	
	public void UseDiamondRefreshOpponent()
	{
		// Fixed 20-diamond price; with 12 diamonds the pop-up reports a shortfall of 8.
		if (GameData.Instance.playerInfo.Diamond >= 20)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendPeakArenaRefreshOpponent();
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 - GameData.Instance.playerInfo.Diamond);
		}
	}
	
	public void OnRefreshBtnClick()
	{
		// A free refresh skips the cost prompt; otherwise confirming the box calls
		// UseDiamondRefreshOpponent, which checks diamonds again.
		if (this.refreshTimes > 0)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendPeakArenaRefreshOpponent();
		}
		else
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.刷新次数不足_是否使用20钻石刷新), new Action(this.UseDiamondRefreshOpponent), null);
		}
	}
	
	public void OnOpponentClick(GameObject go)
	{
		// An object name outside the three cases leaves the index at 0.
		int num = 0;
		switch (go.name)
		{
		case "Opponent1":
			num = 1;
			break;
		case "Opponent2":
			num = 2;
			break;
		case "Opponent3":
			num = 3;
			break;
		}
		if (this.peakArenaInfoCache.paPlayerInfo.challengeTimes <= 0)
		{
			if (this.peakArenaInfoCache.paPlayerInfo.buyTimes > 0)
			{
				// Purchases already made, so the price is looked up for the next one: total 5 with
				// 3 left means 2 bought, so config entry 3 sets the cost.
				int num3 = this.peakArenaInfoCache.totalBuyTimes - this.peakArenaInfoCache.paPlayerInfo.buyTimes;
				int peakArenaConsume = RechargeConfigManager.GetConsumeConfig(num3 + 1).peakArenaConsume;
				if (GameData.Instance.playerInfo.Diamond >= peakArenaConsume)
				{
					// Saved so the confirmation callback, which takes no arguments, knows which
					// opponent to fight.
					this.buyIndex = num;
					UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.购买次数), string.Format(LSCManager.GetLS(LSInfo.您的挑战次数已用尽_是否花费_0_钻石购买挑战), peakArenaConsume), new Action(this.OnBuyConfirmed), null);
				}
				else
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(peakArenaConsume - GameData.Instance.playerInfo.Diamond);
				}
			}
			else
			{
				// With no purchases left, the player is pointed to the next VIP level that raises
				// the limit, or told the limit is reached when that level is 0 or less.
				int nextPeakBuyTimesRaiseVipLevel = RechargeConfigManager.GetNextPeakBuyTimesRaiseVipLevel(GameData.Instance.playerInfo.vipLevel);
				if (nextPeakBuyTimesRaiseVipLevel > 0)
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(nextPeakBuyTimesRaiseVipLevel);
				}
				else
				{
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.购买失败), LSCManager.GetLS(LSInfo.购买次数已用完));
				}
			}
		}
		else
		{
			this.StartAPeakBattle(num);
		}
	}
	
	private void OnBuyConfirmed()
	{
		// Starts the battle for the stored index; this handler does not spend diamonds itself.
		this.StartAPeakBattle(this.buyIndex);
	}
	
	public void ReceiveRefreshOpponentList(C_PARefreshOpponent result)
	{
		this.RefreshOpponents(result.paOpponents);
	}
	
	private int buyIndex;
	
	/// <summary>
	/// Updates the count that OnRefreshBtnClick checks, and redraws its label to match.
	/// </summary>
	public void HandlePARefreshTimesChange(int value)
	{
		this.refreshTimes = value;
		this.refreshLabel.text = string.Format(LSCManager.GetLS(LSInfo.刷新) + "（{0}）", this.refreshTimes);
	}
}
