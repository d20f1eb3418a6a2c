/*
 * Turns decoded server messages into the client's own C_ response and data objects, using one
 * static builder per message type. Each builder creates a fresh result object and copies scalar
 * fields across, sometimes under a different name. Each paired Big/plain numeric field is combined
 * by HelperTools.ConstructBigDecimal into one value. Repeated fields are mapped element by
 * element, in server order, through smaller builders. The arena replay nests deepest: battle info,
 * then per-round detail, then skill detail, then per-target damage, and finally the end status
 * with each retinue's state. The builders keep no state between calls, so they can be called in
 * any order.
 */
using System.Collections.Generic;
using UnityEngine;
using lanmetia;

/**
 * 把网络协议变成游戏中定义的对象
 * */
public partial class ClientClass
{
	
	/// <summary>
	/// Builds a whole arena replay in three steps: the player's retinue roster, then one
	/// C_ArenaBattleInfoDetail per proto.detail entry, then the final status. A null proto returns
	/// a freshly constructed C_ArenaBattleInfo with none of its fields assigned here. Its lists and
	/// finalStatus then hold whatever the constructor gives them.
	/// </summary>
	public static C_ArenaBattleInfo S2C_BuildArenaBattleInfo(ArenaBattleInfoProto proto){
		C_ArenaBattleInfo info = new C_ArenaBattleInfo ();

		if (proto == null) {
			return info;
		}

		// A new list is assigned before filling, so an empty myRetinueInfo yields an empty list,
		// not a leftover one.
		info.myArenaRetinueInfoList = new List<C_ArenaRetinueInfo> ();
		for (int i = 0; i < proto.myRetinueInfo.Count; i++) {
			info.myArenaRetinueInfoList.Add (S2C_BuildArenaRetinueInfo (proto.myRetinueInfo [i]));
		}

		info.arenaBattleInfoDetailList = new List<C_ArenaBattleInfoDetail> ();
		for (int i = 0; i < proto.detail.Count; i++) {
			// The round's lists are never created in this method; every Add below relies on the
			// C_ArenaBattleInfoDetail constructor having created them.
			C_ArenaBattleInfoDetail battleDetail = new C_ArenaBattleInfoDetail ();
			battleDetail.round = proto.detail [i].round;
			// Every Big/plain pair in this file goes through ConstructBigDecimal with the Big
			// field first and the plain field second.
			battleDetail.myHP = HelperTools.ConstructBigDecimal(proto.detail[i].myHpBig, proto.detail[i].myHp);
			for (int j = 0; j < proto.detail [i].myFormation.Count; j++) {
				battleDetail.myRetinueFormationList.Add (S2C_Build_RetinueFormation (proto.detail [i].myFormation [j]));
			}

			battleDetail.enemyHP= HelperTools.ConstructBigDecimal(proto.detail[i].enemyHpBig, proto.detail[i].enemyHp);
			for (int j = 0; j < proto.detail [i].enemyFormation.Count; j++) {
				battleDetail.enemyRetinueFormationList.Add (S2C_Build_RetinueFormation (proto.detail [i].enemyFormation [j]));
			}

			// Active, buff and dead skills for both sides all go through
			// S2C_BuildArenaBattleSkillDetail. They land in separate lists, so a skill's phase is
			// known only from which list holds it.
			for (int j = 0; j < proto.detail [i].myActiveSkill.Count; j++) {
				battleDetail.myActiveSkill.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].myActiveSkill [j]));
			}

			for (int j = 0; j < proto.detail [i].enemyActiveSkill.Count; j++) {
				battleDetail.enemyActiveSkill.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].enemyActiveSkill [j]));
			}

			// Dead-retinue entries are copied as raw elements with no conversion. Deaths are kept
			// in three phases (first, second, third) per side, and each phase has its own list.
			for (int j = 0; j < proto.detail [i].myFirstDeadRetinue.Count; j++) {
				battleDetail.myFirstDeadRetinueList.Add (proto.detail [i].myFirstDeadRetinue [j]);
			}

			for (int j = 0; j < proto.detail [i].enemyFirstDeadRetinue.Count; j++) {
				battleDetail.enemyFirstDeadRetinueList.Add (proto.detail [i].enemyFirstDeadRetinue [j]);
			}

			for (int j = 0; j < proto.detail [i].myBuffSkill.Count; j++) {
				battleDetail.myBuffSkillList.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].myBuffSkill [j]));
			}

			for (int j = 0; j < proto.detail [i].enemyBuffSkill.Count; j++) {
				battleDetail.enemyBuffSkillList.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].enemyBuffSkill [j]));
			}

			// Per-second damage snapshots are converted one by one. The destination list names
			// differ from the proto names (mySecondDeadRetinue goes into
			// mySecondDamageDeadRetinueList, enemySecondDeadRetinue into
			// enemySecondDmageDeadRetinueList), so search by the target name when changing them.
			for (int j = 0; j < proto.detail [i].secondDamage.Count; j++) {
				battleDetail.secondDamageList.Add (S2C_BuildArenaSecondDamage (proto.detail [i].secondDamage [j]));
			}
			for (int j = 0; j < proto.detail [i].mySecondDeadRetinue.Count; j++) {
				battleDetail.mySecondDamageDeadRetinueList.Add (proto.detail [i].mySecondDeadRetinue [j]);
			}

			for (int j = 0; j < proto.detail [i].enemySecondDeadRetinue.Count; j++) {
				battleDetail.enemySecondDmageDeadRetinueList.Add (proto.detail [i].enemySecondDeadRetinue [j]);
			}

			// Master damage is set once per round, between the second-phase and dead-skill data;
			// it does not depend on the lists around it.
			battleDetail.myMasterDamage = HelperTools.ConstructBigDecimal(proto.detail[i].myMasterDamageBig, proto.detail[i].myMasterDamage);

			battleDetail.enemyMasterDamage = HelperTools.ConstructBigDecimal(proto.detail[i].enemyMasterDamageBig, proto.detail[i].enemyMasterDamage);

			for (int j = 0; j < proto.detail [i].myDeadSkill.Count; j++) {
				battleDetail.myDeadSkillList.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].myDeadSkill [j]));
			}

			for (int j = 0; j < proto.detail [i].enemyDeadSkill.Count; j++) {
				battleDetail.enemyDeadSkillList.Add (S2C_BuildArenaBattleSkillDetail (proto.detail [i].enemyDeadSkill [j]));
			}

			// Third-phase deaths use the same naming split as the second phase:
			// enemyThirdDeadRetinue goes into enemyThirdDmageDeadRetinueList.
			for (int j = 0; j < proto.detail [i].myThirdDeadRetinue.Count; j++) {
				battleDetail.myThirdDamageDeadRetinueList.Add (proto.detail [i].myThirdDeadRetinue [j]);
			}

			for (int j = 0; j < proto.detail [i].enemyThirdDeadRetinue.Count; j++) {
				battleDetail.enemyThirdDmageDeadRetinueList.Add (proto.detail [i].enemyThirdDeadRetinue [j]);
			}

			// The round is appended only after all its lists are filled, so
			// arenaBattleInfoDetailList keeps the order of proto.detail.
			info.arenaBattleInfoDetailList.Add (battleDetail);
		}

		// proto.finalStatus is passed straight on, and S2C_BuildArenaFinalStatus reads its fields
		// at once. A non-null battle proto is therefore expected to carry a final status.
		info.finalStatus = S2C_BuildArenaFinalStatus (proto.finalStatus);

		return info;
	}

	/// <summary>
	/// Converts one per-second damage snapshot. The formation id and second are copied as is, and
	/// both sides' damage and HP are built from their Big/plain pairs.
	/// </summary>
	public static C_ArenaSecondDamageInfo S2C_BuildArenaSecondDamage(ArenaRetinueSecondDamangeProto proto){
		C_ArenaSecondDamageInfo info = new C_ArenaSecondDamageInfo ();
		info.formationID = proto.formationId;
		info.second = proto.second;
		info.myRetinueDamage = HelperTools.ConstructBigDecimal(proto.myRetinueDamageBig , proto.myRetinueDamage );
		info.enemyRetinueDamage = HelperTools.ConstructBigDecimal(proto.enemyRetinueDamageBig , proto.enemyRetinueDamage );
		info.myRetinueHP = HelperTools.ConstructBigDecimal(proto.myRetinueHpBig , proto.myRetinueHp );
		info.enemyRetinueHP = HelperTools.ConstructBigDecimal(proto.enemyRetinueHpBig , proto.enemyRetinueHp );
		return info;
	}


	/// <summary>
	/// Used for active, buff and dead skills alike. Each target hit becomes one C_ArenaBattleDamage
	/// in damageList, in server order. The proto fields myposition, skillId and enemyskillId map to
	/// myPosition, skillID and enemyskillID.
	/// </summary>
	public static C_ArenaBattleSkillDetail S2C_BuildArenaBattleSkillDetail(ArenaBattleSkillDetailProto proto){
		C_ArenaBattleSkillDetail info = new C_ArenaBattleSkillDetail ();
		info.myPosition = proto.myposition;
		info.skillID = proto.skillId;
		info.type = proto.type;

		info.damageList = new List<C_ArenaBattleDamage> ();
		for (int i = 0; i < proto.damages.Count; i++) {
			info.damageList.Add (S2C_BuildArenaBattleDamage (proto.damages [i]));
		}

		info.isDisabled = proto.isDisabled;
		info.enemyskillID = proto.enemyskillId;
		info.value = proto.value;
		return info;
	}

	/// <summary>
	/// A single hit holds the target position and a damage value combined from damageBig and
	/// damage.
	/// </summary>
	public static C_ArenaBattleDamage S2C_BuildArenaBattleDamage(ArenaBattleDamageProto proto){
		C_ArenaBattleDamage info = new C_ArenaBattleDamage ();
		info.enemyPosition = proto.enemyposition;
		info.damage = HelperTools.ConstructBigDecimal(proto.damageBig , proto.damage );
		return info;
	}

	/// <summary>
	/// The end state of the battle: HP for each side, each side's formation as C_RetinueBattleInfo
	/// entries, and both scores copied unchanged.
	/// </summary>
	public static C_ArenaBattleFinalStatus S2C_BuildArenaFinalStatus(ArenaBattleFinalStatusProto proto){
		C_ArenaBattleFinalStatus info = new C_ArenaBattleFinalStatus ();

		info.myHP = HelperTools.ConstructBigDecimal(proto.myHpBig , proto.myHp );
		info.myFormationList = new List<C_RetinueBattleInfo> ();
		for (int i = 0; i < proto.myFormation.Count; i++) {
			info.myFormationList.Add (S2C_BuildRetinueBattleInfo (proto.myFormation [i]));
		}

		info.enemyHP = HelperTools.ConstructBigDecimal(proto.enemyHpBig , proto.enemyHp );
		info.enemyFormationList = new List<C_RetinueBattleInfo> ();
		for (int i = 0; i < proto.enemyFormation.Count; i++) {
			info.enemyFormationList.Add (S2C_BuildRetinueBattleInfo (proto.enemyFormation [i]));
		}

		info.myScore = proto.myScore;
		info.enemyScore = proto.enemyScore;

		return info;
	}

	/// <summary>
	/// HP and isDead are copied separately; this builder does not derive isDead from HP.
	/// </summary>
	public static C_RetinueBattleInfo S2C_BuildRetinueBattleInfo(RetinueBattleInfoProto proto){
		C_RetinueBattleInfo info = new C_RetinueBattleInfo ();

		info.formationID = proto.formationId;
		info.retinueID = proto.retinueId;
		info.HP = HelperTools.ConstructBigDecimal(proto.hpBig , proto.hp );
		info.isDead = proto.isDead;

		return info;
	}

	/// <summary>
	/// Note the mapping: proto.rank becomes playerRank, while opponentRank and opponentId keep
	/// their meaning. The fresh opponent list comes from opponentList, converted in order.
	/// </summary>
	public static C_EndArenaResponse S2C_BuildEndArenaResponse(EndArenaResponseProto proto){
		C_EndArenaResponse info = new C_EndArenaResponse ();
		info.result = proto.result;
		info.opponentID = proto.opponentId;
		info.opponentRank = proto.opponentRank;
		info.playerRank = proto.rank;
		info.opponentInfoList = new List<C_OpponentInfo> ();
		for (int i = 0; i < proto.opponentList.Count; i++) {
			info.opponentInfoList.Add (S2C_BuildOpponentInfo (proto.opponentList [i]));
		}

		return info;
	}

	/// <summary>
	/// The reward fields are renamed: arenaGoldReward becomes arenaTokenReward, goldsReward becomes
	/// goldReward, and rebornStone becomes rebornStoneReward.
	/// </summary>
	public static  C_ArenaReward S2C_BuildArenaReward(ArenaRewardProto proto){
		C_ArenaReward info = new C_ArenaReward ();
		info.arenaTokenReward = proto.arenaGoldReward;
		info.goldReward = proto.goldsReward;
		info.rebornStoneReward = proto.rebornStone;
		return info;

	}

	/// <summary>
	/// The shop items keep the server's order. The counter alreadyFreshShopTimes is stored in
	/// alreaqdyRefreshSopTimes, and totalFreshShopTimes in totalRefreshShopTimes.
	/// </summary>
	public static C_RefreshShopResponse S2C_BuildRefreshShop(RefreshShopResponseProto proto){
		C_RefreshShopResponse info = new C_RefreshShopResponse();
		info.result = proto.result;
		info.shopItemList = new List<C_Item> ();
		for (int i = 0; i < proto.itemProto.Count; i++) {
			info.shopItemList.Add(S2C_Build_Item(proto.itemProto[i]));
		}
		info.alreaqdyRefreshSopTimes = proto.alreadyFreshShopTimes;
		info.totalRefreshShopTimes = proto.totalFreshShopTimes;
		return info;
	}

	/// <summary>
	/// A plain copy of the purchase result, with the type, remaining battle times and buy times
	/// taken as sent.
	/// </summary>
	public static C_BuyTimesResponse S2C_BuildBuyItemResult(BuyTimesResponseProto proto){
		C_BuyTimesResponse info = new C_BuyTimesResponse ();
		info.result = proto.result;
		info.type = proto.type;
		info.battleTimes = proto.battleTimes;
		info.buyTimes = proto.buyTimes;
		return info;
	}

	/// <summary>
	/// Same list building as S2C_BuildGetCurrentOpponentResponse, plus the two refresh counters,
	/// which are renamed from alreadyFreshTimes and totalFreshTimes.
	/// </summary>
	public static C_RefreshOpponentResponse S2C_BuildRefreshOpponentResult(RefreshOpponentResponseProto proto){
		C_RefreshOpponentResponse info = new C_RefreshOpponentResponse ();
		info.result = proto.result;
		info.opponentInfoList = new List<C_OpponentInfo> ();
		for (int i = 0; i < proto.opponentProto.Count; i++) {
			info.opponentInfoList.Add (S2C_BuildOpponentInfo (proto.opponentProto [i]));
		}
		info.alreadyRefreshedTimes = proto.alreadyFreshTimes;
		info.totalRefreshedTimes = proto.totalFreshTimes;
		return info;
	}

	/// <summary>
	/// Returns the formation after a change. Each entry goes through S2C_Build_RetinueFormation, in
	/// order.
	/// </summary>
	public static C_ArenaFormationChangeResponse S2C_BuildArenaFormationChangeResponse(ArenaFormationChangeResponseProto proto){
		C_ArenaFormationChangeResponse info = new C_ArenaFormationChangeResponse ();
		info.result = proto.result;
		info.retinueFormationList = new List<C_RetinueFormation> ();
		for (int i = 0; i < proto.retinueFormation.Count; i++) {
			info.retinueFormationList.Add (S2C_Build_RetinueFormation (proto.retinueFormation [i]));
		}

		return info;
	}

	/// <summary>
	/// Maps the items through S2C_Build_UpgradeItem. The only difference from the Num variant below
	/// is that this one has no totalBuyNum.
	/// </summary>
	public static C_ActivityFoundationInfo S2C_BuildActivityFoundationInfo(ActivityFoundationProto proto){
		C_ActivityFoundationInfo info = new C_ActivityFoundationInfo ();
		info.result = proto.result;
		info.itemList = new List<C_TLActivityUpgradeItem> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_UpgradeItem(proto.items[i]));
		}
		info.mainID = proto.mainId;
		info.isBuy = proto.isBuy;
		return info;
	}

	/// <summary>
	/// The same shape as S2C_BuildActivityFoundationInfo, with totalBuyNum added.
	/// </summary>
	public static C_ActivityFoundationNumProto S2C_BuildActivityFoundationNumProto(ActivityFoundationNumProto proto){
		C_ActivityFoundationNumProto info = new C_ActivityFoundationNumProto ();
		info.result = proto.result;
		info.itemList = new List<C_TLActivityUpgradeItem> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_UpgradeItem(proto.items[i]));
		}
		info.mainID = proto.mainId;
		info.totalBuyNum = proto.totalBuyNum;
		info.isBuy = proto.isBuy;
		return info;
	}

	/// <summary>
	/// The stage and rank ids are renamed to stageID and rankID; the counts are copied unchanged.
	/// </summary>
	public static C_BuyStageBossResponse S2C_BuildBuyStageBossResponse(BuyBossTimesResponseProto proto){
		C_BuyStageBossResponse info = new C_BuyStageBossResponse();
		info.result = proto.result;
		info.stageID = proto.stageId;
		info.rankID = proto.rankId;
		info.buyTimes = proto.buyTimes;
		info.battleTimes = proto.battleTimes;
		return info;
	}

	/// <summary>
	/// Returns a bare list rather than a wrapper object. An empty proto.challenges gives an empty
	/// list.
	/// </summary>
	public static List<C_ChallengeInfo> S2C_BuildChallengeInfoList(ChallengeTimesProto proto){
		List<C_ChallengeInfo> list = new List<C_ChallengeInfo> ();
		for (int i = 0; i < proto.challenges.Count; i++) {
			list.Add(S2C_Build_ChallengeInfo(proto.challenges[i]));
		}
		return list;
	}

	/// <summary>
	/// The power change type is copied, and the new power is combined from battlePowerBig and
	/// battlePower.
	/// </summary>
	public static C_BattlePowerChange S2C_BuildBattlePowerChange(BattlePowerChangeProto proto){
		C_BattlePowerChange info = new C_BattlePowerChange ();
		info.type = proto.type;
		info.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);
		return info;
	}

	/// <summary>
	/// Builds only the opponent list, in server order, next to the result code.
	/// </summary>
	public static C_CurrentOpponentResponse S2C_BuildGetCurrentOpponentResponse(CurrentOpponentResponseProto proto){
		C_CurrentOpponentResponse info = new C_CurrentOpponentResponse ();
		info.result = proto.result;
		info.opponentInfoList = new List<C_OpponentInfo> ();
		for (int i = 0; i < proto.opponentProto.Count; i++) {
			info.opponentInfoList.Add (S2C_BuildOpponentInfo (proto.opponentProto [i]));
		}
		return info;
	}

	/// <summary>
	/// A plain copy of the purchase outcome: item id, count and diamond cost.
	/// </summary>
	public static C_DiamondBuyCommodityResponse S2C_BuildDiamondBuyCommodityResponse(DiamondBuyCommodityResponseProto proto){
		C_DiamondBuyCommodityResponse info = new C_DiamondBuyCommodityResponse ();
		info.result = proto.result;
		info.itemID = proto.itemId;
		info.itemNum = proto.itemNum;
		info.diamondCost = proto.diamondCost;
		return info;
	}

	/// <summary>
	/// The source field GoldRatio, with a capital G, maps to goldRatio.
	/// </summary>
	public static C_EventGoblinStartResponse S2C_BuildEventGoblinStartResponse(EventGBLStartResponseProto proto){
		C_EventGoblinStartResponse info = new C_EventGoblinStartResponse ();
		info.result = proto.result;
		info.battleTimes = proto.battleTimes;
		info.goldRatio = proto.GoldRatio;
		info.timeAllowed = proto.timeAllowed;

		return info;
	}

	/// <summary>
	/// weekCard is built only when the proto carries one. Otherwise info.weekCard keeps its
	/// default, and callers must handle that.
	/// </summary>
	public static C_CardBagDetail S2C_BuildCardBagDetail(CardBagDetailProto proto){
		C_CardBagDetail info = new C_CardBagDetail ();
		info.cardType = proto.cardType;
		info.cardName = proto.cardName;
		info.cardDescription = proto.cardDescription;
		info.drawCardRewardList = new List<C_DrawCardReward> ();
		for (int i = 0; i < proto.reward.Count; i++) {
			info.drawCardRewardList.Add (S2C_BuildDrawCardReward (proto.reward [i]));
		}

		if (proto.weekCard != null) 
			info.weekCard = S2C_BuildDrawCardReward (proto.weekCard);

		info.lastRecruitTime = proto.lastRecruitTime;
		info.freeRecruitTimes = proto.freeRecruitTimes;
		info.vipLevel = proto.vipLevel;
		info.consumeType = proto.consumeType;
		info.consumeOneTime = proto.consumeOneTime;
		info.consumeTenTimes = proto.consumeTenTimes;
		info.sureTimes = proto.sureTimes;
		return info;
	}

	/**
	 * >>>>>>>>>>>>>>>> 生存者
	 * 
	 * */
	public static C_SurvivorEnterResponse S2C_BuildSurvivorEnterResponse(SurvivalProto proto){
		// Gets ready to enter survival mode. The reward items are rebuilt through S2C_Build_Item,
		// and countDown and rank become countDownTime and curRank.
		C_SurvivorEnterResponse info = new C_SurvivorEnterResponse ();
		info.countDownTime = proto.countDown;
		info.curRank = proto.rank;
		info.highestLevel = proto.highestLevel;
		info.highestSurvivalTime = proto.highestSurvivalTime;
		info.resetTimes = proto.resetTimes;
		info.reward = new List<C_Item> ();
		foreach (ItemProto item in proto.reward) 
			info.reward.Add (S2C_Build_Item (item));
		return info;
	}
	/// <summary>
	/// The wave is built only when result equals C_SurvivorBegin.RIGHT cast to int. Any other
	/// result leaves wave unset and ignores bossInfo.
	/// </summary>
	public static C_SurvivorTrialBeginResponse S2C_BuildSurvivorTrialBeginResponse(SurvivalBattleBeginResponseProto proto){
		C_SurvivorTrialBeginResponse info=new C_SurvivorTrialBeginResponse();
		info.result = proto.result;
		if (proto.result == (int)C_SurvivorBegin.RIGHT)
			info.wave = S2C_BuildSurvivorWaveInfo (proto.bossInfo);
		return info;
	}
	/// <summary>
	/// Unlike the begin response, the next wave here depends only on nextBossInfo being non-null.
	/// The result code is not checked.
	/// </summary>
	public static C_SurvivorTrialEndResponse S2C_BuildSurvivorTrialEndResponse(SurvivalBattleEndResponseProto proto){
		C_SurvivorTrialEndResponse info = new C_SurvivorTrialEndResponse ();
		info.result = proto.result;
		if (proto.nextBossInfo !=null )
			info.wave = S2C_BuildSurvivorWaveInfo (proto.nextBossInfo);
		return info;
	}
	/// <summary>
	/// Renames fields: id becomes waveID, bossDifficult becomes difficulty, and altarType becomes
	/// altarID.
	/// </summary>
	public static C_SurvivorWaveInfo S2C_BuildSurvivorWaveInfo (SurvivalBossProto proto){
		C_SurvivorWaveInfo info = new C_SurvivorWaveInfo ();
		info.waveID = proto.id;
		info.bossID = proto.bossId;
		info.prefixID = proto.prefixId;
		info.addSkillID = proto.addSkillId;
		info.difficulty = proto.bossDifficult;
		info.altarID = proto.altarType;
		return info;
	}

	/**
	 * <<<<<<<<<<<<<<<< 生存者
	 * 斗技场
	 * >>>>>>>>>>>>>>>>
	 * */
	public static C_SkillBattleEnterResponse S2C_BuildSkillBattleEnterResponse(SkillProto proto){
		// The hit count, damage, current rank and reward items for entering the skill battle; the
		// damage comes from its Big/plain pair.
		C_SkillBattleEnterResponse info = new C_SkillBattleEnterResponse ();
		info.hitNum = proto.hitNum;
		info.damage= HelperTools.ConstructBigDecimal(proto.damageBig, proto.damage);
		info.curRank = proto.curRank;
		info.reward = new List<C_Item> ();
		foreach (ItemProto item in proto.reward)
			info.reward.Add (S2C_Build_Item (item));
		return info;
	}
	/// <summary>
	/// The boss entries go into a List of SkillBossInfo, built by S2C_Build_SkillBoss.
	/// </summary>
	public static C_SkillBattleBeginResponse S2C_BuildSkillBattleStartResponse(SkillBattleBeginResponseProto proto){
		C_SkillBattleBeginResponse info=new C_SkillBattleBeginResponse();
		info.result = proto.result;
		info.bossInfo = new List<SkillBossInfo> ();
		foreach(SkillBossInfoProto p in proto.bossInfo)
			info.bossInfo.Add(S2C_Build_SkillBoss(p));
		return info;
	}
	/// <summary>
	/// Only the result, the damage dealt and the resulting rank are kept.
	/// </summary>
	public static C_SkillBattleEndResponse S2C_BuildSkillBattleEndResponse(SkillBattleEndResponseProto proto){
		C_SkillBattleEndResponse info=new C_SkillBattleEndResponse();
		info.result = proto.result;
		info.damage= HelperTools.ConstructBigDecimal(proto.damageBig, proto.damage);
		info.rank = proto.rank;
		return info;
	}
	/**
	 * <<<<<<<<<<<<<<<< 斗技场
	 * */


	public static C_ReceiveChatContentResponse S2C_BuildChatContentResponse(ChatProto proto){
		// A direct copy of one incoming chat message; no field is converted.
		C_ReceiveChatContentResponse info = new C_ReceiveChatContentResponse ();
		info.tabId = proto.tabId;
		info.playerName = proto.playerName;
		info.content = proto.content;
		info.sendTime = proto.sendTime;
		info.playerId = proto.playerId;
		return info;
	}

	public static C_SendChatResponse S2C_BuildChatResultResponse(SendChatResponseProto proto){
		C_SendChatResponse info = new C_SendChatResponse ();
		info.result = proto.result;
		return info;
	}

	/// <summary>
	/// There are three target groups (peak, personal and server), each built entry by entry with
	/// S2C_BuildTimesTargetItem.
	/// </summary>
	public static C_TimesTargetInfo S2C_BuildTimesTargetInfo(TimesTargetInfoProto proto){
		C_TimesTargetInfo info = new C_TimesTargetInfo ();
		info.peakItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.peakItem.Count; i++) {
			info.peakItemList.Add (S2C_BuildTimesTargetItem (proto.peakItem [i]));
		}
		info.personalItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.personalItem.Count; i++) {
			info.personalItemList.Add (S2C_BuildTimesTargetItem (proto.personalItem [i]));
		}
		info.serverItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.serverItem.Count; i++) {
			info.serverItemList.Add (S2C_BuildTimesTargetItem (proto.serverItem [i]));
		}
		return info;
	}

	/// <summary>
	/// maxNum and currentNum are each combined from their Big/plain pairs, desc maps to
	/// description, and the reward is built through S2C_Build_Reward.
	/// </summary>
	public static C_TimesTargetItem S2C_BuildTimesTargetItem(TimesTargetItemProto proto){
		C_TimesTargetItem info = new C_TimesTargetItem ();
		info.id = proto.id;
		info.description = proto.desc;
		info.type = proto.type;
		info.maxNum = HelperTools.ConstructBigDecimal(proto.maxNumBig,proto.maxNum );
		info.currentNum = HelperTools.ConstructBigDecimal(proto.currentNumBig,proto.currentNum );
		info.achieved = proto.achieved;
		info.gotten = proto.gotten;
		info.peakName = proto.peakName;
		info.rewardItem = S2C_Build_Reward (proto.reward);
		info.peakID = proto.peakId;
		return info;
	}

	/// <summary>
	/// The same three-group mapping as S2C_BuildTimesTargetInfo, applied to a reach notice.
	/// </summary>
	public static C_TimesTargetReach S2C_BuildTimesTargetReach(TimesTargetReachProto proto){
		C_TimesTargetReach info = new C_TimesTargetReach ();
		info.peakItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.peakItem.Count; i++) {
			info.peakItemList.Add (S2C_BuildTimesTargetItem (proto.peakItem [i]));
		}
		info.personalItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.personalItem.Count; i++) {
			info.personalItemList.Add (S2C_BuildTimesTargetItem (proto.personalItem [i]));
		}
		info.serverItemList = new List<C_TimesTargetItem> ();
		for (int i = 0; i < proto.serverItem.Count; i++) {
			info.serverItemList.Add (S2C_BuildTimesTargetItem (proto.serverItem [i]));
		}
		return info;
	}

	/// <summary>
	/// A flat copy of summary fields, including three separate rate values.
	/// </summary>
	public static C_TimesBriefInfo S2C_BuildTimesBriefInfo(TimesInfoProto proto){
		C_TimesBriefInfo info = new C_TimesBriefInfo ();
		info.id = proto.id;
		info.name = proto.name;
		info.tab = proto.tab;
		info.desc = proto.desc;
		info.leftDay = proto.leftDay;
		info.rate1 = proto.rate1;
		info.rate2 = proto.rate2;
		info.rate3 = proto.rate3;
		return info;
	}

	/// <summary>
	/// Reports a claimed target reward. type and id identify the target, and the reward is rebuilt
	/// through S2C_Build_Reward.
	/// </summary>
	public static C_TimesGetReward S2C_BuildTimesTargetGetReward(TimesGetRewardProto proto){
		C_TimesGetReward info = new C_TimesGetReward ();
		info.result = proto.result;
		info.type = proto.type;
		info.id = proto.id;
		info.reward = S2C_Build_Reward (proto.reward);
		return info;
	}
	/**
	 * 破阵
	 * */
	public static C_DamageLadderEnterResponse S2C_BuildDamageLadderEnterResponse(EventDamageEnterResponseProto proto){
		// The boss id, the accumulated damage (from its Big/plain pair) and the rank on entry.
		C_DamageLadderEnterResponse info = new C_DamageLadderEnterResponse ();
		info.result = proto.result;
		info.bossID = proto.bossId;
		info.damage= HelperTools.ConstructBigDecimal(proto.damageBig, proto.damage);
		info.rank = proto.rank;
		return info;
	}

	/// <summary>
	/// The start response carries only the remaining battle times and the allowed time.
	/// </summary>
	public static C_DamageLadderStartResponse S2C_BuildDamageLadderStartResponse(EventDamageStartResponseProto proto){
		C_DamageLadderStartResponse  info = new C_DamageLadderStartResponse ();
		info.result = proto.result;
		info.battleTimes = proto.battleTimes;
		info.timeAllowed = proto.timeAllowed;
		return info;
	}

	/// <summary>
	/// Damage and rank after the fight, built the same way as in the enter response.
	/// </summary>
	public static C_DamageLadderEndResponse S2C_BuildDamageLadderEndResponse(EventDamageEndResponseProto proto){
		C_DamageLadderEndResponse info = new C_DamageLadderEndResponse ();
		info.result = proto.result;
		info.damage= HelperTools.ConstructBigDecimal(proto.damageBig, proto.damage);
		info.rank = proto.rank;
		return info;
	}
	/**
	 * >>>>>>>>>>>>>>>>>>>> 排行榜
	 * */
	public static C_RankListResponse S2C_BuildRankListResponse(RankListResponseProto proto){
		// Rows with playerId 0 are skipped, but totalPlayerNum still comes from proto.totalNum.
		// For example, 3 detail rows with one playerId of 0 give 2 list entries, while the total
		// stays as the server sent it.
		C_RankListResponse info = new C_RankListResponse ();
		info.rankType = proto.rankType;
		info.rankListDetailList = new List<C_RankListResponseDetail> ();
		info.totalPlayerNum = proto.totalNum;
		for (int i = 0; i < proto.detail.Count; i++) {
			if(proto.detail[i].playerId != 0)
				info.rankListDetailList.Add (S2C_BuildRankListResponseDetail (proto.detail [i]));
		}

		return info;
	}
	
	/**
	 * <<<<<<<<<<<<<<<<<<<< 排行榜
	 * */

	public static C_BuyMonthCardResponse S2C_BuildBuyMonthCardResponse(BuyMonthCardResponseProto proto){
		// Copies purchase fields under their proto names, including DueDate, MoneyMinus and
		// diamandGet.
		C_BuyMonthCardResponse info = new C_BuyMonthCardResponse ();
		info.result = proto.result;
		info.id = proto.id;
		info.DueDate = proto.DueDate;
		info.MoneyMinus = proto.MoneyMinus;
		info.isFirst = proto.isFirst;
		info.diamandGet = proto.diamandGet;
		return info;
	}

	/// <summary>
	/// The same fields as the month card response, with amount in place of id and DueDate.
	/// </summary>
	public static C_BuyDiamandResponse S2C_BuildBuyDiamondResponse(BuyDiamandResponseProto proto){
		C_BuyDiamandResponse info = new C_BuyDiamandResponse ();
		info.result = proto.result;
		info.amount = proto.amount;
		info.MoneyMinus = proto.MoneyMinus;
		info.isFirst = proto.isFirst;
		info.diamandGet = proto.diamandGet;
		return info;
	}

	/// <summary>
	/// The new level, the new experience and the increase are copied unchanged.
	/// </summary>
	public static C_VIPExpChange S2C_BuildVIPExpChangeResponse(VipExpChangeProto proto){
		C_VIPExpChange info = new C_VIPExpChange ();
		info.vipLevel = proto.vipLevel;
		info.vipExp = proto.vipExp;
		info.increaseExp = proto.increaseExp;
		return info;
	}

	/// <summary>
	/// The first recharge reward items are converted in order through S2C_Build_Item.
	/// </summary>
	public static C_FirstRechargeReward S2C_BuildFirstChargeRewardResponse(FirstRewardProto proto){
		C_FirstRechargeReward info = new C_FirstRechargeReward ();
		info.result = proto.result;
		info.rewardItemList = new List<C_Item> ();
		for (int i = 0; i < proto.rewardItem.Count; i++) {
			info.rewardItemList.Add(S2C_Build_Item(proto.rewardItem[i]));
		}
		return info;
	}

	/**
	 * >>>>>>>>>>>>>>>>>>>> 排行榜
	 * */
	public static C_RankListResponseDetail S2C_BuildRankListResponseDetail(RankListResponseDetailProto proto){
		// serverName is built by putting "S" before the numeric server id, so serverId 12 becomes
		// "S12". Damage and battle power each come from their Big/plain pairs.
		C_RankListResponseDetail info = new C_RankListResponseDetail ();
		info.rank = proto.rank;
		info.playerID = proto.playerId;
		info.serverName = "S" + proto.serverId;
		info.playerName = proto.playerName;
		info.playerLevel = proto.playerLevel;
		info.playerIcon = proto.playerIcon;
		info.reborns = proto.reborns;
		info.hitNum = proto.hitNum;
		info.peakArenaGrade = proto.peakArenaGrade;
		info.damage = HelperTools.ConstructBigDecimal (proto.damageBig, proto.damage);
		info.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);

		info.arenaRetinueInfoList = new List<C_ArenaRetinueInfo> ();
		for (int i = 0; i < proto.retinueInfo.Count; i++) {
			info.arenaRetinueInfoList.Add (S2C_BuildArenaRetinueInfo (proto.retinueInfo[i]));
		}

		// The reward comes from proto.item, not from a field named reward.
		info.rewardItems = S2C_Build_Reward (proto.item);

		info.isMale = proto.isMale;

		return info;
	}
	
	/**
	 * <<<<<<<<<<<<<<<<<<<< 排行榜
	 * */

	/**
	 * 天机录
	 * */
	public static C_BeginSecretPlaceFightResponse S2C_BuildSecretPlaceFightResponse(BeginSecretPlaceFightResponseProto proto){
		// Returns the current floor, energy and items gained at the start of a fight.
		C_BeginSecretPlaceFightResponse info = new C_BeginSecretPlaceFightResponse ();
		info.result = proto.result;
		info.currentFloor = proto.currentFloor;
		info.energy = proto.energy;
		info.itemList = new List<C_Item> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		return info;
	}

	/// <summary>
	/// Like the begin response, but with nextFloor and highestFloor instead of the current floor.
	/// </summary>
	public static C_EndSecretPlaceResponse S2C_BuildEndSecretPlaceResponse(EndSecretPlaceFightResponseProto proto){
		C_EndSecretPlaceResponse info = new C_EndSecretPlaceResponse ();
		info.result = proto.result;
		info.nextFloor = proto.nextFloor;
		info.energy = proto.energy;
		info.itemList = new List<C_Item> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		info.highestFloor = proto.highestFloor;
		return info;
	}

	/// <summary>
	/// Only the result and the remaining battle times.
	/// </summary>
	public static C_ResetResponse S2C_BuildResetResponse(ResetResponseProto proto){
		C_ResetResponse info = new C_ResetResponse ();
		info.result = proto.result;
		info.battleTimes = proto.battleTimes;
		return info;
	}

	/// <summary>
	/// The auto climb start reports both the highest and the next floor, along with the energy and
	/// items.
	/// </summary>
	public static C_BeginAutoUpResponse S2C_BuildBeginAutoUpResponse(BeginAutoUpResponseProto proto){
		C_BeginAutoUpResponse info = new C_BeginAutoUpResponse ();
		info.result = proto.result;
		info.highestFloor = proto.highestFloor;
		info.energy = proto.energy;
		info.itemList = new List<C_Item> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		info.nextFloor = proto.nextFloor;
		return info;
	}

	/// <summary>
	/// Auto climb end; the item mapping matches the other floor responses.
	/// </summary>
	public static C_EndAutoUpResponse S2C_BuildEndAutoUpResponse(EndAutoUpResponseProto proto){
		C_EndAutoUpResponse info = new C_EndAutoUpResponse ();
		info.result = proto.result;
		info.energy = proto.energy;
		info.itemList = new List<C_Item> ();
		for (int i = 0; i < proto.items.Count; i++) {
			info.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		info.nextFloor = proto.nextFloor;
		return info;
	}

	/// <summary>
	/// The rank type and position are copied, and the ranked value is combined from valueBig and
	/// value.
	/// </summary>
	public static C_RankChange S2C_BuildRankChange(RankPersonProto proto){
		C_RankChange info = new C_RankChange ();
		info.type = proto.type;
		info.rank = proto.rank;
		info.value = HelperTools.ConstructBigDecimal(proto.valueBig, proto.value);
		return info;
	}
}
