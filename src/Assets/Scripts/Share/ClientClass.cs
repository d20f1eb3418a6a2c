/*
 * Converts server message objects from the lanmetia namespace into the client's C_ model objects,
 * with one static builder per message type. Each builder creates a fresh client object and copies
 * scalar fields across, sometimes under another name, as when tabId becomes mainID. Nested
 * messages and repeated fields become client objects through sibling builders; for example,
 * S2C_Build_BossAttackResult calls S2C_Build_Boss, S2C_Build_BossReward and S2C_Build_LevelStatus.
 * None of these builders touches shared state, so they can run in any order. Null handling differs
 * per builder: some return a default or placeholder object, some test one nested field, and the
 * rest read the proto directly and need it non-null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class ClientClass
{
	public static C_BeliefFightEndResponse S2C_BuildBeliefFightEndResponse(lanmetia.BeliefFigheEndResponseProto proto)
	{
		C_BeliefFightEndResponse response = new C_BeliefFightEndResponse();
		response.result = proto.result;
		// stepInBlock is optional: when the proto lacks it, the response keeps the stepInBlock its
		// constructor gave it. Items are always converted, so itemList is a new list, empty when
		// proto.items is empty.
		if(proto.stepInBlock!=null)
		{
			response.stepInBlock = S2C_BuildBeliefGoResult(proto.stepInBlock);
		}
		response.itemList = new List<C_Item>();
		for(int i = 0; i < proto.items.Count;i++){
			response.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		return response;
	}

	public static C_BeliefTravelResult S2C_BuildBeliefTravelResult(lanmetia.BeliefTravelResultProto proto)
	{
		C_BeliefTravelResult result = new C_BeliefTravelResult();
		result.result = proto.result;
		// Go results and upgrade responses go into two separate lists, each filled in proto order;
		// nothing here pairs entry i of one list with entry i of the other.
		result.beliefGoResultList = new List<C_BeliefGoResult>();
		for(int i = 0; i < proto.goResult.Count; i++) {
			result.beliefGoResultList.Add(S2C_BuildBeliefGoResult(proto.goResult[i]));
		}
		result.beliefUpgradeStructureList = new List<C_BeliefUpgradeStructureResponse>();
		for(int i = 0; i < proto.upgrade.Count; i++) {
			result.beliefUpgradeStructureList.Add(S2C_BuildBeliefUpgradeStructureResponse(proto.upgrade[i]));
		}
		return result;
	}

	public static C_BeliefUpgradeStructureResponse S2C_BuildBeliefUpgradeStructureResponse(lanmetia.BeliefUpgradeSturctureResponseProto proto)
	{
		// Plain field copy with no arithmetic: beliefThisRound and beliefDecrease arrive exactly
		// as the server sent them, and structureId lands in structureID.
		C_BeliefUpgradeStructureResponse result = new C_BeliefUpgradeStructureResponse();
		result.result = proto.result;
		result.index = proto.index;
		result.structureID = proto.structureId;
		result.beliefThisRound = proto.beliefThisRound;
		result.beliefDecrease = proto.beliefDecrease;
		return result;
	}
	
	public static C_ActivityExchangeExchangeResult S2C_Build_ActivityExchangeExchangeResult(lanmetia.ActivityExchangeExchangeResultProto proto)
	{
		// Same four-field shape as the recharge, spend, login, upgrade and seckill builders below:
		// result code, a reward converted by S2C_Build_Reward, and mainId and activityId copied
		// into mainID and activityID.
		C_ActivityExchangeExchangeResult response = new C_ActivityExchangeExchangeResult ();
		response.result = proto.result;
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}

	public static C_ActivityRechargeGetRewardResult S2C_BuildAcvitiyRechargeGetRewardResult(lanmetia.ActivityRechargeGetRewardResultProto proto)
	{
		C_ActivityRechargeGetRewardResult response = new C_ActivityRechargeGetRewardResult();
		response.result = proto.result;
		// The reward is passed straight to S2C_Build_Reward without a null test, so an absent
		// reward is whatever that builder makes of it.
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}

	public static C_ActivitySpendGetRewardResult S2C_BuildActivitySpendGetRewardResult(lanmetia.ActivitySpendGetRewardResultProto proto)
	{
		C_ActivitySpendGetRewardResult response = new C_ActivitySpendGetRewardResult();
		response.result = proto.result;
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}

	public static C_ActivityLogInGetRewardResult S2C_BuildActivityLogInGetRewardResult(lanmetia.ActivityLoginGetRewardResultProto proto)
	{
		C_ActivityLogInGetRewardResult response = new C_ActivityLogInGetRewardResult();
		response.result = proto.result;
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}

	public static C_ActivityUpgradeGetRewardResult S2C_BuildActivityUpgradeGetRewardResult(lanmetia.ActivityUpgradeGetRewardResultProto proto)
	{
		C_ActivityUpgradeGetRewardResult response = new C_ActivityUpgradeGetRewardResult();
		response.result = proto.result;
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}

	public static C_SecKillBuyResult S2C_BuildSecKillBuyResult(lanmetia.ActivitySeckillBuyResultProto proto)
	{
		C_SecKillBuyResult response = new C_SecKillBuyResult();
		response.result = proto.result;
		// Seckill purchase results use the same reward-claim layout as the activity builders
		// above, so callers can read them alike.
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		return response;
	}
	
	
	public static C_SecKillNumChange S2C_BuildSecKillNumChange(lanmetia.ActivitySeckillNumChangeProto proto)
	{
		// Unlike the purchase result, this message carries no result code or reward: only the
		// entry id, its currentNum and the mainID it belongs to.
		C_SecKillNumChange response = new C_SecKillNumChange();
		response.id = proto.id;
		response.currentNum = proto.currentNum;
		response.mainID = proto.mainId;
		return response;
	}
	
	
	public static C_ActivityUpgradeGetRewardResult S2C_BuildUgradeGetRewardResult(lanmetia.ActivityUpgradeGetRewardResultProto proto)
	{
		// Reads the same proto type and fills the same five fields as
		// S2C_BuildActivityUpgradeGetRewardResult, so both builders give equal objects for the
		// same input.
		C_ActivityUpgradeGetRewardResult response = new C_ActivityUpgradeGetRewardResult();
		response.result = proto.result;
		response.reward = S2C_Build_Reward(proto.reward);
		response.mainID = proto.mainId;
		response.activityID = proto.activityId;
		
		return response;
	}
	
	public static C_TLA_Status S2C_BuildTLAStatus(lanmetia.ActivityStatusProto proto)
	{
		C_TLA_Status response = new C_TLA_Status();
		// bigIDList and alertNumList are parallel lists read from the same alertActivity entries,
		// so index i in one matches index i in the other. For example, entries (5,2) and (8,0)
		// give bigIDList [5,8] and alertNumList [2,0]. alertNum is copied separately and is not
		// summed from the list.
		response.bigIDList = new List<int>();
		for(int i = 0; i < proto.alertActivity.Count; i++)
		{
			response.bigIDList.Add(proto.alertActivity[i].intValue1);
		}
		
		response.alertNumList = new List<int>();
		for(int i = 0; i < proto.alertActivity.Count; i++)
		{
			response.alertNumList.Add(proto.alertActivity[i].intValue2);
		}
		
		
		response.alertNum = proto.alertNum;
		return response;
	}



	public static C_Boss S2C_Build_Boss(lanmetia.BossProto proto)
	{
		C_Boss item = new C_Boss ();
		// A missing boss still yields an object, marked with InstanceID -1 and otherwise at
		// defaults, so callers must test InstanceID rather than null. S2C_Build_BossAttackResult
		// and S2C_Build_BossListDetail pass optional fields straight in and get this placeholder
		// back.
		if (proto == null) {
			item.InstanceID = -1;
			return item;
		}

		item.InstanceID = proto.instId;
		item.BossID = proto.bossId;
		item.BossType = proto.bossType;
		item.Level = proto.level;
		item.CurHP = proto.curHP;
		item.FindPlayerID = proto.finderId;
		item.FindPlayerName = proto.finderName;
		item.LeaveTime = proto.leaveTime;
		item.KillPlayerID = proto.killerId;
		item.KillPlayerName = proto.killerName;
		item.KillTime = proto.killTime;
		// DamageList is appended to, not assigned, so a new C_Boss must already hold a non-null
		// list. Damage entries keep the server's order.
		for (int i = 0; i < proto.damageList.Count; i++) {
			item.DamageList.Add (S2C_Build_Damage (proto.damageList [i]));
		}
		return item;
	}

	public static C_Damage S2C_Build_Damage(lanmetia.DamageProto proto)
	{
		C_Damage item = new C_Damage ();
		item.PlayerID = proto.playerId;
		item.PlayerName = proto.playerName;
		item.Damage = proto.damage;
		return item;
	}

	public static C_BossListBrief S2C_Build_BossListBrief(lanmetia.BossListBriefProto proto)
	{
		C_BossListBrief item = new C_BossListBrief ();
		// Appends to the BossList the new object already holds; an empty proto list leaves it
		// empty.
		for (int i = 0; i < proto.bossList.Count; i++) {
			item.BossList.Add (S2C_Build_BossBrief (proto.bossList [i]));
		}
		return item;
	}

	public static C_BossBrief S2C_Build_BossBrief(lanmetia.BossBriefProto proto)
	{
		C_BossBrief item = new C_BossBrief ();
		// Brief form of a boss: only finderName is carried, with no finder id, killer data or
		// damage list, and Attacked is copied as sent.
		item.InstanceID = proto.instId;
		item.BossID = proto.bossId;
		item.Level = proto.level;
		item.FinderName = proto.finderName;
		item.CurHP = proto.curHP;
		item.LeaveTime = proto.leaveTime;
		item.Attacked = proto.attacked;
		item.KillTime = proto.killTime;
		return item;
	}

	public static C_BossNote S2C_Build_BossNote(lanmetia.BossNoteProto proto)
	{
		C_BossNote item = new C_BossNote ();
		item.Type = proto.type;
		item.InstanceID = proto.bossInstId;
		item.PlayerID = proto.playerId;
		item.PlayerName = proto.playerName;
		item.Damage = proto.damage;
		item.RemainHP = proto.remainHp;
		// The explicit null test keeps BossInfo null for a note without boss data, unlike calling
		// S2C_Build_Boss directly, which would return the InstanceID -1 placeholder.
		if (proto.bossInfo == null) {
			item.BossInfo = null;
		} else {
			item.BossInfo = S2C_Build_Boss (proto.bossInfo);
		}
		return item;
	}

	public static C_BossAttackResult S2C_Build_BossAttackResult(lanmetia.BossAttackResultProto proto)
	{
		C_BossAttackResult result = new C_BossAttackResult ();

		result.BatttleType = proto.battleType;
		result.BossType = proto.bossType;
		result.BossInstID = proto.bossInstId;
		result.BossID = proto.bossId;
		result.BossLv = proto.bossLevel;
		result.BossCurHp = proto.bossCurHp;

		// AttackType, FormationID and Seed are copied unchanged; the seed is not used anywhere in
		// this file.
		result.AttackType = proto.attackType;
		result.FormationID = proto.formationId;

		result.RequestResult = proto.requestResult;
		result.BattleResult = proto.battleResult;
		result.Seed = proto.seed;

		result.Damage = proto.damage;
		result.Gold = proto.gold;
		result.LevelUpMaster = S2C_Build_HeroLevelUp (proto.levelupHero);
		// A missing reward becomes an empty C_BossReward instead of null, so Reward can always be
		// dereferenced.
		if (proto.reward != null) {
			result.Reward = S2C_Build_BossReward (proto.reward);
		} else {
			result.Reward = new C_BossReward ();
		}
		result.LevelUpCards = S2C_Build_CardsLevelUp (proto.levelupCards);
		// surpriseBoss goes through S2C_Build_Boss, so when it is absent EvolutionBoss is the
		// InstanceID -1 placeholder, not null.
		result.EvolutionBoss = S2C_Build_Boss (proto.surpriseBoss);
		result.CampAPct = proto.campAPct;
		// EliteAPct, ExpGain and TestHps are filled with AddRange, which appends to the lists the
		// new result already holds and keeps the proto order.
		result.EliteAPct.AddRange (proto.eliteAPct);
		result.ExpGain.AddRange (proto.expGain);

		result.levelStatus = S2C_Build_LevelStatus(proto.levelStatus);
		result.TestHps.AddRange (proto.testHps);
		return result;
	}

	public static C_BossReward S2C_Build_BossReward(lanmetia.BossRewardProto proto)
	{
		C_BossReward result = new C_BossReward ();

		// HasReward is copied as its own flag and is not derived from the six reward slots below.
		result.InstanceID = proto.bossInstId;
		result.HasReward = proto.hasReward;

		// Each of the six reward slots is converted on its own through S2C_Build_Reward, with no
		// null tests here.
		result.AttackReward = S2C_Build_Reward(proto.attackReward);
		result.FindReward = S2C_Build_Reward(proto.findReward);
		result.KillReward = S2C_Build_Reward(proto.killReward);
		result.MvpReward = S2C_Build_Reward(proto.mvpReward);
		result.Mvp2Reward = S2C_Build_Reward(proto.mvp2Reward);
		result.Mvp3Reward = S2C_Build_Reward(proto.mvp3Reward);

		return result;
		
	}

	public static C_BossListDetail S2C_Build_BossListDetail(lanmetia.BossListDetailProto proto)
	{
		C_BossListDetail item = new C_BossListDetail ();
		// MyBoss goes through S2C_Build_Boss, so a player with no boss gets the InstanceID -1
		// placeholder. The other bosses are appended in proto order.
		item.MyBoss = S2C_Build_Boss (proto.myBoss);
		for (int i = 0; i < proto.bossList.Count; i++) {
			item.BossList.Add (S2C_Build_Boss (proto.bossList [i]));
		}
		return item;
	}

	public static C_ActivitySepcialItemChange S2C_BuildSpecialItemChange(lanmetia.ActivitySpecialItemChangeProto proto)
	{
		C_ActivitySepcialItemChange response = new C_ActivitySepcialItemChange();
		// tabId is stored as mainID.
		response.mainID = proto.tabId;
		response.specialItemList = new List<C_Item>();
		for(int i = 0;i < proto.specialItems.Count; i++){
			// Items are built inline from id, type and num instead of through S2C_Build_Item, so
			// only those three fields are set on each C_Item.
			C_Item item = new C_Item();
			item.ItemID = proto.specialItems[i].id;
			item.type = proto.specialItems[i].type;
			item.Num = proto.specialItems[i].num;
			response.specialItemList.Add(item);
		}
		return response;
	}

	public static C_ActivityRankInfo S2C_Build_ActivityRankInfo (lanmetia.ActivityRankResponseProto proto)
	{
		C_ActivityRankInfo u = new C_ActivityRankInfo ();
		u.result = proto.result;
		// tabId is stored as mainID, and each detail entry is converted through
		// S2C_BuildRankListResponseDetail.
		u.mainID = proto.tabId;
		u.rankDetailList = new List<C_RankListResponseDetail> ();
		for (int i = 0; i < proto.detail.Count; i++) {
			u.rankDetailList.Add (S2C_BuildRankListResponseDetail( proto.detail [i]));
		}
		return u;
	}
	
	/*
	 * 对手简要信息
	 */
	public static C_PvPOpponentBrief S2C_Build_PvPOpponentBrief(lanmetia.PvPOpponentBriefProto proto)
	{
		// Scalar fields are copied one for one; the two lists below are appended to the lists the
		// new object already holds.
		C_PvPOpponentBrief response = new C_PvPOpponentBrief();
		response.ID = proto.id;
		response.Name = proto.name;
		response.IsMale = proto.isMale;
		response.Level = proto.level;
		response.Icon = proto.icon;
		response.Score = proto.score;
		response.power = proto.power;
		for (int i = 0; i < proto.defenceCardIds.Count; i++) {
			// Each defence card id is wrapped in a new C_BoolPair, while weapon ids are stored as
			// raw values.
			response.DefenceCards.Add(new C_BoolPair(proto.defenceCardIds[i]));
		}
		for(int i = 0; i < proto.equippedWeaponIds.Count; i++) {
			response.EquippedWeaponIDs.Add(proto.equippedWeaponIds[i]);
		}
		return response;
	}

	public static C_RefreshActivityEquip S2C_Build_RefreshActivityEquip(lanmetia.RefreshActivityEquipProto proto)
	{
		C_RefreshActivityEquip response = new C_RefreshActivityEquip();
		// diamond is copied as sent, and itemList is a new list converted entry by entry through
		// S2C_Build_Item.
		response.result = proto.result;
		response.diamond = proto.diamond;
		response.itemList = new List<C_Item>();
		for (int i = 0; i < proto.item.Count; i++) {
			response.itemList.Add(S2C_Build_Item(proto.item[i]));
		}
		return response;
	}

	public static C_DrawActivityEquipmentResponse S2C_Build_DrawActivityEquipmentResponse(lanmetia.DrawActivityEquipResponseProto proto)
	{
		C_DrawActivityEquipmentResponse response = new C_DrawActivityEquipmentResponse();
		response.result = proto.result;
		response.diamond = proto.diamond;
		response.blockItemList = new List<C_ActivityEquipment_BlockItem>();
		for (int i = 0; i < proto.blockItem.Count; i++) {
			// Block items keep proto order; each pairs a block value with an item built by
			// S2C_Build_Item.
			response.blockItemList.Add(S2C_Build_Activity_BlockItem(proto.blockItem[i]));
		}
		response.freeDrawTimes = proto.freeDrawTimes;
		response.roundDrawTimes = proto.roundDrawTimes;
		response.score = proto.score;
		response.rank = proto.rank;
		// nextItemList is emptied before filling, so it holds exactly the proto's nextItems
		// whatever the constructor put in it.
		response.nextItemList.Clear();
		for (int i = 0; i < proto.nextItems.Count; i++) {
			response.nextItemList.Add(S2C_Build_Item(proto.nextItems[i]));
		}

		
		return response;
	}

	public static C_ActivityEquipment_BlockItem S2C_Build_Activity_BlockItem(lanmetia.BlockItemProto proto)
	{
		C_ActivityEquipment_BlockItem item = new C_ActivityEquipment_BlockItem();
		item.block = proto.block;
		// proto.item is passed to S2C_Build_Item with no null test.
		item.item = S2C_Build_Item(proto.item);
		return item;
	}

	public static C_ActivityEquipmentResponse S2C_Build_ActivityEquipmentResponse(lanmetia.ActivityEquipResponseProto proto)
	{
		C_ActivityEquipmentResponse response = new C_ActivityEquipmentResponse();
		response.result = proto.result;
		response.tabID = proto.tabId;
		response.score = proto.score;
		response.freeDrawTimes = proto.freeDrawTimes;
		response.blockItemList = new List<C_ActivityEquipment_BlockItem>();
		for (int i = 0; i < proto.blockItem.Count; i++) {
			response.blockItemList.Add(S2C_Build_Activity_BlockItem(proto.blockItem[i]));
		}
		response.roundDrawTimes = proto.roundDrawTimes;
		response.rank = proto.rank;
		response.itemList = new List<C_Item>();
		for (int i = 0; i < proto.items.Count; i++) {
			response.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		response.startTime = proto.startTime;
		response.endTime = proto.endTime;
		response.rewardList = new List<C_ActivityRankRewardDetail>();
		// Without rankInfo, rewardList stays empty with no error logged; the retinue builder below
		// logs an error in the same case.
		if(proto.rankInfo != null)
		{
			for (int i = 0; i < proto.rankInfo.detail.Count; i++) 
			{
				response.rewardList.Add(S2C_BuildActivityRankRewardDetail(proto.rankInfo.detail[i]));
			}
		}
		return response;
	}

	public static C_ActivityRankRewardDetail S2C_BuildActivityRankRewardDetail(lanmetia.ActivityRankDetailInfoProto proto)
	{
		C_ActivityRankRewardDetail response = new C_ActivityRankRewardDetail();
		
		response.rank = proto.rank;
		// The proto field named item is converted as a full reward through S2C_Build_Reward, not
		// as a single item.
		response.reward = S2C_Build_Reward(proto.item);
		
		return response;
	}

	public static C_DrawActivityRetinueResponse S2C_BuildDrawActivityRetinueResponse(lanmetia.DrawActivityRetinueResponseProto proto)
	{
		C_DrawActivityRetinueResponse response = new C_DrawActivityRetinueResponse();
		response.result = proto.result;
		response.type = proto.type;
		response.diamond = proto.diamond;
		response.itemList = new List<C_Item>();
		// The item list is null-checked, so a missing list gives an empty itemList rather than an
		// exception.
		if (proto.item != null)
		{
			for (int i = 0; i < proto.item.Count; i++)
			{
				response.itemList.Add(S2C_Build_Item(proto.item[i]));
			}
		}
		response.score = proto.score;
		response.rank = proto.rank;
		// freeDrawTime is stored as lastFreeDrawTime here, while S2C_BuildActivityRetinueResponse
		// stores the same-named proto field as freeDrawTimes.
		response.lastFreeDrawTime = proto.freeDrawTime;
		response.currentRate = proto.currentRate;
		response.currentRateDescription = proto.currentRateDes;
		response.nextRate = proto.nextRate;
		response.nextRateDescription = proto.nextRateDes;
		response.nextScoreNeeded = proto.nextScoreNeed;
		response.singleDrawDiamondCost = proto.diamondNeed;
		response.nextTenDrawDiamondCost = proto.nextTenDrawDiamond;
		return response;
	}
	
	public static C_ActivityRetinueResponse S2C_BuildActivityRetinueResponse(lanmetia.ActivityRetinueResponseProto proto)
	{
		C_ActivityRetinueResponse response = new C_ActivityRetinueResponse ();
		response.result = proto.result;
		response.tabID = proto.tabId;
		response.score = proto.score;
		response.rank = proto.rank;
		response.freeDrawTimes = proto.freeDrawTime;
		response.currentRate = proto.currentRate;
		response.currentRateDescription = proto.currentRateDes;
		response.nextRate = proto.nextRate;
		response.nextRateDescription = proto.nextRateDes;
		response.nextScoreNeeded = proto.nextScoreNeed;
		response.singleDrawDiamondCost = proto.diamondNeed;
		response.nextTenDrawDiamondCost = proto.nextTenDrawDiamond;
		response.coolDownDrawTime = proto.coolDownDrawTime;
		// rareItem is built inline and proto.rareItem is read without a null test, so this message
		// must always carry it.
		response.rareItem = new C_Item ();
		response.rareItem.ItemID = proto.rareItem.id;
		response.rareItem.type = proto.rareItem.type;
		response.rareItem.Num = proto.rareItem.num;
		response.startTime = proto.startTime;
		response.endTime = proto.endTime;
		response.rewardList = new List<C_ActivityRankRewardDetail>();
		if(proto.rankInfo != null)
		{
			for (int i = 0; i < proto.rankInfo.detail.Count; i++)
			{
				response.rewardList.Add(S2C_BuildActivityRankRewardDetail(proto.rankInfo.detail[i]));
			}
		}else{
			// Logs the missing rank info but still returns the response, with an empty rewardList.
			Debug.LogError("proto.rankInfo == null");
		}
		return response;
	}


	public static C_PvPBrief S2C_Build_PvPBrief(lanmetia.PvPBriefProto proto)
	{
		C_PvPBrief response = new C_PvPBrief ();
		// A null proto gives a brief with every field at its default and no opponents, so callers
		// get an object in every case.
		if (proto != null) {
			response.InstanceID = proto.instId;
			response.FinishTime = proto.finishTime;
			response.CurrentIndex = proto.currentIndex;
			response.PvPContNum = proto.pvpContNum;
			response.groupLevel = proto.groupLevel;
			for (int i = 0; i < proto.opponents.Count; i++) {
				response.Opponents.Add (S2C_Build_PvPOpponentBrief (proto.opponents [i]));
			}
		}
		return response;
	}
	 

	/*
	 * 卡组信息
	 */
	public static C_PvPCardInfo S2C_Build_PvPCardInfo(lanmetia.PvPCardInfoProto proto)
	{
		C_PvPCardInfo response = new C_PvPCardInfo ();
		// Level, awake time and the five train values are copied unchanged; nothing here combines
		// them.
		response.ID = proto.id;
		response.Level = proto.level;
		response.AwakeTime = proto.awakeTime;
		response.HPTrain = proto.HPTrain;
		response.ATKTrain = proto.ATKTrain;
		response.DEFTrain = proto.DEFTrain;
		response.MIGTrain = proto.MIGTrain;
		response.AGITrain = proto.AGITrain;
		return response;
	}

	/*
	 * 装备信息
	 */
	public static C_PvPWeaponInfo S2C_Build_PvPWeaponInfo(lanmetia.PvPWeaponInfoProto proto)
	{
		C_PvPWeaponInfo response = new C_PvPWeaponInfo ();
		// Only the weapon id and level are carried.
		response.ID = proto.id;
		response.Level = proto.level;
		return response;
	}

	/*
	 * 对手详细信息
	 */
	public static C_PvPOpponent S2C_Build_PvPOpponent(lanmetia.PvPOpponentProto proto)
	{
		C_PvPOpponent response = new C_PvPOpponent ();
		// A null proto returns an opponent with default fields and empty lists, and
		// AdditionProperty is never assigned.
		if (proto == null) {
			return response;
		}
		response.ID = proto.id;
		response.Name = proto.name;
		response.IsMale = proto.isMale;
		response.Level = proto.level;
		for (int i = 0; i < proto.defenceCards.Count; i++) {
			response.DefenceCards.Add (S2C_Build_PvPCardInfo (proto.defenceCards [i]));
		}
		for(int i = 0; i < proto.equippedWeapons.Count; i++)
		{
			response.EquippedWeapons.Add( S2C_Build_PvPWeaponInfo(proto.equippedWeapons[i]));
		}
		// propertyValues is read by fixed position: 0 ATK, 1 MIG, 2 AGI, 3 DEF, 4 HPCOM, 5 LUCK.
		// The list needs at least six entries, and indexing a shorter one throws. For example,
		// [10,20,30,40,50,60] gives ATK 10 and LUCK 60.
		response.AdditionProperty = new PROPERTY_VALUE();
		response.AdditionProperty.ATK = proto.propertyValues[0];
		response.AdditionProperty.MIG = proto.propertyValues[1];
		response.AdditionProperty.AGI = proto.propertyValues[2];
		response.AdditionProperty.DEF = proto.propertyValues[3];
		response.AdditionProperty.HPCOM = proto.propertyValues[4];
		response.AdditionProperty.LUCK = proto.propertyValues[5];
		return response;
	}

	/*
	 * 搜索A&B攻击结果
	 */
	public static C_PvPAttackResult S2C_Build_PvPAttackResult(lanmetia.PvPAttackResultProto proto)
	{
		C_PvPAttackResult response = new C_PvPAttackResult ();
		// The proto's result field becomes RequestResult. Opponent goes through the null-safe
		// S2C_Build_PvPOpponent, so it is never null.
		response.RequestResult = proto.result;
		response.AttackType = proto.attackType;
		response.FormationID = proto.formationId;
		response.OpponentIndex = proto.opponentIndex;
		response.Opponent  = S2C_Build_PvPOpponent (proto.opponent);
		response.Seed = proto.seed;
		// Both camps' percentages are copied as scalars, and the two elite lists are appended in
		// proto order.
		response.CampAPct = proto.campAPct;
		response.CampBPct = proto.campBPct;
		response.EliteAPct.AddRange (proto.eliteAPct);
		response.EliteBPct.AddRange (proto.eliteBPct);
		// LevelStatus comes from S2C_Build_LevelStatus, which returns an empty status when the
		// proto omits it.
		response.LevelStatus = S2C_Build_LevelStatus(proto.levelStatus);
		return response;
	}

	public static C_LevelStatus S2C_Build_LevelStatus(lanmetia.LevelStatusProto proto)
	{
		C_LevelStatus status = new C_LevelStatus ();
		// A null proto gives a status with a default MasterLv and an empty HeroLvList.
		if (proto == null) {
			return status;
		}
		status.MasterLv = proto.heroLevel;
		for (int i = 0; i < proto.cardLevels.Count; i++) {
			// Each card level entry is wrapped in a new C_IntPair.
			status.HeroLvList.Add(new C_IntPair(proto.cardLevels[i]));
		}
		return status;
	}

	/*
	 * 战斗结束响应
	 */
	public static C_PvPAttackCompleteResult S2C_Build_PvPAttackCompleteResult(lanmetia.PvPAttackCompleteResultProto proto)
	{
		C_PvPAttackCompleteResult response = new C_PvPAttackCompleteResult ();
		response.BattleType = proto.battleType;
		response.Result = proto.result;
		response.Winner = proto.winner;
		// ExpGain is appended to the list the new object already holds.
		response.ExpGain.AddRange (proto.expGain);
		response.LevelUpCards = S2C_Build_CardsLevelUp (proto.levelupCards);
		response.LevelUpMaster = S2C_Build_HeroLevelUp (proto.levelupHero);
		// reward and nextPvP go through null-safe builders, so Reward and NextPvp are never null
		// even when the server omits them.
		response.reward = S2C_Build_PvPReward(proto.reward);
		response.OpponentPlayerId = proto.opponentPlayerId;
		response.OpponentPlayerName = proto.opponentPlayerName;
		response.OpponentPlayerLevel = proto.opponentPlayerLevel;
		response.OpponentPlayerIcon = proto.opponentPlayerIcon;
		response.ContNum = proto.contNum;
		response.DailyContNum = proto.dailyContNum;
		response.NextPvp = S2C_Build_PvPBrief (proto.nextPvP);
		return response;
	}

	/*
	 * PvP奖励
	 */
	public static C_PvPReward S2C_Build_PvPReward(lanmetia.PvPRewardProto proto)
	{
		C_PvPReward response = new C_PvPReward ();
		// A missing PvP reward still gives two empty C_Reward objects, so ContReward and
		// DailyReward can always be read.
		if (proto == null) {
			response.ContReward = new C_Reward();
			response.DailyReward = new C_Reward();
		} else {
			response.ContReward = S2C_Build_Reward (proto.contReward);
			response.DailyReward = S2C_Build_Reward (proto.dailyReward);
		}
		return response;
	}

	/*
	 * 事件简要信息
	 */
	public static C_EventBriefInfo S2C_Build_EventBriefInfo(lanmetia.EventBriefInfoProto proto)
	{
		C_EventBriefInfo response = new C_EventBriefInfo ();
		response.EventID = proto.eventId;
		// The integer casts to ACTIVITY_TYPE and ACTIVITY_STATE do not validate, so an unknown
		// server value becomes an unnamed enum value rather than an error.
		response.EventType = (ACTIVITY_TYPE)proto.eventType;
		response.EventStatus = (ACTIVITY_STATE)proto.eventStatus;
		response.EventEndTime = proto.eventEndTime;
		response.Score = proto.score;
		response.Rank = proto.rank;
		response.OtherRank = proto.anotherRank;
		response.NextRewardScoreLeft = proto.nextRewardScoreLeft;
		response.NextReward = S2C_Build_Reward (proto.nextReward);
		response.EventName = proto.eventName;
		response.NoticeID = proto.noticeId;
		response.ScoreX = proto.scoreX;
		response.ScoreXEndTime = proto.scoreXEndTime;
		// Elites are appended in proto order, each converted through S2C_Build_EventElite.
		for(int i = 0; i < proto.elites.Count; i++){
			response.EventElites.Add(S2C_Build_EventElite(proto.elites[i]));
		}
		return response;
	}

	public static C_EventElite S2C_Build_EventElite(lanmetia.EventEliteProto proto)
	{
		C_EventElite response = new C_EventElite();
		response.heroId = proto.heroId;
		response.awakeTime = proto.awakeTime;
		response.attributeX = proto.attributeX;
		return response;
	}

	/*
	 * 排行榜详细
	 */
	public static C_RankList S2C_Build_RankList(lanmetia.RankListProto proto)
	{
		C_RankList response = new C_RankList ();
		// Logs the entry count on every call before converting the entries in order.
		Debug.Log ("ranklist count:" + proto.list.Count);
		for (int i = 0; i < proto.list.Count; i++) {
			response.List.Add (S2C_Build_RankInfo (proto.list [i]));
		}
		return response;
	}

	/*
	 * 玩家排名信息
	 */
	public static C_RankInfo S2C_Build_RankInfo(lanmetia.RankInfoProto proto)
	{
		C_RankInfo response = new C_RankInfo ();
		response.PlayerID = proto.playerId;
		response.PlayerName = proto.playerName;
		response.PlayerLevel = proto.playerLevel;
		response.PlayerIcon = proto.playerIcon;
		response.Rank = proto.rank;
		response.Relation = proto.relation;
		response.Score = proto.score;
		// Honours are appended to the list the new object already holds.
		response.Honours.AddRange (proto.honours);
		return response;
	}

	/*
	 * 事件任务奖励
	 */
	public static C_EventScoreReward S2C_Build_EventScoreReward(lanmetia.EventScoreRewardProto proto)
	{
		C_EventScoreReward response = new C_EventScoreReward();
		response.RewardScore = proto.rewardScore;
		// The current score reward and the next reward are converted separately, and
		// NextRewardScoreLeft is copied as sent, not computed.
		response.ScoreReward = S2C_Build_Reward(proto.scoreReward);
		response.NextReward = S2C_Build_Reward(proto.nextReward);
		response.NextRewardScoreLeft = proto.nextRewardScoreLeft;
		return response;
	}

	/*
	 * 赛季公告
	 */
	public static C_SeasonNotice S2C_Build_SeasonNotice(lanmetia.SeasonNoticeProto proto)
	{
		C_SeasonNotice response = new C_SeasonNotice ();
		response.seasonNotice = S2C_Build_Notice (proto.seasonNotice);
		// Event notices are copied only when the built season notice has an ID other than -1;
		// otherwise eventNotices keeps what the constructor gave it.
		if(response.seasonNotice.ID != -1)
		{
			for (int i = 0; i < proto.eventNotices.Count; i++) {
				response.eventNotices.Add (S2C_Build_Notice (proto.eventNotices [i]));
			}
		}
		
		return response;
	}

	/*
	 * 关卡简要信息
	 */
	public static C_EndlessStageBriefInfo S2C_Build_EndlessStageBrief(lanmetia.EndlessStageBriefInfoProto proto)
	{
		C_EndlessStageBriefInfo response = new C_EndlessStageBriefInfo ();
		// Stage id, special event and score rate are copied unchanged.
		response.StageID = proto.stageId;
		response.SpecialEvent = proto.specialEvent;
		response.ScoreRate = proto.scoreRate;
		return response;
	}

	/*
	 * 无尽模式关卡信息
	 */
	public static C_EndlessStageOption S2C_Build_EndlessStageOption(lanmetia.EndlessStageOptionProto proto)
	{
		C_EndlessStageOption response = new C_EndlessStageOption ();
		response.NewDiff = proto.difficulty;
		response.NewLevel = proto.level;
		// The Old values are seeded from the new ones, so a freshly built option has equal old and
		// new difficulty and level.
		response.OldDiff = response.NewDiff;
		response.OldLevel = response.NewLevel;
		response.MaxLevel = proto.maxLevel;
		response.MaxDifficulty = proto.maxDifficulty;
		// The stage list is appended to the existing StageList here, while the level-change
		// builder below assigns a fresh list.
		for (int i = 0; i < proto.stageList.Count; i++) {
			response.StageList.Add(S2C_Build_EndlessStageBrief(proto.stageList[i]));
		}
		return response;
	}

	/*
	 * 难度等级改变通知
	 */
	public static C_EndlessDifficultyLevelChange S2C_Build_EndlessDifficultyLevelChange(lanmetia.EndlessDifficultyLevelChangeProto proto)
	{
		C_EndlessDifficultyLevelChange response = new C_EndlessDifficultyLevelChange ();
		response.Difficulty = proto.difficulty;
		response.Level = proto.level;
		// StageList is replaced with a new list, so stages from any earlier object are never
		// carried over.
		response.StageList = new List<C_EndlessStageBriefInfo> ();
		for (int i = 0; i < proto.stageList.Count; i++) {
			response.StageList.Add(S2C_Build_EndlessStageBrief(proto.stageList[i]));
		}
		return response;
	}

	/*
	 * 无尽排行榜详细
	 */
	public static C_EndlessDifficultyRankInfo S2C_Build_EndlessDifficultyRankInfo(lanmetia.EndlessDifficultyRankInfoProto proto)
	{
		C_EndlessDifficultyRankInfo response = new C_EndlessDifficultyRankInfo ();
		// Same fields as a plain rank entry, except that the endless difficulty and level take the
		// place of a score.
		response.Rank = proto.rank;
		response.PlayerID = proto.playerId;
		response.PlayerName = proto.playerName;
		response.PlayerLevel = proto.playerLevel;
		response.PlayerIcon = proto.playerIcon;
		response.Relation = proto.relation;
		response.Difficulty = proto.difficulty;
		response.Level = proto.level;
		response.Honours.AddRange (proto.honours);
		return response;
	}

	/*
	 * 无尽排行榜
	 */
	public static C_EndlessDifficultyRankList S2C_Build_EndlessDifficultyRankList(lanmetia.EndlessDifficultyRankListProto proto)
	{
		C_EndlessDifficultyRankList response = new C_EndlessDifficultyRankList ();
		response.RankType = proto.rankType;
		// RankType is copied, and entries keep the server's ranking order.
		for (int i = 0; i < proto.list.Count; i++) {
			response.List.Add (S2C_Build_EndlessDifficultyRankInfo (proto.list [i]));
		}
		return response;
	}

	/*
	 * 无尽挑战关卡通关奖励
	 */
	public static C_EndlessCompleteStageReward S2C_Build_EndlessCompleteStageReward(lanmetia.EndlessCompleteStageRewardProto proto)
	{
		C_EndlessCompleteStageReward response = new C_EndlessCompleteStageReward ();
		// The normal clear reward and the first-clear-difficulty reward are converted
		// independently.
		response.NormalCompleteReward = S2C_Build_Reward (proto.normalCompleteReward);
		response.FirstCompleteDifficulty = S2C_Build_Reward (proto.firstCompleteDifficultyReward);
		return response;
	}

	public static C_EndlessScoreStatistic S2C_Build_EndlessScoreStatistic(lanmetia.EndlessScoreStatisticProto proto)
	{
		C_EndlessScoreStatistic response = new C_EndlessScoreStatistic ();
		// Each factor is copied under a client name (firstCompleteX becomes CompleteX), and
		// TotalScore is taken from the server, not recomputed from the base score and factors.
		response.BaseScore = proto.baseScore;
		response.DifficultyX = proto.difficultyX;
		response.EventX = proto.eventX;
		response.CompleteX = proto.firstCompleteX;
		response.TotalScore = proto.totalScore;
		return response;
	}
	//连胜排行信息
	public static C_ScuffleContWinRankInfo S2C_Build_ScuffleContWinRankInfo(lanmetia.ScuffleContWinRankInfoProto proto)
	{
		// Win-streak rank entries mirror the endless rank entries, with contWinNum in place of
		// difficulty and level, and honours are appended.
		C_ScuffleContWinRankInfo response = new C_ScuffleContWinRankInfo ();
		response.Rank = proto.rank;
		response.PlayerID = proto.playerId;
		response.PlayerName = proto.playerName;
		response.PlayerLevel = proto.playerLevel;
		response.PlayerIcon = proto.playerIcon;
		response.Relation = proto.relation;
		response.ContWinNum = proto.contWinNum;
		response.Honours.AddRange (proto.honours);
		return response;
	}

}
