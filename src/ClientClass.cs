/*
 * Converts server-sent lanmetia protocol messages into the client's own C_ structures for scuffle,
 * hegemony, treasure, raid boss, raid PvP, stamina, handbook, analytics, wish, retinue, talent,
 * card draw and arena replies. Each builder is a static method that makes a new client object and
 * copies the message fields across. For repeated fields, a builder walks the message list and
 * hands each element to the matching element builder, so list builders call item builders of this
 * same class. The methods keep no state of their own, though the hegemony status builder reads the
 * current local time from GameTimeManager. Two builders fill their payload only when the result
 * code is 0, and the handbook builder unpacks two byte arrays into bit arrays through a private
 * helper.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class ClientClass {
    /// <summary>
    /// Copies the rank type, then turns each entry of the message list into a client rank entry
    /// through S2C_Build_ScuffleContWinRankInfo, keeping the server's order; an empty message list
    /// adds nothing.
    /// </summary>
    public static C_ScuffleContWinRankList S2C_Build_ScuffleContWinRankList(lanmetia.ScuffleContWinRankListProto proto) {
        C_ScuffleContWinRankList structure = new C_ScuffleContWinRankList();
        structure.RankType = proto.rankType;
        for(int i=0; i<proto.list.Count; i++) {
            structure.List.Add( S2C_Build_ScuffleContWinRankInfo(proto.list[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Copies one stage's id and win score rate; S2C_Build_ScuffleStageOption calls this once per
    /// stage entry.
    /// </summary>
    public static C_ScuffleStageBriefInfo S2C_Build_ScuffleStageBriefInfo(lanmetia.ScuffleStageBriefInfoProto proto) {
        C_ScuffleStageBriefInfo structure = new C_ScuffleStageBriefInfo();
        structure.StageID = proto.stageId;
        structure.WinScoreRate = proto.winScoreRate;
        return structure;
    }

    /// <summary>
    /// Builds the scuffle stage choice from the group id, the current and maximum win streak
    /// counts, and one brief stage entry per message stage, in message order.
    /// </summary>
    public static C_ScuffleStageOption S2C_Build_ScuffleStageOption(lanmetia.ScuffleStageOptionProto proto) {
        C_ScuffleStageOption structure = new C_ScuffleStageOption();
        structure.GroupID = proto.groupId;
        structure.ContWinNum = proto.contWinNum;
        structure.MaxContWinNum = proto.maxContWinNum;
        for(int i=0; i<proto.stageList.Count; i++) {
            structure.StageList.Add( S2C_Build_ScuffleStageBriefInfo(proto.stageList[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Carries only the new current and maximum win streak values, with no stage list.
    /// </summary>
    public static C_ScuffleContWinChange S2C_Build_ScuffleContWinChange(lanmetia.ScuffleContWinChangeProto proto) {
        C_ScuffleContWinChange structure = new C_ScuffleContWinChange();
        structure.ContWinNum = proto.contWinNum;
        structure.MaxContWinNum = proto.maxContWinNum;
        return structure;
    }

    /// <summary>
    /// Pairs the win streak count with its reward, which S2C_Build_Reward converts from the nested
    /// reward message.
    /// </summary>
    public static C_ScuffleContWinReward S2C_Build_ScuffleContWinReward(lanmetia.ScuffleContWinRewardProto proto) {
        C_ScuffleContWinReward structure = new C_ScuffleContWinReward();
        structure.ContWinNum = proto.contWinNum;
        structure.ContWinReward = S2C_Build_Reward(proto.contWinReward);
        return structure;
    }

    /// <summary>
    /// Copies one kingdom rank row; the honour values are appended to the client's Honours list
    /// with AddRange, so the message list itself is not kept.
    /// </summary>
    public static C_HegemonyKingdomRankInfo S2C_Build_HegemonyKingdomRankInfo(lanmetia.HegemonyKingdomRankInfoProto proto) {
        C_HegemonyKingdomRankInfo structure = new C_HegemonyKingdomRankInfo();
        structure.Rank = proto.rank;
        structure.PlayerID = proto.playerId;
        structure.PlayerName = proto.playerName;
        structure.PlayerLevel = proto.playerLevel;
        structure.PlayerIcon = proto.playerIcon;
        structure.Relation = proto.relation;
        structure.Land = proto.land;
        structure.Honours.AddRange(proto.honours);
        return structure;
    }

    /// <summary>
    /// Has the same shape as the other rank lists: the rank type plus one
    /// S2C_Build_HegemonyKingdomRankInfo entry per message row.
    /// </summary>
    public static C_HegemonyKingdomRankList S2C_Build_HegemonyKingdomRankList(lanmetia.HegemonyKingdomRankListProto proto) {
        C_HegemonyKingdomRankList structure = new C_HegemonyKingdomRankList();
        structure.RankType = proto.rankType;
        for(int i=0; i<proto.list.Count; i++) {
            structure.List.Add( S2C_Build_HegemonyKingdomRankInfo(proto.list[i]) );
        }
        return structure;
    }

    /// <summary>
    /// The result code is copied first and decides how much else is read. For any nonzero result
    /// only Result is set and every other field keeps its default, while 0 fills the full status.
    /// </summary>
    public static C_HegemonyEventStatus S2C_Build_HegemonyEventStatus(lanmetia.HegemonyEventStatusProto proto) {
        C_HegemonyEventStatus structure = new C_HegemonyEventStatus();
        structure.Result = proto.result;
        if (structure.Result == 0)
        {
            structure.Level = proto.level;
            structure.LastLevel = proto.lastLevel;
            structure.Land = proto.land;
            structure.Tax = proto.tax;
            structure.DefendFormationId = proto.defendFormationId;
            // ProtectEndTime and NextGetTaxTime take protectTime and nextPermitGetTaxTime exactly
            // as received, with no conversion.
            structure.ProtectEndTime = proto.protectTime;
            structure.LandGrowValue = proto.landGrowValue;
            structure.TaxRate = proto.taxRate;
            structure.MaxTax = proto.maxTax;
            structure.NextGetTaxTime = proto.nextPermitGetTaxTime;
            structure.NextLevelRequireLandNum = proto.nextLevelRequireLandNum;
            // RefreshTime is set 15000 ahead of the current GameTimeManager.instance.Local_MS
            // reading, so with Local_MS at 200000 it becomes 215000; it is computed when the
            // message is built, not when it is shown.
            structure.RefreshTime = GameTimeManager.instance.Local_MS + 15000;
            // On a success result proto.opponent is dereferenced with no null check, so the
            // message must carry the nested opponent list; each opponent is converted through
            // S2C_Build_HegemonyOpponent.
            for(int i=0; i < proto.opponent.list.Count; i++) {
                structure.OpponentList.Add( S2C_Build_HegemonyOpponent(proto.opponent.list[i]) );
            }
        }
        return structure;
    }

    /// <summary>
    /// Copies one opponent's identity, level, icon, nobility level, land, tax, kingdom rank and
    /// stage id; both the status builder and the standalone opponent list builder use it.
    /// </summary>
    public static C_HegemonyOpponent S2C_Build_HegemonyOpponent(lanmetia.HegemonyOpponentProto proto) {
        C_HegemonyOpponent structure = new C_HegemonyOpponent();
        structure.PlayerId = proto.playerId;
        structure.PlayerName = proto.playerName;
        structure.PlayerLevel = proto.playerLevel;
        structure.PlayerIcon = proto.playerIcon;
        structure.NobilityLevel = proto.nobilityLevel;
        structure.Land = proto.land;
        structure.Tax = proto.tax;
        structure.KingdomRank = proto.kingdomRank;
        structure.StageID = proto.stageId;
        return structure;
    }

    /// <summary>
    /// Unlike the status builder, this one tolerates a missing list: when proto.list is null the
    /// loop is skipped and no opponents are added.
    /// </summary>
    public static C_HegemonyOpponentList S2C_Build_HegemonyOpponentList(lanmetia.HegemonyOpponentListProto proto) {
        C_HegemonyOpponentList structure = new C_HegemonyOpponentList();
        if (proto.list != null)
        {
            for (int i = 0; i < proto.list.Count; ++i)
            {
                structure.List.Add(S2C_Build_HegemonyOpponent(proto.list[i]));
            }
        }
        return structure;
    }

    /// <summary>
    /// Copies the values for the newly reached nobility level, together with the land requirement
    /// of the level after it.
    /// </summary>
    public static C_HegemonyNobilityLevelUp S2C_Build_HegemonyNobilityLevelUp(lanmetia.HegemonyNobilityLevelUpProto proto) {
        C_HegemonyNobilityLevelUp structure = new C_HegemonyNobilityLevelUp();
        structure.NewLevel = proto.newLevel;
        structure.NewLevelLandGrow = proto.newLevelLandGrow;
        structure.NewLevelTaxRate = proto.newLevelTaxRate;
        structure.NextLevelRequireLandNum = proto.nextLevelRequireLandNum;
        structure.NewLevelMaxTax = proto.newLevelMaxTax;
        return structure;
    }

    /// <summary>
    /// Copies one attack entry: who attacked, the attack type, its result, the value lost and when
    /// it happened.
    /// </summary>
    public static C_HegemonyAttackRecord S2C_Build_HegemonyAttackRecord(lanmetia.HegemonyAttackRecordProto proto) {
        C_HegemonyAttackRecord structure = new C_HegemonyAttackRecord();
        structure.AttackerId = proto.attackerId;
        structure.AttackerName = proto.attackerName;
        structure.AttackType = proto.attackType;
        structure.Result = proto.result;
        structure.LoseValue = proto.loseValue;
        structure.AttackTime = proto.attackTime;
        return structure;
    }

    /// <summary>
    /// Converts every history entry in message order through S2C_Build_HegemonyAttackRecord.
    /// </summary>
    public static C_HegemonyAttackHistory S2C_Build_HegemonyAttackHistory(lanmetia.HegemonyAttackHistoryProto proto) {
        C_HegemonyAttackHistory structure = new C_HegemonyAttackHistory();
        for(int i=0; i < proto.histories.Count; i++) {
            structure.List.Add( S2C_Build_HegemonyAttackRecord(proto.histories[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Copies the four score parts as sent; Type is not read from the message and is always set to
    /// 0 here.
    /// </summary>
    public static C_HegemonyScoreStatistic S2C_Build_HegemonyScoreStatistic(lanmetia.HegemonyScoreStatisticProto proto) {
        C_HegemonyScoreStatistic structure = new C_HegemonyScoreStatistic();
        structure.BaseScore = proto.baseScore;
        structure.BeatScore = proto.beatScore;
        structure.BeatLevel = proto.beatLevel;
        structure.TotalScore = proto.totalScore;
        structure.Type = 0;
        return structure;
    }

    /// <summary>
    /// Copies one treasure stage's stage, map and race ids plus its special event value.
    /// </summary>
    public static C_TreasureStageBriefInfo S2C_Build_TreasureStageBriefInfo(lanmetia.TreasureStageBriefInfoProto proto) {
        C_TreasureStageBriefInfo structure = new C_TreasureStageBriefInfo();
        structure.StageId = proto.stageId;
        structure.MapId = proto.mapId;
        structure.RaceId = proto.raceId;
        structure.SpecialEvent = proto.specialEvent;
        return structure;
    }

    /// <summary>
    /// The three integer lists are copied element by element into separate client lists and are not
    /// checked against each other, so index i of TreasureLevel, PieceNum and PieceMaxNum lines up
    /// only if the server sent them that way.
    /// </summary>
    public static C_TreasureStageOption S2C_Build_TreasureStageOption(lanmetia.TreasureStageOptionProto proto) {
        C_TreasureStageOption structure = new C_TreasureStageOption();
        structure.HunterLevel = proto.hunterLevel;
        for(int i=0; i<proto.treasureLevel.Count; i++) {
            structure.TreasureLevel.Add( proto.treasureLevel[i] );
        }
        for(int i=0; i<proto.pieceNum.Count; i++) {
            structure.PieceNum.Add( proto.pieceNum[i] );
        }
        for(int i=0; i<proto.pieceMaxNum.Count; i++) {
            structure.PieceMaxNum.Add( proto.pieceMaxNum[i] );
        }
        // Stage entries come last and go through S2C_Build_TreasureStageBriefInfo one by one.
        for(int i=0; i<proto.stageList.Count; i++) {
            structure.StageList.Add( S2C_Build_TreasureStageBriefInfo(proto.stageList[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Copies one total-level rank row, appending the honour values into the client's Honours list.
    /// </summary>
    public static C_TreasureTotalLevelRankInfo S2C_Build_TreasureTotalLevelRankInfo(lanmetia.TreasureTotalLevelRankInfoProto proto) {
        C_TreasureTotalLevelRankInfo structure = new C_TreasureTotalLevelRankInfo();
        structure.PlayerID = proto.playerId;
        structure.PlayerName = proto.playerName;
        structure.PlayerLevel = proto.playerLevel;
        structure.PlayerIcon = proto.playerIcon;
        structure.Rank = proto.rank;
        structure.Relation = proto.relation;
        structure.TotalLevel = proto.totalLevel;
        structure.Honours.AddRange(proto.honours);
        return structure;
    }

    /// <summary>
    /// Builds the rank type plus one converted row per message entry, kept in server order.
    /// </summary>
    public static C_TreasureTotalLevelRankList S2C_Build_TreasureTotalLevelRankList(lanmetia.TreasureTotalLevelRankListProto proto) {
        C_TreasureTotalLevelRankList structure = new C_TreasureTotalLevelRankList();
        structure.RankType = proto.rankType;
        for(int i=0; i<proto.list.Count; i++) {
            structure.List.Add( S2C_Build_TreasureTotalLevelRankInfo(proto.list[i]) );
        }
        return structure;
    }

    /// <summary>
    /// The client type uses lower-case fields here; race id, level, current piece count and piece
    /// cap are copied directly.
    /// </summary>
    public static C_TreasureTreasureLevelPieceNumChange S2C_Build_TreasureTreasureLevelPieceNumChange(lanmetia.TreasureTreasureLevelPieceNumChangeProto proto) {
        C_TreasureTreasureLevelPieceNumChange structure = new C_TreasureTreasureLevelPieceNumChange();
        structure.raceId = proto.raceId;
        structure.level = proto.level;
        structure.pieceNum = proto.pieceNum;
        structure.maxPieceNum = proto.maxPieceNum;
        return structure;
    }

    /// <summary>
    /// Copies the treasure rank together with the hunter's new level.
    /// </summary>
    public static C_TreasureHunterLevelChange S2C_Build_TreasureHunterLevelChange(lanmetia.TreasureHunterLevelChangeProto proto) {
        C_TreasureHunterLevelChange structure = new C_TreasureHunterLevelChange();
        structure.TreasureRank = proto.treasureRank;
        structure.NewLevel = proto.newLevel;
        return structure;
    }

    /// <summary>
    /// Unlike the hegemony statistic, type is read from the message rather than fixed.
    /// </summary>
    public static C_TreasureScoreStatistic S2C_Build_TreasureScoreStatistic(lanmetia.TreasureScoreStatisticProto proto) {
        C_TreasureScoreStatistic structure = new C_TreasureScoreStatistic();
        structure.baseScore = proto.baseScore;
        structure.eventX = proto.eventX;
        structure.raceLevel = proto.raceLevel;
        structure.totalScore = proto.totalScore;
        structure.type = proto.type;
        return structure;
    }

    /// <summary>
    /// Copies one raid boss kill rank row, including the kill score and the honour list.
    /// </summary>
    public static C_RaidbossKillRankInfo S2C_Build_RaidbossKillRankInfo(lanmetia.RaidbossKillRankInfoProto proto) {
        C_RaidbossKillRankInfo structure = new C_RaidbossKillRankInfo();
        structure.PlayerID = proto.playerId;
        structure.PlayerName = proto.playerName;
        structure.PlayerLevel = proto.playerLevel;
        structure.PlayerIcon = proto.playerIcon;
        structure.Rank = proto.rank;
        structure.Relation = proto.relation;
        structure.KillScore = proto.killScore;
        structure.Honours.AddRange(proto.honours);
        return structure;
    }

    /// <summary>
    /// Builds the raid boss rank list from the message rows through S2C_Build_RaidbossKillRankInfo.
    /// </summary>
    public static C_RaidbossKillRankList S2C_Build_RaidbossKillRankList(lanmetia.RaidbossKillRankListProto proto) {
        C_RaidbossKillRankList structure = new C_RaidbossKillRankList();
        structure.RankType = proto.rankType;
        for(int i=0; i<proto.list.Count; i++) {
            structure.List.Add( S2C_Build_RaidbossKillRankInfo(proto.list[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Copies each score component and multiplier as sent; MvpNum is read from the message field
    /// mvpNumber, and TotalScore is copied rather than derived from the other parts.
    /// </summary>
    public static C_RaidbossScoreStatistic S2C_Build_RaidbossScoreStatistic(lanmetia.RaidbossScoreStatisticProto proto) {
        C_RaidbossScoreStatistic structure = new C_RaidbossScoreStatistic();
        structure.DamageScore = proto.damageScore;
        structure.AttackScore = proto.attackScore;
        structure.FriendX = proto.friendX;
        structure.ComradeX = proto.comradeX;
        structure.ComboNum = proto.comboNum;
        structure.ComboX = proto.comboX;
        structure.MvpNum = proto.mvpNumber;
        structure.MvpX = proto.mvpX;
        structure.TotalScore = proto.totalScore;
        return structure;
    }

    /// <summary>
    /// Copies one raid PvP streak rank row; groupLevel is set after the honours are appended, and
    /// since they are separate fields the order has no effect.
    /// </summary>
    public static C_RaidpvpMaxContWinRankInfo S2C_Build_RaidpvpMaxContWinRankInfo(lanmetia.RaidpvpMaxContWinRankInfoProto proto) {
        C_RaidpvpMaxContWinRankInfo structure = new C_RaidpvpMaxContWinRankInfo();
        structure.PlayerID = proto.playerId;
        structure.PlayerName = proto.playerName;
        structure.PlayerLevel = proto.playerLevel;
        structure.PlayerIcon = proto.playerIcon;
        structure.Rank = proto.rank;
        structure.Relation = proto.relation;
        structure.MaxContWin = proto.maxContWin;
        structure.Honours.AddRange(proto.honours);
        structure.groupLevel = proto.groupLevel;
        return structure;
    }

    /// <summary>
    /// Builds the rank type plus one converted streak row per message entry.
    /// </summary>
    public static C_RaidpvpMaxContWinRankList S2C_Build_RaidpvpMaxContWinRankList(lanmetia.RaidpvpMaxContWinRankListProto proto) {
        C_RaidpvpMaxContWinRankList structure = new C_RaidpvpMaxContWinRankList();
        structure.RankType = proto.rankType;
        for(int i=0; i<proto.list.Count; i++) {
            structure.List.Add( S2C_Build_RaidpvpMaxContWinRankInfo(proto.list[i]) );
        }
        return structure;
    }

    /// <summary>
    /// Copies the score, combo count and multiplier, total and group multiplier as sent; the total
    /// is not recomputed from the parts.
    /// </summary>
    public static C_RaidpvpScoreStatistic S2C_Build_RaidpvpScoreStatistic(lanmetia.RaidpvpScoreStatisticProto proto) {
        C_RaidpvpScoreStatistic structure = new C_RaidpvpScoreStatistic();
        structure.Score = proto.score;
        structure.ComboNum = proto.comboNum;
        structure.ComboX = proto.comboX;
        structure.TotalScore = proto.totalScore;
        structure.groupX = proto.groupX;
        return structure;
    }

    /// <summary>
    /// Copies the stamina value, the time of its last use and the reason code for the change.
    /// </summary>
    public static C_StaminaChange S2C_Build_StaminaChange(lanmetia.StaminaChangeProto proto) {
        C_StaminaChange structure = new C_StaminaChange();
        structure.Stamina = proto.stamina;
        structure.LastStaminaUseTime = proto.lastStaminaUseTime;
        structure.Reason = proto.reason;
        return structure;
    }

    /// <summary>
    /// Works like the stamina builder but for energy, and has no reason field.
    /// </summary>
    public static C_EnergyChange S2C_Build_EnergyChange(lanmetia.EnergyChangeProto proto) {
        C_EnergyChange structure = new C_EnergyChange();
        structure.Energy = proto.energy;
        structure.LastEnergyUseTime = proto.lastEnergyUseTime;
        return structure;
    }

    /// <summary>
    /// Both handbook bit sets are unpacked by FromByteArray, so each client BitArray has 1024
    /// entries whatever length the message sent.
    /// </summary>
    public static C_Handbook S2C_Build_Handbook(lanmetia.HandBookProto proto) {
        C_Handbook structure = new C_Handbook();
        structure.BitArray1 = FromByteArray(proto.bitSet1);
        structure.BitArray2 = FromByteArray(proto.bitSet2);
        return structure;
    }

    /// <summary>
    /// Unpacks bytes into a fixed 1024-bit array, with the last byte holding the lowest bits: bit i
    /// reads byte (Length - i/8 - 1) at position i%8. For {0x01, 0x80}, i=7 reads bytes[1] with
    /// mask 0x80 and sets bit 7, and i=8 reads bytes[0] with mask 0x01 and sets bit 8. An array
    /// longer than 128 bytes reaches an index past 1023 and Set throws, a null array throws on
    /// Length, and a shorter array leaves the higher bits false.
    /// </summary>
    private static System.Collections.BitArray FromByteArray (byte[] bytes) {
        var bits = new System.Collections.BitArray(8 * 128);
        for (int i = 0; i < bytes.Length * 8; i++) 
        {
            // The shift binds tighter than the &, so this tests bytes[...] & (1 << (i % 8)); the
            // masked value is at most 0x80 as an int, so > 0 means that bit is set.
            if ((bytes[bytes.Length - i / 8 - 1] & 1 << (i % 8)) > 0) 
            {
                bits.Set(i, true);
            }
        }
        return bits;
    }

    /// <summary>
    /// Copies the reward amount and reason for the analytics reward event.
    /// </summary>
    public static C_TalkingDataOnReward S2C_Build_TalkingDataOnReward(lanmetia.TalkingDataOnRewardProto proto){
        var result=new C_TalkingDataOnReward();
        result.amount=proto.amount;
        result.reason=proto.reason;
        return result;
    }
    
    
    /// <summary>
    /// Copies the item, count and price for an analytics purchase event.
    /// </summary>
    public static C_TalkingDataOnPurchase S2C_BuildTalkingDataOnPurchase(lanmetia.TalkingDataOnPurchaseProto proto){
        var result=new C_TalkingDataOnPurchase();
        result.item=proto.item;
        result.itemNumber=proto.itemNumber;
        result.price=proto.price;
        return result;
    }
    
    
    /// <summary>
    /// Carries only the order id across.
    /// </summary>
    public static C_TalkingDataChargeSuccess S2C_BuildTalkingDataChargeSuccess(lanmetia.TalkingDataChargeSuccessProto proto){
        var result=new C_TalkingDataChargeSuccess();
        result.orderID=proto.orderId;
        return result;
    }
    
    /// <summary>
    /// Each parameter pair becomes one entry in a new dictionary, with the first string as the key
    /// and the second as the value. A repeated key makes Dictionary.Add throw ArgumentException, so
    /// the parameter names in one message must be unique.
    /// </summary>
    public static C_TalkingDataOnEvent S2C_BuildTalkingDataOnEvent(lanmetia.TalkingDataOnEventProto proto){
        var result=new C_TalkingDataOnEvent();
        result.actionID=proto.actionId;
        result.dic=new Dictionary<string, object>();
        for(int i=0;i<proto.parameters.Count;i++){
            var e = S2C_BuildStringString(proto.parameters[i]);
            result.dic.Add(e.stringValue1, e.stringValue2);
        }
        return result;
    }
    
    /// <summary>
    /// Copies the counters, then splits each pair in newItemRank into two parallel lists: intValue1
    /// goes to newItemIDList and intValue2 to newItemRankList. For example, pairs (5,1) and (9,2)
    /// give ids [5,9] and ranks [1,2] at matching indexes.
    /// </summary>
    public static C_WishResponse S2C_BuildWishResponse(lanmetia.WishResponseProto proto){
        var result=new C_WishResponse();
        result.result=proto.result;
        result.itemID=proto.itemId;
        result.stone=proto.stone;
        result.diamond=proto.diamond;
        result.itemTimes=proto.itemTimes;
        result.chargeTimes=proto.chargeTimes;
        result.itemTotalTimes= proto.itemTotalTimes;
        result.newItemIDList=new List<int>();
        result.newItemRankList=new List<int>();
        for(int i=0;i<proto.newItemRank.Count;i++){
            result.newItemIDList.Add(proto.newItemRank[i].intValue1);
            result.newItemRankList.Add(proto.newItemRank[i].intValue2);
        }
        return result;
    }
    
    /// <summary>
    /// Returns a plain list rather than a wrapper type, with one converted detail per message entry
    /// in order.
    /// </summary>
    public static List<C_WishRankDetail> S2C_BuildWishRankDetailList(lanmetia.WishRankProto proto){
        var result=new List<C_WishRankDetail>();
        for(int i=0;i<proto.detail.Count;i++){
            var e = S2C_BuildWishRankDetail(proto.detail[i]);
            result.Add(e);
        }
        return result;
    }
    
    /// <summary>
    /// totalServerWishedTimes is read from the message field itemNum, while myNum is copied
    /// unchanged.
    /// </summary>
    public static C_WishRankDetail S2C_BuildWishRankDetail(lanmetia.WishRankDetailProto proto){
        var result=new C_WishRankDetail();
        result.rank=proto.rank;
        result.itemID=proto.itemId;
        result.totalServerWishedTimes=proto.itemNum;
        result.myNum=proto.myNum;
        return result;
    }
    
    /// <summary>
    /// Copies the reply, then copies talentIds and ownedTalentIds into fresh lists, so adding to or
    /// removing from the client lists leaves the message lists as they were.
    /// </summary>
    public static C_RuleLevelResponse S2C_BuildRuleLevelResponse(lanmetia.RuleUpLevelResponseProto proto){
        var result=new C_RuleLevelResponse();
        result.result=proto.result;
        result.rule=proto.rule;
        result.manner=proto.manner;
        result.level=proto.level;
        result.talentIdList=new List<int>();
        result.talentIdList.AddRange(proto.talentIds);
        result.status=proto.status;
        result.ownedTalentedIdList=new List<int>();
        result.ownedTalentedIdList.AddRange(proto.ownedTalentIds);
        return result;
    }
     
    /// <summary>
    /// Copies only the result code and the new level.
    /// </summary>
    public static C_RealmUpResponse S2C_BuildRealmUpResponse(lanmetia.RealmUpLevelResponseProto proto)
    {
        var result = new C_RealmUpResponse();
        result.result = proto.result;
        result.level = proto.level;
        return result;
    }
    
    /// <summary>
    /// Copies the result, the retinue id and the myRetinueId it was paired with.
    /// </summary>
    public static C_RetinueMyRetinueOnResponse S2C_BuildRetinueMyRetinueOn(lanmetia.RetinueMyRetinueOnResponse proto)
    {
        var result=new C_RetinueMyRetinueOnResponse();
        result.result=proto.result;
        result.id=proto.id;
        result.myRetinueId=proto.myRetinueId;
        return result;
    }
    
    public static C_RetinueMyRetinueOffResponse S2C_BuildRetinueMyRetinueOff(lanmetia.RetinueMyRetinueOffResponse proto)
    {
        var result=new C_RetinueMyRetinueOffResponse();
        result.result=proto.result;
        result.id=proto.id;
        return result;
    }
    
    /// <summary>
    /// Has the same shape as the retinue-on reply, but carries myWeaponId instead.
    /// </summary>
    public static C_RetinueMyWeaponOnResponse S2C_BuildRetinueMyWeaponOn(lanmetia.RetinueMyWeaponOnResponse proto)
    {
        var result=new C_RetinueMyWeaponOnResponse();
        result.result=proto.result;
        result.id=proto.id;
        result.myWeaponId=proto.myWeaponId;
        return result;
    }
    
    public static C_RetinueMyWeaponOffResponse S2C_BuildRetinueMyWeaponOff(lanmetia.RetinueMyWeaponOffResponse proto)
    {
        var result=new C_RetinueMyWeaponOffResponse();
        result.result=proto.result;
        result.id=proto.id;
        return result;
    }
    
    /// <summary>
    /// Four overloads build the same C_RetinueChange type from different replies, and each sets -1
    /// in whichever of level, rank and raise its message does not carry. This rank-up form keeps
    /// rank and also builds newRuneAbility.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueRankUpResponseProto proto)
    {
        var result=new C_RetinueChange();
        result.id=proto.id;
        result.level=-1;
        result.rank=proto.rank;
        result.raise=-1;
        result.result=proto.result;
        result.newRuneAbility = new C_WeaponAbility();
        // Each stat is made by HelperTools.ConstructBigDecimal from the message's Big field and
        // its plain counterpart, passed in that order.
        result.newRuneAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig,proto.hp);
        result.newRuneAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig,proto.clickDamage);
        result.newRuneAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig,proto.reduceDamage);
        result.newRuneAbility.dps =  HelperTools.ConstructBigDecimal(proto.secondDamageBig,proto.secondDamage);
        result.newRuneAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig,proto.recoverHp);             
        result.newRuneAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig,proto.CriX);         
        result.newRuneAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig,proto.CriDamage);      
        result.newRuneAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig,proto.blockX);        
        result.newRuneAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig,proto.blockDamage);         
        return result;
    }
    
    /// <summary>
    /// In the star-up form, raise takes retinueStar and deltaRaise takes the star field, while
    /// level and rank are -1.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueStarUpResponseProto proto)
    {
        var result=new C_RetinueChange();
        result.id=proto.id;
        result.level=-1;
        result.rank=-1;
        result.raise=proto.retinueStar;
        result.result=proto.result;
        result.deltaRaise=proto.star;
        return result;
    }
    
    /// <summary>
    /// In the level-up form only level carries a value; rank and raise are -1 and no ability is
    /// built.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueLevelUpResponseProto proto)
    {
        var result=new C_RetinueChange();
        result.id=proto.id;
        result.level=proto.level;
        result.rank=-1;
        result.raise=-1;
        result.result=proto.result;
        return result;
    }
    
    /// <summary>
    /// In the awake form the id comes from retinueId, level, rank and raise are all -1, and the
    /// awake level and branch id are copied.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueAwakeChangeProto proto)
    {
        var result=new C_RetinueChange();
        result.id=proto.retinueId;
        result.level=-1;
        result.rank=-1;
        result.raise=-1;
        result.result=proto.result;
        result.retinueAwakeLevel = proto.retinueAwakeLevel;
        result.retinueAwakeBranchId = proto.retinueAwakeBranchId;
        return result;
    }
    
    /// <summary>
    /// Copies which hole was filled and which rune went into it, along with the result code.
    /// </summary>
    public static C_RetinueRunesInLay S2C_BuildRetinueRunesInLay(lanmetia.RetinueRunesInlayResponseProto proto)
    {
        var result=new C_RetinueRunesInLay();
        result.id=proto.id;
        result.runesHole=proto.runesHole;
        result.runesID=proto.runesId;
        result.result=proto.result;
        return result;
    }
    
    /// <summary>
    /// Copies both formation slots with their ids; the client field formatioin takes the message's
    /// formation.
    /// </summary>
    public static C_RetinueInBattleResponse S2C_BuildRetinueInBattleResponse(lanmetia.RetinueInBattleResponseProto proto)
    {
        var result=new C_RetinueInBattleResponse();
        result.result=proto.result;
        result.formatioin=proto.formation;
        result.id=proto.id;
        result.secondFormation=proto.secondFormation;
        result.secondID=proto.secondId;
        return result;
    }
    
    public static C_RetinueComposeResponse S2C_BuildRetinueCompose(lanmetia.RetinueComposeResponseProto proto)
    {
        var result=new C_RetinueComposeResponse();
        result.id=proto.id;
        result.result=proto.result;
        return result;
    }
    
    /// <summary>
    /// Copies the composed weapon id and the result code.
    /// </summary>
    public static C_WeaponComposeResult S2C_BuildWeaponComposeResult(lanmetia.WeaponComposeResultProto proto)
    {
        var result=new C_WeaponComposeResult();
        result.weaponID=proto.weaponId;
        result.result=proto.result;
        return result;
    }
    
    /// <summary>
    /// The message fields ruleId and rulemana map to runeID and runeMana, and num is copied as is.
    /// </summary>
    public static C_RuneComposeResult S2C_BuildRuneComposeResult(lanmetia.RuleComposeResultProto proto)
    {
        var result=new C_RuneComposeResult();
        result.runeID=proto.ruleId;
        result.num=proto.num;
        result.runeMana=proto.rulemana;
        result.result=proto.result;
        return result;
    }
    
    /// <summary>
    /// Creates a new list and adds one entry per message item, copying retinueId, lv as level, and
    /// exp; unlike most builders, it makes the entries inline instead of through a helper.
    /// </summary>
    public static C_RetinueExpChange S2C_BuildRetinueExpInfo(lanmetia.RetinueExpChangeProto proto)
    {
        var result=new C_RetinueExpChange();
        result.retinueExpInfoList=new List<C_RetinueExpInfo>();
        for(int i=0;i<proto.retinueExpInfoProto.Count;i++)
        {
            var add=new C_RetinueExpInfo();
            add.retinueID= proto.retinueExpInfoProto[i].retinueId;
            add.level=proto.retinueExpInfoProto[i].lv;
            add.exp = proto.retinueExpInfoProto[i].exp;
            result.retinueExpInfoList.Add(add);
        }
        return result;
    }
    
    /// <summary>
    /// Copies the six hole values 0 through 5 into six separate fields rather than a list.
    /// </summary>
    public static C_RetinueInLayOneKey S2C_BuildRetinueInLayOneKey(lanmetia.RetinueInlayOneKeyResponseProto proto)
    {
        var result=new C_RetinueInLayOneKey();
        result.id=proto.id;
        result.result=proto.result;
        result.runeHole0=proto.runesHole0;
        result.runeHole1=proto.runesHole1;
        result.runeHole2=proto.runesHole2;
        result.runeHole3=proto.runesHole3;
        result.runeHole4=proto.runesHole4;
        result.runeHole5=proto.runesHole5;
        return result;
    }
    
    /// <summary>
    /// Converts each reward through S2C_BuildDrawCardReward in message order; sureTimes is copied
    /// after the loop and does not depend on it.
    /// </summary>
    public static C_DrawCardResponse S2C_BuildDrawCardResponse(lanmetia.DrawCardResponseProto proto)
    {
        var result=new C_DrawCardResponse();
        result.result=proto.result;
        result.lastRecruitTime=proto.lastRecruitTime;
        result.freeRecruitTimes = proto.freeRecruitTimes;
        result.drawCardRewardList=new List<C_DrawCardReward>();
        for(int i=0;i<proto.reward.Count;i++)
        {
            var add=S2C_BuildDrawCardReward(proto.reward[i]);
            result.drawCardRewardList.Add(add);
        }
        result.sureTimes=proto.sureTimes;
        return result;
    }
    
    /// <summary>
    /// The message field num becomes amount, and isFragment becomes isFragMent.
    /// </summary>
    public static C_DrawCardReward S2C_BuildDrawCardReward(lanmetia.DrawCardRewardProto proto)
    {
        var result=new C_DrawCardReward();
        result.id=proto.id;
        result.type=proto.type;
        result.amount=proto.num;
        result.isFragMent=proto.isFragment;
        return result;
    }
    
    /// <summary>
    /// Converts each card bag entry through S2C_BuildCardBagDetail into a new list.
    /// </summary>
    public static C_EnterStoreResponse S2C_BuildEnterStoreResponse(lanmetia.EnterStoreResponseProto proto)
    {
        var result=new C_EnterStoreResponse();
        result.result=proto.result;
        result.cardBagDetailList=new List<C_CardBagDetail>();
        for(int i=0;i<proto.cardBag.Count;i++)
        {
            result.cardBagDetailList.Add(S2C_BuildCardBagDetail(proto.cardBag[i]));
        }
        return result;
    }
    
    /// <summary>
    /// Stores the message's talent value as recentTalentPt, along with the talent id and tab id.
    /// </summary>
    public static C_TalentCreateResponse S2C_BuildTalentCreateResponse(lanmetia.TalentCreateResponseProto proto)
    {
        var result=new C_TalentCreateResponse();
        result.result=proto.result;
        result.id=proto.id;
        result.recentTalentPt=proto.talent;
        result.tabID=proto.tabId;
        return result;
    }
      
    /// <summary>
    /// Copies the talent id, its new level, the remaining talent value and the tab id.
    /// </summary>
    public static C_TalentLevelUpResponse S2C_BuildTalentLevelUpResponse(lanmetia.TalentLevelupResponseProto proto)
    {
        var result=new C_TalentLevelUpResponse();
        result.result=proto.result;
        result.id=proto.id;
        result.level=proto.level;
        result.talent=proto.talent;
        result.tabID=proto.tabId;
        return result;
    }
     
    /// <summary>
    /// Copies each removed talent id into a new idList, then the talent total, the diamond count
    /// read from the field diamand, and the tab id.
    /// </summary>
    public static C_TalentRemoveResponse S2C_BuildTalentRemoveResponse(lanmetia.TalentRemoveResponseProto proto)
    {
        var result=new C_TalentRemoveResponse();
        result.result=proto.result;
        result.idList=new List<int>();
        for(int i=0;i<proto.id.Count;i++)
        {
            result.idList.Add(proto.id[i]);
        }
        result.talent=proto.talent;
        result.diamond=proto.diamand;
        result.tabID=proto.tabId;
        return result;
    }
    
    /// <summary>
    /// Copies the lock state for one talent on the given tab.
    /// </summary>
    public static C_TalentLockResponse S2C_BuildTalentLockResponse(lanmetia.TalentLockResponseProto proto)
    {
        var result=new C_TalentLockResponse();
        result.result=proto.result;
        result.id=proto.id;
        result.locked=proto.locked;
        result.tabID=proto.tabId;
        return result;
    }
    
    /// <summary>
    /// The battle fields, opponent list and both nested objects are filled only when the result is
    /// 0; opponentList, arenaBattleInfo and opponentInfo are not assigned otherwise. Gold and arena
    /// token are copied for every result, so a failure reply still carries them.
    /// </summary>
    public static C_StartArenaResponse S2C_BuildStartArenaResponse(lanmetia.StartArenaResponseProto proto)
    {
        var result = new C_StartArenaResponse();
        result.result = proto.result;
        if (result.result == 0)
        {
            result.opponentID = proto.opponentId;
            result.battleTimes = proto.battleTimes;
            result.isWin = proto.isWin;
            result.opponentRank = proto.opponentRank;
            result.rank = proto.rank;
            result.opponentList = new List<C_OpponentInfo>();
            for (int i = 0; i < proto.opponentList.Count; i++)
            {
                result.opponentList.Add(S2C_BuildOpponentInfo(proto.opponentList[i]));
            }
            // The nested battle info and the enemy opponent each go through their own builders;
            // enemyOpponent uses the same S2C_BuildOpponentInfo as the list entries.
            result.arenaBattleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo);
            result.opponentInfo = S2C_BuildOpponentInfo(proto.enemyOpponent);
        }
        result.gold = proto.gold;
        result.arenaToken = proto.arenatoken;
        return result;
    }
}
