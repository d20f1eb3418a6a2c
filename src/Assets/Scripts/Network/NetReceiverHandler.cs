/*
 * Applies server replies and server pushes to local game data and the UI. A request reply usually
 * goes through these steps: it closes the waiting panel, compares the result code with the success
 * value, writes the returned values into GameData.Instance.playerInfo or other GameData fields,
 * and then refreshes the matching UIMain panel. Any other result code goes to
 * HelperTools.HandleErrorMessge. Pushed updates such as VIP experience, soul points, rank, skill
 * info and boss changes skip the waiting panel and mostly just copy data. Handlers that change
 * stats call CalculateBattleInfo before AttributeChangeManager.SetLandMark. Wanted boss replies go
 * to GameData first and to the panels after that.
 */
using lanmetia;
using System.Collections.Generic;
using UnityEngine;


public partial class NetReceiverHandler
{
	// 购买月卡
	public void HandleBuyMonthCard(C_BuyMonthCardResponse result)
	{
		// The waiting panel closes before the result is checked, so it closes on failure as well
		// as on success. Only entries in vipMonthInfoList whose id equals result.id get the new
		// due date. An id that is not in the list updates no entry, but the first-charge flags
		// below still change.
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			Debug.Log("购买月卡ID：" + result.id);

			//更新本地月卡信息
			for (int i = 0; i < GameData.Instance.playerInfo.vipMonthInfoList.Count;i++)
			{
				if (result.id == GameData.Instance.playerInfo.vipMonthInfoList[i].id)
				{
					GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate = result.DueDate;
				}
			}
			// Any successful card purchase makes the first-charge reward claimable and hides the
			// plain first-charge button. The shining button is shown only while the reward is
			// still unclaimed, which is the reverse of what HandleFirstRechargeReward sets after a
			// claim.
			GameData.Instance.playerInfo.VIPFirstCanClaim = true;
			UIMain.Instance.firstChargeBtn.SetActive(false);
			if (GameData.Instance.playerInfo.VIPFirstHasClaimed)
			{
				UIMain.Instance.firstChargeShinningBtn.SetActive(false);
			}
			else
			{
				UIMain.Instance.firstChargeShinningBtn.SetActive(true);
			}
			// 刷新充值面板
			UIMain.Instance.theRechargePanel.ApplyInfo();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	// 钻石/元宝充值
	public void HandleBuyDiamond(C_BuyDiamandResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Uses the same first-charge button handling as HandleBuyMonthCard, so either kind of
			// purchase makes the claim available.
			GameData.Instance.playerInfo.VIPFirstCanClaim = true;
			UIMain.Instance.firstChargeBtn.SetActive(false);
			if (GameData.Instance.playerInfo.VIPFirstHasClaimed)
			{
				UIMain.Instance.firstChargeShinningBtn.SetActive(false);
			}
			else
			{
				UIMain.Instance.firstChargeShinningBtn.SetActive(true);
			}

			// Records each purchased amount once. If 60 is bought and the list already holds 60,
			// justRecord becomes true and nothing is added. A new amount such as 300 is appended.
			// ApplyInfo runs after the list update.
			bool justRecord = false;
			for (int i = 0; i < GameData.Instance.playerInfo.doubleAmountEverBoughtList.Count; i++)
			{
				if (GameData.Instance.playerInfo.doubleAmountEverBoughtList[i] == result.amount)
				{
					justRecord = true;
				}
			}
			if (!justRecord)
			{
				GameData.Instance.playerInfo.doubleAmountEverBoughtList.Add(result.amount);
			}
			
			UIMain.Instance.theRechargePanel.ApplyInfo();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	// 经验变化
	public void HandleVIPExpChange(C_VIPExpChange result)
	{
		// This is a pushed notification, so there is no waiting panel to close. Level and
		// experience are overwritten with the server values, and battle stats are recomputed
		// before the recharge panel is refreshed.
		GameData.Instance.playerInfo.vipLevel = result.vipLevel;
		GameData.Instance.playerInfo.vipExp = result.vipExp;
		GameData.Instance.playerInfo.CalculateBattleInfo(false);
		UIMain.Instance.theRechargePanel.ApplyInfo();
	}
	// 领取首冲奖励
	public void HandleFirstRechargeReward(C_FirstRechargeReward result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Marks the reward as claimed and swaps the buttons back: the plain first-charge
			// button shows again and the shining one hides. The item popup gets the server's
			// reward list unchanged.
			GameData.Instance.playerInfo.VIPFirstHasClaimed = true;

            UIMain.Instance.firstChargeBtn.SetActive(true);
            UIMain.Instance.firstChargeShinningBtn.SetActive(false);
            // 弹出奖励面板
            UIMain.Instance.PopUpGetItemPanel(result.rewardItemList);
            // 刷新奖励面板
            UIMain.Instance.theFirstChargeRewardPanel.ApplyInfo();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	// 魂值变化
	public void HandleSoulChange(int value)
	{
		// Overwrites the local soul points with the server value. No UI is refreshed here.
		GameData.Instance.playerInfo.soulPt = value;
	}
	//开始秘境战斗
	public void HandleBeginSecretPlaceFight(C_BeginSecretPlaceFightResponse result)
	{
        Debug.LogWarning("HandleBeginSecretPlaceFight currentFloor = " + result.currentFloor + " result.itemList = " + result.itemList.Count);
        GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// The floor is stored both in secretPlaceInfo and in recentFightingSecretPlaceFloorID.
			// The drop list is cleared before the server items are added, so drops from an earlier
			// fight do not carry over.
			GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = result.currentFloor;
			GameData.Instance.recentFightingSecretPlaceFloorID = result.currentFloor;
			GameData.Instance.recentFightingSecretPlaceDropItemList.Clear();
			GameData.Instance.recentFightingSecretPlaceDropItemList.AddRange(result.itemList);
			// Appends a locally built item for the energy reward after the server drops. It uses
			// ITEM_TYPE.ENERGY as both ItemID and type, with result.energy as its count. For
			// example, energy 12 adds one ENERGY entry with Num 12 at the end of the list.
			C_Item item = new C_Item();
			item.ItemID = (int)ITEM_TYPE.ENERGY;
			item.type = (int)ITEM_TYPE.ENERGY;
			item.Num = result.energy;
			GameData.Instance.recentFightingSecretPlaceDropItemList.Add(item);
			// The drop list is filled before any scene load starts. From the main scene a full
			// battle-scene load starts, and from a stage scene the quick load is used. In any
			// other scene type only the data above is updated.
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
			{
				LoadingManager.Instance.StartLoadBattleSceneForSecretPlace("Stage005");
			}
			else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
			{
				LoadingManager.Instance.QuickLoadBAttleSceneForSecretPlace();
			}
		}
		else
		{
			// 显示错误信息
			HelperTools.HandleErrorMessge(result.result);
		}
    }
	//结束秘境战斗
	public void HandleEndSecretPlaceFight(C_EndSecretPlaceResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
        Debug.LogWarning("HandleEndSecretPlaceFight called result = " + result.result + " energy = "+ result.energy + " nextFloor = " + result.nextFloor
            + " highestFloor = " + result.highestFloor
            );
        if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Floors are updated and the whole reply is kept in endSecretPlaceCache before
			// TriggerActionWaitingForServerConfirm runs, so the cache is already set when the
			// action is triggered.
			GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = result.nextFloor;
			GameData.Instance.playerInfo.secretPlaceInfo.highestFloor = result.highestFloor;
			GameData.Instance.endSecretPlaceCache = result;
			UIMain.Instance.TriggerActionWaitingForServerConfirm();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	//重置秘境
	public void HandleSecretPlaceResetResponse(C_ResetResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// A reset keeps highestFloor and sets the current floor back to 1, while the remaining
			// battle count comes from the server.
			GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes = result.battleTimes;
			GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = 1;
			UIMain.Instance.theSecretPlacePanel.ApplyInfo();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	//开始自动推图
	public void HandleStartAutoUpResponse(C_BeginAutoUpResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Floor progress is written before ApplyInfo and PopUpReward run. The mark check and
			// UpdateAlerts come last.
			GameData.Instance.playerInfo.secretPlaceInfo.highestFloor = result.highestFloor;
			GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = result.nextFloor;
            UIMain.Instance.theSecretPlacePanel.ApplyInfo();
            UIMain.Instance.theSecretPlacePanel.PopUpReward(result);
            GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark(); // 推图后可能会发现新宝物解锁
            UIMain.Instance.UpdateAlerts();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	//挖矿重置
	public void HandleMineReset(int result)
	{
		// Receives a bare result code with no payload and no waiting panel to close. On success,
		// today's mine count is reset to 0 and a self-closing notice is shown.
		if (result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			GameData.Instance.playerInfo.mineInfo.todayMineTimes = 0;
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.今日挖矿次数重置));
		}
		else
		{
			HelperTools.HandleErrorMessge(result);
		}
	}
	//rankID的改变
	public void HandleRankChange(C_RankChange result)
	{
		if (GameData.Instance.playerInfo == null)
			Debug.LogError("GameData.Instance.playerInfo == null");
		// Routes by rank type. Damage ladder and skill ranks are only stored. The arena rank is
		// stored only when arenaInfo exists. Only the arena branch refreshes UI, and only when
		// UIMain exists and the current UI state is the arena page; in that case both the arena
		// panel and its ranking sub-panel refresh their rank.
		if (result.type == (int)RANK_TYPE.DAMAGELADDER)	//悬赏排行
		{
			GameData.Instance.playerInfo.damageLadderRank = result.rank;
		}
		else if (result.type == (int)RANK_TYPE.ROYALARENA)	//竞技
		{
			if (GameData.Instance.playerInfo.arenaInfo != null)
				GameData.Instance.playerInfo.arenaInfo.rank = result.rank;
			else
				Debug.LogError("Skip the RankChange for arena");
			//如果正在竞技首页，则刷新
			if (UIMain.Instance != null && UIMain.Instance.RecentUISTate == UIState.ArenaState)
			{
				UIMain.Instance.theArenaPanel.RefreshRank();
				UIMain.Instance.theArenaPanel.theArenaRankingPanel.RefreshRank();
			}
		}
		else if (result.type == (int)RANK_TYPE.SKILL)	//斗技
		{
			GameData.Instance.playerInfo.skillBattleRank = result.rank;
		}
		else if (result.type == (int)RANK_TYPE.SHOOTING)	//神射手
		{
			Debug.LogError("NotImplemented HandleRankChange result Type == " + (int)RANK_TYPE.SHOOTING);
		}
	}
	//请求秘密商店刷新的确认
	public void HandleSecretStoreRefreshResponse(C_SecretStoreRefreshResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Store 5 goes to the relic palace panel and every other store id to the secret store
			// panel. The tutorial step advances after either one, and only on success.
			if(result.storeID == 5) //新商店
			{
				UIMain.Instance.theRelicPalacePanel.OnRelicShopResponse(result);
			}
			else
			{
				UIMain.Instance.FadeToSecretStorePanel(result);
			}

			TutorialManager.Instance.OnTutorialStep();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
    //请求秘密商店购买的确认
    public void HandleSecretStoreBuyItemRespose(C_SecretStoreBuyItemResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK) // 购买道具
        {
			// Uses the same store-id split as the refresh reply: 5 goes to the relic shop root,
			// and every other id goes to the secret shop panel.
			if (result.storeID == 5) //新商店
			{
				UIMain.Instance.theRelicPalacePanel.theRelicShopRoot.OnServerConfirmed(result);
			}
			else
			{
				UIMain.Instance.theSecretShopPanel.OnServerConfirmed(result);
            }
        }
        else
        {
            // 显示错误信息
            HelperTools.HandleErrorMessge(result.result);
        }
    }
	//发送一次talkingData的统计
	public void Handle_TalkingData_Reward(C_TalkingDataOnReward talkingDataOnReward)
    {
        // Forwards the server's reward amount and reason to the analytics SDK. None of the
        // analytics handlers touch game state or the waiting panel.
        Debug.LogWarning("TalkingData OnReward amount = " + talkingDataOnReward.amount + " reason = " + talkingDataOnReward.reason);
        TDGAVirtualCurrency.OnReward(talkingDataOnReward.amount, talkingDataOnReward.reason);
	}
    //发送一次talkingData的统计
    public void Handle_TalkingData_OnPurchase(C_TalkingDataOnPurchase talkingDataOnPurchase)
    {
        TDGAItem.OnPurchase(talkingDataOnPurchase.item, talkingDataOnPurchase.itemNumber, talkingDataOnPurchase.price);
    }
	//发送一次talkingData的统计
	public void Handle_TalkingData_OnChargeSuccess(C_TalkingDataChargeSuccess talkingDataOnChargeSuccess)
	{
		// The same order id is reported to two calls: the SDK's charge success and the
		// ChannelDRANELIA tracking call.
		TDGAVirtualCurrency.OnChargeSuccess(talkingDataOnChargeSuccess.orderID);
		ChannelDRANELIA.APPSFLYER_OnChargeSuccess(talkingDataOnChargeSuccess.orderID);
	}
    //发送一次talkingData的统计
    public void Handle_TalkingData_OnEvent(C_TalkingDataOnEvent talkingDataOnEvent)
    {
        TalkingDataGA.OnEvent(talkingDataOnEvent.actionID, talkingDataOnEvent.dic);
    }

    // 结束技能战斗后的处理
    public void HandleEndBattleSkillResponse(EndBattleSkillResponseProto inputProto)
	{
		// A new list replaces playerSkillInfoList instead of clearing the old one, so any code
		// still holding the previous list keeps the old entries. The calculation time is stored
		// first. Each detail becomes one PlayerSkillInfo that shares the reply's
		// extraCoolDownReduction. An empty detail list leaves the player with no skill entries.
		if (inputProto.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			GameData.Instance.playerInfo.lastTimeStoreIntoPlayerSkillInfoListForLongServerTime = inputProto.skillInfo.calculationTime;

			GameData.Instance.playerInfo.playerSkillInfoList = new List<PlayerSkillInfo>();
			for (int i = 0; i < inputProto.skillInfo.detail.Count; i++)
			{
				GameData.Instance.playerInfo.playerSkillInfoList.Add(new PlayerSkillInfo(
						GameData.Instance.playerInfo, inputProto.skillInfo.detail[i], inputProto.skillInfo.extraCoolDownReduction));
			}
		}
		else
		{
			HelperTools.HandleErrorMessge(inputProto.result);
		}
	}
    // 预约结果
    public void Handle_WishResponse(C_WishResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			// Builds a one-item popup from the item config of result.itemID with a fixed count of
			// 5, which does not depend on any reply field.
			ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.itemID);


			C_Item newItem = new C_Item();
			newItem.ItemID = itemConfig.ID;
			newItem.type = itemConfig.itemType;
			newItem.Num = 5;

			List<C_Item> itemList = new List<C_Item>();
			itemList.Add(newItem);

			UIMain.Instance.PopUpSelfDisappearPopUpPanel(itemList);
			// The charge count is stored before the wish panel updates its list and cost display.
			GameData.Instance.playerInfo.buyWishTimes = result.chargeTimes;
			UIMain.Instance.theWishPanel.UpdateList(result.itemID, result.itemTimes, result.itemTotalTimes, result.newItemIDList, result.newItemRankList);
			UIMain.Instance.theWishPanel.UpdateCostInfo();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}
	// 预约榜单返回结果
	public void Handle_WishRank(List<C_WishRankDetail> wishRankDetailList)
	{
		GameMain.instance.LeaveWaitServerPanel();
		// The UI state switch happens before ApplyInfo gets the rank list, and the tutorial step
		// advances last. This reply has no result code to check.
		UIMain.Instance.FadeToUIState(UIState.WishState);
		UIMain.Instance.theWishPanel.ApplyInfo(wishRankDetailList);
        TutorialManager.Instance.OnTutorialStep();
    }

	//RuleUp
	public void Handle_RuleUp(C_RuleLevelResponse response)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (response.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地法则
			for (int i = 0; i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count; i++)
			{
				if (GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].rule == response.rule)
				{
					GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].level = response.level;
					GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].talentIdList.Clear();
					GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].talentIdList.AddRange(response.talentIdList);
					GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].status = response.status;
					GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].ownedTalentedIdList.AddRange(response.ownedTalentedIdList);
				}
			}
			// The rule panel refreshes and is told about the level-up before stats are recomputed.
			// SetLandMark runs after CalculateBattleInfo.
			UIMain.Instance.theRulePanel.ApplyInfo();
			UIMain.Instance.theRulePanel.OnLevelUpRuleServerResponse();
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.法则等级提升));
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		}
		else
		{
			HelperTools.HandleErrorMessge(response.result);
		}
	}
	//RealmUp
	public void Handle_RealmUp(C_RealmUpResponse response)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (response.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地境界
			GameData.Instance.playerInfo.rulesInfo.realmLevel = response.level;
			//刷新RulePanel
			UIMain.Instance.theRulePanel.ApplyInfo();
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.境界提升));
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		}
		else
		{
			HelperTools.HandleErrorMessge(response.result);
		}
	}

	//先设置大Retinue，再设置小Retinue
	public void Handle_RetinueMyRetinue_On(C_RetinueMyRetinueOnResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地Retinue：只是回填id
			for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
			{
				if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
				{
					GameData.Instance.playerInfo.retinueList[i].specialRetinueID = result.myRetinueId;
				}
				if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.myRetinueId)
				{
					GameData.Instance.playerInfo.retinueList[i].specialRetinueID = result.id;
				}
			}
			//如果正好这个Retinue在布阵中，则要在阵法中把它去掉
			if (GameData.Instance.playerInfo.GetRetinue(result.id).relatedFormationID > -1)
			{
				for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
				{
					if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID == result.myRetinueId)
					{//注意，是去掉小Retinue在formation中的位置
						GameData.Instance.playerInfo.retinueFormationList[i].retinueID = -1;
						for (int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; j++)
						{
							if (GameData.Instance.playerInfo.retinueList[j].ItemID == result.myRetinueId)
							{
								GameData.Instance.playerInfo.retinueList[j].relatedFormationID = -1;
							}
						}
					}
				}
			}
			// Stats are recomputed and the marks rechecked before the detail screen redraws.
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
			GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark(); // 设置我的跟随后就不会是仅拥有了
			UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	/// <summary>
	/// Undoes the two-way link from Handle_RetinueMyRetinue_On. With 10 and 20 linked and id 10,
	/// retinue 10 is cleared to 0 because its ItemID matches, and retinue 20 because its
	/// specialRetinueID is 10. Formation slots emptied during linking are not restored here.
	/// </summary>
	public void Handle_RetinueMyRetinue_Off(C_RetinueMyRetinueOffResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地Retinue
			for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
			{
				if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
				{
					GameData.Instance.playerInfo.retinueList[i].specialRetinueID = 0;
				}
				if (GameData.Instance.playerInfo.retinueList[i].specialRetinueID == result.id)
				{
					GameData.Instance.playerInfo.retinueList[i].specialRetinueID = 0;
				}
			}
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
			GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark(); // 取消我的跟随后可能会使之变成解锁
			// Unlike the other retinue handlers, this one refreshes the detail panel only if it
			// exists.
			if (UIMain.Instance.theRetinueDetailPanel != null)
			{
				UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
			}
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	
	/// <summary>
	/// Sets specialWeaponID one way only, on the retinue whose ItemID equals result.id. No other
	/// retinue is touched, and formations are left alone.
	/// </summary>
	public void Handle_RetinueMyWeapon_On(C_RetinueMyWeaponOnResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地Retinue：只是回填id
			for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
			{
				if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
				{
					GameData.Instance.playerInfo.retinueList[i].specialWeaponID = result.myWeaponId;
				}
			}
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
			GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark(); // 设置我的武器后会使之变成仅拥有
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	/// <summary>
	/// Clears specialWeaponID to 0 on the retinue matching result.id. It then recomputes stats,
	/// sets the landmark and redraws the detail screen, in the same order as the equip handler.
	/// </summary>
	public void Handle_RetinueMyWeapon_Off(C_RetinueMyWeaponOffResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)E_ERROR_INFOS.E_ERROR_FAILED_OK)
		{
			//更新本地Retinue
			for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
			{
				if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
				{
					GameData.Instance.playerInfo.retinueList[i].specialWeaponID = 0;
				}
			}
			GameData.Instance.playerInfo.CalculateBattleInfo(false);
			AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
			GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark(); // 取消我的武器后可能会使之变成解锁
			UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	public void Handle_SeasonNotice(C_SeasonNotice notice) { }
	public void Handle_SEASON_RANK_LIST(C_RankList rankList) { }

	//EVENT_RANK
	public void Handle_EVENT_RANK_BRIEF_INFO(C_EventBriefInfo eventBriefInfo) { }
	public void Handle_EVENT_RANK_LIST(C_RankList rankList) { }
	public void Handle_EVENT_RANK_CHANGE(int rank) { }
	public void Handle_EVENT_SCORE_RANK_CHANGE(int rank, long score) { }
	public void Handle_EVENT_OTHERRANK_CHANGE(int rank) { }
	public void Handle_EVENT_REWARD_SCORE(C_EventScoreReward eventScoreReward) { }
	public void Handle_EVENT_STATUS_CHANGE(C_EventBriefInfo eventBriefInfo) { }
	//EVENT_ENDLESS
	public void Handle_EVENT_ENDLESS_STAGE_OPTIONS(C_EndlessStageOption stageOption) { }
	public void Handle_EVENT_ENDLESS_REWARD_COMPLETE_STAGE(C_EndlessCompleteStageReward endlessCompleteStageReward) { }
	public void Handle_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE(C_EndlessDifficultyLevelChange change) { }
	public void Handle_EVENT_ENDLESS_DIFFICULTY_RANK_LIST(C_EndlessDifficultyRankList endlessDifficultyRankList) { }
	public void Handle_EVENT_ENDLESS_ADD_SCORE_STATISTIC(C_EndlessScoreStatistic statistic) { }
	public void Handle_EVENT_ENDLESS_LEVEL_DOWN(C_EndlessDifficultyLevelChange change) { }
	//EVENT_SCUFFLE
	public void Handle_EVENT_SCUFFLE_STAGE_OPTIONS(C_ScuffleStageOption stageOption) { }
	public void Handle_EVENT_SCUFFLE_CONTWIN_RANK_LIST(C_ScuffleContWinRankList scuffleContWinRankList) { }
	public void Handle_EVENT_SCUFFLE_ATTACK(C_PvPAttackResult result) { }
	public void Handle_EVENT_SCUFFLE_ATTACK_COMPLETE(C_PvPAttackCompleteResult result) { }
	public void Handle_EVENT_SCUFFLE_GROUP_LEVEL_UP(int groupID) { }
	public void Handle_EVENT_SCUFFLE_CONTWIN_CHANGE(C_ScuffleContWinChange scuffleContWinChange) { }
	public void Handle_EVENT_SCUFFLE_CONTWIN_REWARD(C_ScuffleContWinReward reward) { }
	public void Handle_EVENT_SCUFFLE_OPPONENT_INFO(C_PvPOpponentBrief opponent) { }

	//EVENT_TIME_LIMIT_LOTTERY
	public void HandleActivitySpecialItemChange_Total(C_ActivitySepcialItemChange result)
	{
		// The total-count update is dropped when the lottery activity panel does not exist.
		if (UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity != null)
		{
			UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnSpecialItemChange_Total(result);
		}
	}

	public void HandleActivitySpecialItemChange(C_ActivitySepcialItemChange result)
	{
		UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnSpecialItemChange(result);
	}

	public void Handle_ACTIVITY_RANK_INFO(C_ActivityRankInfo result)
	{
		// Hands the rank info straight to the activity panel. This reply carries no result code.
		GameMain.instance.LeaveWaitServerPanel();
		UIMain.Instance.theActivityPanel.OnServerActivityRankInfoResponse(result);
	}

	public void Handle_ACTIVITY_EQUIPMENTINFO(C_ActivityEquipmentResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		UIMain.Instance.theActivityPanel.EnterLotteryPanel(result);
	}

	public void Handle_REFRESH_ACTIVITY_EQUIPMENT(C_RefreshActivityEquip result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		// These lottery and hero replies compare against ERROR_CODE.NO_ERROR rather than the
		// E_ERROR_INFOS success value used above.
		if (result.result == (int)ERROR_CODE.NO_ERROR)
		{
			UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnRefreshServerConfirmed(result.itemList);
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	public void Handle_DRAW_EQUIPMENT_RESPONSE(C_DrawActivityEquipmentResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)ERROR_CODE.NO_ERROR)
		{
			UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity.OnDrawServerConfirmed(result);
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	//EVENT_TIME_LIMIT_AWESOME_HERO
	public void Handle_ACTIVITY_RETINUEINFO(C_ActivityRetinueResponse result)
	{
		// Opens the hero activity panel with the reply as sent, without a result check.
		GameMain.instance.LeaveWaitServerPanel();
		UIMain.Instance.theActivityPanel.EnterAwesomeHeroPanel(result);
	}

	public void Handle_DRAW_ACTIVITY_RETINUE(C_DrawActivityRetinueResponse result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result == (int)ERROR_CODE.NO_ERROR)
		{
			UIMain.Instance.theActivityPanel.theTimeLimitAwesomeHeroActivity.OnDrawServerConfirmed(result);
		}
		else
		{
			HelperTools.HandleErrorMessge(result.result);
		}
	}

	//EVENT_HEGEMONY
	public void Handle_EVENT_HEGEMONY_EVENT_STATUS(C_HegemonyEventStatus status) { }
	public void Handle_EVENT_HEGEMONY_KINGDOM_RANK_LIST(C_HegemonyKingdomRankList hegemonyKingdomRankList) { }
	public void Handle_EVENT_HEGEMONY_OPPONENT_LIST(C_HegemonyOpponentList opponentList) { }
	public void Handle_EVENT_HEGEMONY_ATTACK_HISTORY(C_HegemonyAttackHistory history) { }
	public void Handle_EVENT_HEGEMONY_GET_TAX(int tax, long nextGetTaxTime) { }
	public void Handle_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION(int formationID) { }
	public void Handle_EVENT_HEGEMONY_PROTECTTIME_CHANGE(long protectTime) { }
	public void Handle_EVENT_HEGEMONY_LEVEL_UP(C_HegemonyNobilityLevelUp levelup) { }
	public void Handle_EVENT_HEGEMONY_TAX_CHANGE(int newTax) { }
	public void Handle_EVENT_HEGEMONY_LAND_CHANGE(int newLand) { }
	public void Handle_EVENT_HEGEMONY_ATTACK(C_PvPAttackResult result) { }
	public void Handle_EVENT_HEGEMONY_ATTACK_COMPLETE(C_PvPAttackCompleteResult result) { }
	public void Handle_EVENT_HEGEMONY_ADD_SCORE_STATISTIC(C_HegemonyScoreStatistic statistic) { }
	//EVENT_TREASURE
	public void Handle_EVENT_TREASURE_STAGE_OPTIONS(C_TreasureStageOption stageOption) { }
	public void Handle_EVENT_TREASURE_STAGE_OPTIONS_REFRESH(C_TreasureStageOption stageOption) { }
	public void Handle_EVENT_TREASURE_LEVEL_RANK_LIST(C_TreasureTotalLevelRankList rankList) { }
	public void Handle_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE(C_TreasureTreasureLevelPieceNumChange change) { }
	public void Handle_EVENT_TREASURE_HUNTER_LEVEL_CHANGE(C_TreasureHunterLevelChange change) { }
	public void Handle_EVENT_TREASURE_ADD_SCORE_STATISTIC(C_TreasureScoreStatistic statistic) { }
	//EVENT_RAIDBOSS
	public void Handle_EVENT_RAIDBOSS_KILL_RANK_LIST(C_RaidbossKillRankList rankList) { }
	public void Handle_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC(C_RaidbossScoreStatistic statistic) { }
	//EVENT_RAIDPVP
	public void Handle_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST(C_RaidpvpMaxContWinRankList rankList) { }
	public void Handle_EVENT_RAIDPVP_ADD_SCORE_STATISTIC(C_RaidpvpScoreStatistic statistic) { }

	//WantedBoss	
	public void Handle_RefreshWantedList(C_RefreshWanted result)
	{
		// isAuto separates background refreshes from player requests. Only a player request closes
		// the waiting panel and updates the wanted boss panel. Both kinds report errors and store
		// successful data in GameData.
		if (result.isAuto == false)
		{
			GameMain.instance.LeaveWaitServerPanel();
		}
		if (result.result != (int)ERROR_CODE.NO_ERROR)
		{
			HelperTools.HandleErrorMessge(result.result);
		}
		else
		{
			GameData.Instance.Handle_RefreshWantedList(result);
			if (result.isAuto == false)
			{
				UIMain.Instance.theWantedBossPanel.ReceiveRefreshWantedList(result);
			}
		}
	}

	public void Handle_BeginWantedBoss(C_WantedBattleBegin result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result != (int)ERROR_CODE.NO_ERROR)
		{
			HelperTools.HandleErrorMessge(result.result);
		}
		else
		{
			// GameData stores the battle start before the wanted boss panel receives it.
			GameData.Instance.Handle_BeginWantedBoss(result);
			UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleBegin(result);
		}
	}

	public void Handle_EndWantedBoss(C_WantedBattleEnd result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result != (int)ERROR_CODE.NO_ERROR)
		{
			HelperTools.HandleErrorMessge(result.result);
		}
		else
		{
			// GameData is updated first, then the battle result panel is initialised. The wanted
			// boss panel is notified only when UIMain exists.
			GameData.Instance.Handle_EndWantedBoss(result);

			BattleManager.Instance.theWantedBossBattlePanel.Init(result);

			if (UIMain.Instance != null)
			{
				//发送伤害奖励检查
				UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleEnd(result);
			}
		}
	}

	public void Handle_ShareWanted(int result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result != (int)ERROR_CODE.NO_ERROR)
		{
			HelperTools.HandleErrorMessge(result);
		}
		else
		{
			// result is the no-error code at this point, so that is the value ReceiveBossShare
			// gets.
			BattleManager.Instance.theWantedBossBattlePanel.ReceiveBossShare(result);
		}
	}

	public void Handle_BossOpreate(C_BossOperate result)
	{
		// Background operations with isAuto set never show an error or touch the waiting panel: a
		// failed one is dropped, and a successful one only updates GameData. Player operations
		// close the waiting panel and report errors. On success they also notify the wanted boss
		// panel if UIMain exists.
		if (result.isAuto == true)
		{
			if (result.result == (int)ERROR_CODE.NO_ERROR)
			{
				GameData.Instance.Handle_BossOpreate(result);
			}
		}
		else
		{
			GameMain.instance.LeaveWaitServerPanel();
			if (result.result != (int)ERROR_CODE.NO_ERROR)
			{
				HelperTools.HandleErrorMessge(result.result);
			}
			else
			{
				GameData.Instance.Handle_BossOpreate(result);

				if (UIMain.Instance != null)
				{
					UIMain.Instance.theWantedBossPanel.ReceiveBossOparete(result);
				}
			}
		}
	}

	public void Handle_BossInfoChange(C_BossListChange result)
	{
		// This is a pushed change. GameData is always updated, and the panel only when UIMain
		// exists.
		GameData.Instance.Handle_BossInfoChange(result);

		if (UIMain.Instance != null)
		{
			//收到boss状态变化的改变
			UIMain.Instance.theWantedBossPanel.ReceiveBossInfoChange(result);
		}
	}

	//伤害奖励
	public void Handle_WantedDamageReward(C_WantedDamageReward result)
	{
		GameMain.instance.LeaveWaitServerPanel();
		if (result.result != (int)ERROR_CODE.NO_ERROR)
		{
			HelperTools.HandleErrorMessge(result.result);
		}
		else
		{
			// Data is stored in GameData before the panel shows the damage reward.
			GameData.Instance.Handle_WantedDamageReward(result);
			UIMain.Instance.theWantedBossPanel.ReceiveWantedDamageReward(result);
		}
	}
	//挑战次数
	public void Handle_WantedChallengeTimes(int times)
	{
		// The pushed challenge count goes straight to GameData with no UI refresh.
		GameData.Instance.Handle_WantedChallengeTimes(times);
	}

	public void Handle_StoreRefreshAlert(bool refreshArena, bool refreshSecret, bool refreshDamage, bool refreshDeathCoin, bool relicFreeRefrsh)
	{
		// This method only raises flags. A true argument sets its alert, and a false one leaves
		// the current value as it is, so a call with all false changes nothing.
		if (refreshArena)
		{
			GameData.Instance.refreshArenaAlert = true;
		}
		if (refreshSecret)
		{
			GameData.Instance.refreshSecretAlert = true;
		}
		if (refreshDamage)
		{
			GameData.Instance.refreshDamageAlert = true;
		}
		if (refreshDeathCoin)
		{
			GameData.Instance.refreshDeathCoinAlert = true;
		}
        if (relicFreeRefrsh)
        {
            GameData.Instance.relicFreeRefresh = true;
        }
    }
}
