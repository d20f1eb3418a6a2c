/*
 * Converts many server replies and broadcasts into client data classes. They cover boss
 * achievements, soul sealing, the black market with its pet hitting and capturing, tool upgrades,
 * social relations, player details, wanted bosses, the midnight reset, gift packs, guild bosses,
 * weapon enchanting and the guild shop. Each builder is a static method on the shared partial
 * ClientClass: it allocates a new result, copies fields and converts nested messages by calling
 * sibling builders. Large values arrive as a field pair, one with a Big suffix, and are merged by
 * HelperTools.ConstructBigDecimal. The builders hold no state, so the order of calls does not
 * matter.
 */
using System.Collections.Generic;
using lanmetia;
using UnityEngine;
public partial class ClientClass
{
    //构建领取成就返回信息的数据类
    public static C_BossAchievementGetRewardResponse S2C_BuildBossAchievementGetRewardResponse(BossAchievementGetRewardResponseProto proto)
    {
        C_BossAchievementGetRewardResponse resultClass = new C_BossAchievementGetRewardResponse();
        resultClass.result = proto.result;
        // Only identifiers, level and the result code are copied. No item list is built for this
        // reply.
        resultClass.rankID = proto.rankId;
        resultClass.bigStageID = proto.bigStageId;
        resultClass.level = proto.level;
        return resultClass;
    }

    //构建英魂封印响应的数据类
    public static C_FixSoulResponse S2C_Build_FixSoulResponseProto(FixSoulResponseProto proto)
    {
        C_FixSoulResponse resultClass = new C_FixSoulResponse();
        resultClass.result = proto.result;
        resultClass.soulLevel = proto.soulLevel;
        // soulPoint is stored under soulPt and the message id under soulID. soul and soulLevel
        // keep their names.
        resultClass.soulPt = proto.soulPoint;
        resultClass.soul = proto.soul;
        resultClass.soulID = proto.id;
        return resultClass;
    }

    //构建黑市刷新结果的数据类
    public static C_BlackMarketResponse S2C_Build_RefreshBlackMarketResponseProto(RefreshBlackMarketResponseProto proto)
    {
        C_BlackMarketResponse resultClass = new C_BlackMarketResponse();
        resultClass.result = proto.result;
        // A fresh C_BlackMarketInfo is attached even when the proto has none, so callers can read
        // blackMarket without a null check. In that case its counts and lists keep their defaults.
        resultClass.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket != null)
        {
            // The three counters are copied as sent; no client-side arithmetic is applied to them.
            resultClass.blackMarket.captureNum = proto.blackMarket.captureNum;
            resultClass.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            resultClass.blackMarket.hitNum = proto.blackMarket.hitNum;

            // Note the ID crossover: the entry's itemId becomes storeItemID and its id becomes
            // relatedItemID. The same mapping is repeated in the hit-pet and capture-pet builders
            // below, so any change to it has to be made in all three places.
            for(int i=0;i<proto.blackMarket.hitItems.Count;i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                storeItem.num = proto.blackMarket.hitItems[i].num;
                storeItem.type = proto.blackMarket.hitItems[i].type;
                storeItem.costType = proto.blackMarket.hitItems[i].costType;
                storeItem.cost = proto.blackMarket.hitItems[i].cost;
                // isSold is copied as sent, so sold entries remain in hitItemList marked as sold
                // rather than being dropped.
                storeItem.isSold = proto.blackMarket.hitItems[i].isSold;
                resultClass.blackMarket.hitItemList.Add(storeItem);
            }

            // Displayed items go through the identical mapping but land in showItemList, which
            // keeps hit entries and show entries apart.
            for(int i=0;i<proto.blackMarket.showItems.Count;i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.showItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.showItems[i].id;
                storeItem.num = proto.blackMarket.showItems[i].num;
                storeItem.type = proto.blackMarket.showItems[i].type;
                storeItem.costType = proto.blackMarket.showItems[i].costType;
                storeItem.cost = proto.blackMarket.showItems[i].cost;
                storeItem.isSold = proto.blackMarket.showItems[i].isSold;
                resultClass.blackMarket.showItemList.Add(storeItem);
            }
        }
        return resultClass;
    }

    //构建打宠物结果的数据类
    public static C_HitPotResponse S2C_Build_HitPotResponseProto(HitPotResponseProto proto)
    {
        C_HitPotResponse resultClass = new C_HitPotResponse();
        resultClass.result = proto.result;
        // showPlayerHitId and npcPotID are copied first. The black-market state is then rebuilt
        // from the reply exactly as in the refresh builder.
        resultClass.showPlayerHitId = proto.showPlayerHitId;
        resultClass.npcPotID = proto.npcPotId;
        // As in the refresh reply, blackMarket is never null on the result, even when the proto
        // lacks it.
        resultClass.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket != null)
        {
            // The counters and both item lists are filled from the reply here, not computed
            // locally.
            resultClass.blackMarket.captureNum = proto.blackMarket.captureNum;
            resultClass.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            resultClass.blackMarket.hitNum = proto.blackMarket.hitNum;

            for (int i = 0; i < proto.blackMarket.hitItems.Count; i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                storeItem.num = proto.blackMarket.hitItems[i].num;
                storeItem.type = proto.blackMarket.hitItems[i].type;
                storeItem.costType = proto.blackMarket.hitItems[i].costType;
                storeItem.cost = proto.blackMarket.hitItems[i].cost;
                storeItem.isSold = proto.blackMarket.hitItems[i].isSold;
                resultClass.blackMarket.hitItemList.Add(storeItem);
            }

            for (int i = 0; i < proto.blackMarket.showItems.Count; i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.showItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.showItems[i].id;
                storeItem.num = proto.blackMarket.showItems[i].num;
                storeItem.type = proto.blackMarket.showItems[i].type;
                storeItem.costType = proto.blackMarket.showItems[i].costType;
                storeItem.cost = proto.blackMarket.showItems[i].cost;
                storeItem.isSold = proto.blackMarket.showItems[i].isSold;
                resultClass.blackMarket.showItemList.Add(storeItem);
            }
        }
        return resultClass;
    }

    //构建击飞宠物结果的数据类
    public static C_CapturePotResponse S2C_Build_CapturePotResponseProto(CapturePotResponseProto proto)
    {
        C_CapturePotResponse resultClass = new C_CapturePotResponse();
        resultClass.result = proto.result;
        resultClass.showCaptureId = proto.showCaptureId;
        // Capturing also returns the full black-market state. Only the result code and
        // showCaptureId differ from the hit reply.
        resultClass.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket != null)
        {
            resultClass.blackMarket.captureNum = proto.blackMarket.captureNum;
            resultClass.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            resultClass.blackMarket.hitNum = proto.blackMarket.hitNum;

            for (int i = 0; i < proto.blackMarket.hitItems.Count; i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                storeItem.num = proto.blackMarket.hitItems[i].num;
                storeItem.type = proto.blackMarket.hitItems[i].type;
                storeItem.costType = proto.blackMarket.hitItems[i].costType;
                storeItem.cost = proto.blackMarket.hitItems[i].cost;
                storeItem.isSold = proto.blackMarket.hitItems[i].isSold;
                resultClass.blackMarket.hitItemList.Add(storeItem);
            }

            for (int i = 0; i < proto.blackMarket.showItems.Count; i++)
            {
                C_SecretStoreItem storeItem = new C_SecretStoreItem();
                storeItem.storeItemID = proto.blackMarket.showItems[i].itemId;
                storeItem.relatedItemID = proto.blackMarket.showItems[i].id;
                storeItem.num = proto.blackMarket.showItems[i].num;
                storeItem.type = proto.blackMarket.showItems[i].type;
                storeItem.costType = proto.blackMarket.showItems[i].costType;
                storeItem.cost = proto.blackMarket.showItems[i].cost;
                storeItem.isSold = proto.blackMarket.showItems[i].isSold;
                resultClass.blackMarket.showItemList.Add(storeItem);
            }
        }
        return resultClass;
    }

    //构建工具升级返回的数据类
    public static C_UpToolLevelResponse S2C_Build_UpToolLevelResponseProto(UpToolLevelResponseProto proto)
    {
        C_UpToolLevelResponse resultClass = new C_UpToolLevelResponse();
        resultClass.result = proto.result;
        // newToolLevel is taken as sent; there is no client-side increment.
        resultClass.toolType = proto.toolType;
        resultClass.newToolLevel = proto.newToolLevel;
        return resultClass;
    }

    //构建string环境下的通用string数据结构
    public static C_StringString S2C_BuildStringString(StringStringProto proto)
    {
        // A generic pair of strings, both copied without any parsing.
        C_StringString result = new C_StringString();
        result.stringValue1 = proto.stringValue1;
        result.stringValue2 = proto.stringValue2;
        return result;
    }

    //构建社交关系的数据类

    public static C_Relation S2C_Build_Relation(RelationProto proto)
    {
        C_Relation resultClass = new C_Relation();
        // Friends and incoming requests share one builder, S2C_Build_BriefPlayers, so both lists
        // have the same entry layout.
        resultClass.friends = S2C_Build_BriefPlayers(proto.friends);
        resultClass.beFriendRequests = S2C_Build_BriefPlayers(proto.beFriendRequests);
        // The proto's removeComradeTimeLeft is stored as removeComradeNumLeft.
        resultClass.removeComradeNumLeft = proto.removeComradeTimeLeft;
        resultClass.friendNumLimit = proto.friendNumLimit;
        return resultClass;
    }

    public static C_BriefPlayers S2C_Build_BriefPlayers(BriefPlayersProto proto)
    {
        C_BriefPlayers resultClass = new C_BriefPlayers();
        // Players are appended to the players list of the new C_BriefPlayers, one per proto entry
        // in server order. With no entries, the result stays as constructed.
        for(int i=0;i<proto.players.Count;i++)
        {
            resultClass.players.Add(S2C_Build_BriefPlayer(proto.players[i]));
        }
        return resultClass;
    }

    public static C_BriefPlayer S2C_Build_BriefPlayer(BriefPlayerProto proto)
    {
        C_BriefPlayer resultClass = new C_BriefPlayer();
        resultClass.id = proto.id;
        resultClass.name = proto.name;
        resultClass.isMale = proto.isMale;
        resultClass.level = proto.level;
        resultClass.icon = proto.icon;
        resultClass.peakArenaGrade = proto.peakArenaGrade;
        // leaveTime, isFriend, inGame and tid are copied untouched.
        resultClass.leaveTime = proto.leaveTime;
        resultClass.isFriend = proto.isFriend;
        resultClass.inGame = proto.inGame;
        // The code is cast straight to RECOMMEND_TYPE. A C# enum cast does not check that the
        // value is a declared member, so an unknown code passes through as a raw number.
        resultClass.recommendType = (RECOMMEND_TYPE)proto.recommendType;
        resultClass.tid = proto.tid;
        // Battle power is rebuilt from the battlepowerBig and battlepower pair via
        // HelperTools.ConstructBigDecimal and stored as dps.
        resultClass.dps = HelperTools.ConstructBigDecimal(proto.battlepowerBig, proto.battlepower);
        return resultClass;

    }

    //构建好友详情消息的数据类
    public static C_PlayerDetailResponse S2C_Build_PlayerDetailResponse(FriendDetailResponseProto proto)
    {
        C_PlayerDetailResponse resultClass = new C_PlayerDetailResponse();
        resultClass.result = proto.result;
        // The detail itself is built by S2C_Build_PlayerDetail below; this wrapper only adds the
        // result code.
        resultClass.player = S2C_Build_PlayerDetail(proto.detail);
        return resultClass;
    }

    public static C_PlayerDetail S2C_Build_PlayerDetail(FriendDetailProto proto)
    {
        C_PlayerDetail resultClass = new C_PlayerDetail();
        resultClass.id= proto.id;

        resultClass.name = proto.name;
        resultClass.isMale = proto.isMale;
        resultClass.level = proto.level;
        resultClass.reborns = proto.reborns;
        resultClass.icon = proto.icon;
        resultClass.peakArenaGrade = proto.peakArenaGrade;
        resultClass.vipLevel = proto.viplevel;
        // Battle power uses the same two-field merge as the brief player, here from battlePowerBig
        // and battlePower.
        resultClass.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);
        resultClass.battleInfo = S2C_Build_BaseBattleInfo(proto.battleInfo);
        // Weapons, retinue formation and retinues are appended to the result's own lists, each in
        // server order.
        for(int i=0;i<proto.weapons.Count;i++)
        {
            resultClass.weapons.Add(S2C_Build_Weapon(proto.weapons[i]));
        }
        for(int i=0;i<proto.retinueFormation.Count;i++)
        {
            resultClass.retinueFormation.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }
        for(int i=0;i<proto.retinues.Count;i++)
        {
            resultClass.retinues.Add(S2C_Build_Retinue(proto.retinues[i]));
        }
        resultClass.realmLevel = proto.realmLevel;
        // Guild contribution is optional: without unionInfo, todayContribution and
        // totalContribution keep their defaults. process maps to the daily value and totalProcess
        // to the total.
        if (proto.unionInfo != null)
        {
            resultClass.todayContribution = proto.unionInfo.process;
            resultClass.totalContribution = proto.unionInfo.totalProcess;
        }
        return resultClass;
    }

    /// <summary>
    /// Private helper for the detail view. Nine combat values are each merged from a Big field and
    /// a plain field. The multiplier and the four raise fields are copied directly.
    /// </summary>
    static FriendBattleInfo S2C_Build_BaseBattleInfo(BaseBattleInfoProto battleInfo)
    {
        FriendBattleInfo resultClass = new FriendBattleInfo();
        resultClass.hp = HelperTools.ConstructBigDecimal(battleInfo.hpBig, battleInfo.hp);
        resultClass.clickDamage = HelperTools.ConstructBigDecimal(battleInfo.clickDamageBig, battleInfo.clickDamage);
        resultClass.reduceDamage = HelperTools.ConstructBigDecimal(battleInfo.reduceDamageBig, battleInfo.reduceDamage);
        resultClass.secondDamage = HelperTools.ConstructBigDecimal(battleInfo.secondDamageBig, battleInfo.secondDamage);
        resultClass.recover = HelperTools.ConstructBigDecimal(battleInfo.recoverHpBig, battleInfo.recoverHp);
        // The CriX pair fills criticalRate and the blockX pair fills parryRate; the names differ
        // between the proto and the client class.
        resultClass.criticalRate = HelperTools.ConstructBigDecimal(battleInfo.CriXBig, battleInfo.CriX);
        resultClass.criticalDamage = HelperTools.ConstructBigDecimal(battleInfo.CriDamageBig, battleInfo.CriDamage);
        resultClass.parryRate = HelperTools.ConstructBigDecimal(battleInfo.blockXBig, battleInfo.blockX);
        resultClass.parryDamage = HelperTools.ConstructBigDecimal(battleInfo.blockDamageBig, battleInfo.blockDamage);
        resultClass.finalTuningMultiplier = battleInfo.finalTuningMultiplier;
        resultClass.raiseEF = battleInfo.raiseEF;
        resultClass.raiseMF = battleInfo.raiseMF;
        resultClass.raiseGF = battleInfo.raiseGF;
        resultClass.raiseExplore = battleInfo.raiseExplore;
        return resultClass;
    }

    //服务器广播的叛军通缉数据
    public static C_Wanted S2C_Build_Wanted(WantedProto proto)
    {
        C_Wanted resultClass = new C_Wanted();
        // Both the personal wanted list and the shared boss list go through S2C_Build_WantedBoss,
        // but they land in separate lists, wantedList and shareList.
        for (int i = 0; i < proto.wanted.Count; i++)
        {
            resultClass.wantedList.Add(S2C_Build_WantedBoss(proto.wanted[i]));
        }
        for(int i=0;i<proto.bossList.Count;i++)
        {
            resultClass.shareList.Add(S2C_Build_WantedBoss(proto.bossList[i]));
        }
        for(int i=0;i<proto.totalReward.Count;i++)
        {
            resultClass.rewardList.Add(S2C_Build_BossReward(proto.totalReward[i]));
        }
        // alreadyGot holds plain values and is copied in bulk with AddRange, appending to whatever
        // the list already holds.
        resultClass.alreadyGotList.AddRange(proto.alreadyGot);

        resultClass.killNum = proto.killNum;
        // The proto's challengeTimes is stored as diamondTimes.
        resultClass.diamondTimes = proto.challengeTimes;
        return resultClass;
    }

    //服务器返回的刷新的数据类
    public static C_RefreshWanted S2C_Build_RefreshWanted(WantedRefreshResponseProto proto)
    {
        C_RefreshWanted resultClass = new C_RefreshWanted();
        resultClass.result = proto.result;
        resultClass.isAuto = proto.isAuto;
        // Only the refreshed wanted entries come with this reply. Shared bosses and rewards are
        // not rebuilt here.
        for(int i=0;i<proto.wantedInfo.Count;i++)
        {
            resultClass.wantedList.Add(S2C_Build_WantedBoss(proto.wantedInfo[i]));
        }
        return resultClass;
    }

    //数据表：广播boss列表变化信息
    public static C_BossListChange S2C_Build_BossListChange(BossInfoChangeProto proto)
    {
        C_BossListChange resultClass = new C_BossListChange();
        // Each broadcast carries a single boss entry plus changeType. The boss is converted with
        // the same builder as the wanted lists.
        resultClass.BossInfo = S2C_Build_WantedBoss(proto.bossListInfo);
        resultClass.changeType = proto.changeType;
        return resultClass;
    }

    //广播结果：Boss发起和参加
    public static C_BossOperate S2C_Build_BossOperate(BossOperateResponseProto proto)
    {
        C_BossOperate resultClass = new C_BossOperate();
        resultClass.result = proto.result;
        // The proto's instanId is stored as instanceID, as in the battle-end builder.
        resultClass.instanceID = proto.instanId;
        resultClass.isAuto = proto.isAuto;
        // Rewards are converted with S2C_Build_Item and appended in server order. An empty reward
        // list leaves rewards as constructed.
        for (int i = 0; i < proto.reward.Count; i++)
        {
            resultClass.rewards.Add(S2C_Build_Item(proto.reward[i]));
        }
        return resultClass;
    }

    //通知：Boss战开始 
    public static C_WantedBattleBegin S2C_Build_WantedBattleBegin(WantedBattleBeginResponseProto proto)
    {
        C_WantedBattleBegin resultClass = new C_WantedBattleBegin();
        resultClass.result = proto.result;
        // bossInfo uses S2C_Build_WantedBossInfo, a different builder from the
        // S2C_Build_WantedBoss used for list entries.
        resultClass.bossInfo = S2C_Build_WantedBossInfo(proto.bossInfo);
        resultClass.battleType = proto.battleType;
        return resultClass;
    }

    //通知：Boss战结束
    public static C_WantedBattleEnd S2C_Build_WantedBattleEnd(WantedBattleEndResponseProto proto)
    {
        C_WantedBattleEnd resultClass = new C_WantedBattleEnd();
        resultClass.result = proto.result;
        resultClass.instanceID = proto.instanId;
        resultClass.finderID = proto.finderId;
        resultClass.hasShared = proto.hasShared;
        // Boss HP and player HP are each merged from a Big field and a plain field. The four
        // reward slots are single items, each converted separately by S2C_Build_Item.
        resultClass.bossCurHp = HelperTools.ConstructBigDecimal(proto.curHPBig, proto.curHP);
        resultClass.playerHp = HelperTools.ConstructBigDecimal(proto.playerCurHPBig, proto.playerCurHP);
        resultClass.attackReward = S2C_Build_Item(proto.attackReward);
        resultClass.attendReward = S2C_Build_Item(proto.attendReward);
        resultClass.killReward = S2C_Build_Item(proto.killReward);
        resultClass.findReward = S2C_Build_Item(proto.findReward);
        resultClass.killNum = proto.killNum;
        return resultClass;

    }
    //通知：Boss战斗伤害奖励
    public static C_WantedDamageReward S2C_Build_WantedDamageReward(WantedDamageRewardResponseProto proto)
    {
        C_WantedDamageReward resultClass = new C_WantedDamageReward();
        resultClass.result = proto.result;
        // The damage reward uses S2C_Build_BossReward, the same builder as the totals in the
        // wanted broadcast.
        resultClass.reward = S2C_Build_BossReward(proto.reward);
        return resultClass;
    }

    //构建每日0点刷新的数据类
    public static C_ZeroClockRefreshResponse S2C_BuildZeroClockRefresh(ZeroOclockRefreshProto proto)
    {
        C_ZeroClockRefreshResponse resultClass = new C_ZeroClockRefreshResponse();
        // Mystery-cave values are copied first, then the black-market counters, the battle-times
        // field and the wanted data. The order has no effect, since each field is set
        // independently.
        resultClass.mysteryCaveAdvanceExp = proto.mysteryCaveAdvanceExp;
        resultClass.mysteryCaveCurLevel = proto.mysteryCaveCurLevel;
        resultClass.mysteryCaveDayRemain = proto.mysteryCaveDayRemain;
        resultClass.mysteryCaveTurnRemain = proto.mysteryCaveTurnRemain;
        // Tools are rebuilt into a new list, so the result never shares a list instance with the
        // proto.
        resultClass.mysteryCaveTool = new List<C_Tool>();
        for (int i=0;i< proto.mysteryCaveTool.Count;i++)
        {
            resultClass.mysteryCaveTool.Add(S2C_Build_Tool(proto.mysteryCaveTool[i]));
        }
        resultClass.blackMarketCaptureNum = proto.blackMarketCaptureNum;
        resultClass.blackMarketHitNum = proto.blackMarketHitNum;
        resultClass.blackMarketRefreshNum = proto.blackMarketRefreshNum;
        resultClass.greateSecretPlaceBattleTimes = proto.greateSecretPlaceBattleTimes;
        resultClass.wantedTotalDamage = HelperTools.ConstructBigDecimal(proto.wantedTotalDamageBig, proto.wantedTotalDamage);
        // Claimed values are copied one by one into a new list, so later edits to the result do
        // not touch the proto. An empty proto list yields an empty, non-null list.
        resultClass.wantedAlreadyGot = new List<int>();
        for (int i=0;i<proto.wantedAlreadyGot.Count;i++)
        {
            resultClass.wantedAlreadyGot.Add(proto.wantedAlreadyGot[i]);
        }
        // killNum from the proto fills wantedBossKillNum; the other counters keep their names.
        resultClass.wantedChallengeTimes = proto.wantedChallengeTimes;
        resultClass.wishTimes = proto.wishTimes;
        resultClass.wantedBossKillNum = proto.killNum;
        return resultClass;
    }

    //周礼包广播的数据类
    public static C_WeeklyGift S2C_Build_WeeklyGift(WeeklyGiftProto proto)
    {

        C_WeeklyGift resultClass = new C_WeeklyGift();
        resultClass.itemList = new List<C_WeeklyGiftItem>();
        // Each tier entry is built by S2C_buildWeeklyGiftItem, in server order.
        for (int i = 0; i < proto.item.Count; i++)
        {
            resultClass.itemList.Add(S2C_buildWeeklyGiftItem(proto.item[i]));
        }

        return resultClass;
    }

    public static C_WeeklyGiftItem S2C_buildWeeklyGiftItem(WeeklyGiftItemProto proto)
    {
        C_WeeklyGiftItem resultClass = new C_WeeklyGiftItem();
        // A tier carries its level, its contents as activity items, the old and new price, and the
        // hasGot flag.
        resultClass.level = proto.level;
        resultClass.activityItemList = new List<C_ActivityItem>();
        for(int i=0;i<proto.items.Count;i++)
        {
            resultClass.activityItemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        // Prices are copied without comparison, so an old price lower than the new one is passed
        // on unchanged.
        resultClass.oldPrice = proto.oldPrice;
        resultClass.newPrice = proto.newPrice;
        resultClass.hasGot = proto.hasGot;
        return resultClass;
    }
    //周礼包返回的数据类
    public static C_WeeklyGiftResponse S2C_BuildWeeklyGiftResponse(WeeklyGiftResponseProto proto)
    {
        C_WeeklyGiftResponse resultClass = new C_WeeklyGiftResponse();
        resultClass.result = proto.result;
        resultClass.level = proto.level;
        resultClass.rewardItemList = new List<C_ActivityItem>();
        // Reward contents use S2C_Build_ActivityItem, the same converter as the tier contents.
        for(int i=0;i<proto.items.Count;i++)
        {
            resultClass.rewardItemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        return resultClass;
    }

    //每日礼包的广播的数据类
    public static C_DailyGift S2C_BuildDailyGift(DailyGiftProto proto)
    {
        // Daily gifts follow the weekly pattern, with each tier built by S2C_BuildDailyGiftItem,
        // but the tier class carries no prices.
        C_DailyGift resultClass = new C_DailyGift();
        resultClass.itemList = new List<C_DailyGiftItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            resultClass.itemList.Add(S2C_BuildDailyGiftItem(proto.item[i]));
        }

        return resultClass;
    }

    public static C_DailyGiftItem S2C_BuildDailyGiftItem(DailyGiftItemProto proto)
    {
        C_DailyGiftItem resultClass = new C_DailyGiftItem();
        resultClass.level = proto.level;
        resultClass.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        resultClass.hasGot = proto.hasGot;
        return resultClass;
    }

    //每日礼包的返回的数据类
    public static C_DailyGiftResponse S2C_BuildDailyGiftResponse(DailyGiftResponseProto proto)
    {
        // As with the weekly reply, only the result code, the level and the activity items are
        // returned.
        C_DailyGiftResponse resultClass = new C_DailyGiftResponse();
        resultClass.result = proto.result;
        resultClass.level = proto.level;
        resultClass.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        return resultClass;
    }

    //单次礼包广播的数据类
    public static C_OnceGift S2C_BuildOnceGift(OnceGiftProto proto)
    {
        // One-time gifts mirror the daily gifts: tiers with level, contents and hasGot, and no
        // prices.
        C_OnceGift resultClass = new C_OnceGift();
        resultClass.itemList = new List<C_OnceGiftItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            resultClass.itemList.Add(S2C_BuildOnceGiftItem(proto.item[i]));
        }

        return resultClass;
    }

    public static C_OnceGiftItem S2C_BuildOnceGiftItem(OnceGiftItemProto proto)
    {
        C_OnceGiftItem resultClass = new C_OnceGiftItem();
        resultClass.level = proto.level;
        resultClass.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        resultClass.hasGot = proto.hasGot;
        return resultClass;
    }

    //单次礼包的返回的数据类
    public static C_OnceGiftResponse S2C_BuildOnceGiftResponse(OnceGiftResponseProto proto)
    {
        C_OnceGiftResponse resultClass = new C_OnceGiftResponse();
        resultClass.result = proto.result;
        resultClass.level = proto.level;
        resultClass.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            resultClass.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        return resultClass;
    }

    //公会Boss开始战斗返回的数据类
    public static C_GuildBossBegin S2C_BuildGuildBossBegin(GuildBossBeginBattleResponseProto proto)
    {
        C_GuildBossBegin resultClass = new C_GuildBossBegin();
        resultClass.result = proto.result;
        // Boss state comes from S2C_BuildUnionBossInfo; only the result code is copied directly.
        resultClass.bossInfo = S2C_BuildUnionBossInfo(proto.bossInfo);
        return resultClass;
    }

    //公会Boss结算返回的数据类
    public static C_GuildBossEnd S2C_BuildGuildBossEnd(GuildBossEndBattleResponseProto proto)
    {
        C_GuildBossEnd resultClass = new C_GuildBossEnd();
        resultClass.result = proto.result;
        // This fight's damage is merged from newDamageBig and newDamage. instId becomes instID,
        // challengeNum becomes challengeTimes and contributePoints becomes contributionPoints.
        resultClass.newDamage = HelperTools.ConstructBigDecimal(proto.newDamageBig, proto.newDamage);
        resultClass.unionGold = proto.unionGold;
        resultClass.instID = proto.instId;
        resultClass.challengeTimes = proto.challengeNum;
        resultClass.contributionPoints = proto.contributePoints;
        return resultClass;
    }

    //构建公会Boss奖励展示信息的数据类
    public static C_GuildBossRewardInfo S2C_BuildGuildBossRewardInfo(GuildBossRewardShowProto proto)
    {
        C_GuildBossRewardInfo resultClass = new C_GuildBossRewardInfo();
        // Two independent lists are built in server order: showList from S2C_Build_Item and
        // gotRewardList from S2C_BuildGuildBossRewardBox.
        resultClass.showList = new List<C_Item>();
        for (int i = 0; i < proto.showList.Count; i++)
        {
            resultClass.showList.Add(S2C_Build_Item(proto.showList[i]));
        }

        resultClass.gotRewardList = new List<C_GuildBossRewardBox>();
        for (int i = 0; i < proto.gotRewardList.Count; i++)
        {
            resultClass.gotRewardList.Add(S2C_BuildGuildBossRewardBox(proto.gotRewardList[i]));
        }

        // unionGold and remainTime are copied after both lists are built; neither depends on the
        // lists.
        resultClass.unionGold = proto.unionGold;
        resultClass.remainTime = proto.remainTime;
        return resultClass;
    }

    //构建公会Boss奖励宝箱的信息
    public static C_GuildBossRewardBox S2C_BuildGuildBossRewardBox(GuildBossRewardBoxProto proto)
    {
        C_GuildBossRewardBox resultClass = new C_GuildBossRewardBox();
        // A null proto gives an empty box with default fields instead of null, so list entries
        // built here are never null.
        if (proto != null)
        {
            resultClass.gotPlayerID = proto.gotPlayerId;
            resultClass.item = S2C_Build_Item(proto.item);
            // The proto's id is stored as ID. The item inside is converted with S2C_Build_Item.
            resultClass.ID = proto.id;
            resultClass.gotPlayerName = proto.gotPlayerName;
        }
        return resultClass;
    }

    //构建领取公会Boss宝箱奖励响应信息的数据类
    public static C_GuildBossGetRewardResponse S2C_BuildGuildBossGetRewardResponse(GuildBossGetRewardResponseProto proto)
    {
        C_GuildBossGetRewardResponse resultClass = new C_GuildBossGetRewardResponse();
        resultClass.result = proto.result;

        // Unlike the box builder, this reply keeps null: with no reward in the proto, rewardItem
        // is null, and callers must check it before use.
        if (proto.reward != null)
            resultClass.rewardItem = S2C_BuildGuildBossRewardBox(proto.reward);
        else
            resultClass.rewardItem = null;

        // boxID and unionGold are copied whether or not a reward was present.
        resultClass.boxID = proto.boxId;
        resultClass.unionGold = proto.unionGold;
        return resultClass;
    }

    //构建武器附魔刷新返回的数据类
    public static C_WeaponEnchantRefresh S2C_BuildWeaponEnchantRefresh(WeaponEnchantRefreshProto proto)
    {
        C_WeaponEnchantRefresh resultClass = new C_WeaponEnchantRefresh();
        // Only the current enchant, curEnchant, is converted; the result code and weaponId are
        // copied as sent.
        resultClass.result = proto.result;
        resultClass.weaponID = proto.weaponId;
        resultClass.enchantInfo = S2C_BuildEnchantInfo(proto.curEnchant);
        return resultClass;
    }

    //构建武器附魔改变的数据类
    public static C_WeaponEnchantChange S2C_BuildWeaponEnchantChange(WeaponEnchantChangeProto proto)
    {
        C_WeaponEnchantChange resultClass = new C_WeaponEnchantChange();
        // Without a proto, weaponID is set to -1 and enchantInfo is left unset. Callers can
        // therefore test weaponID for -1 instead of checking the whole object.
        if (proto != null)
        {
            resultClass.weaponID = proto.weaponId;
            resultClass.enchantInfo = S2C_BuildEnchantInfo(proto.enchantInfo);
        }
        else
        {
            resultClass.weaponID = -1;
        }
        
        return resultClass;
    }
    //构建武器全部附魔刷新返回的数据类
    public static C_WeaponEnchantRefreshAll S2C_BuildWeaponEnchantRefreshAll(WeaponEnchantAllRefreshProto proto)
    {
        C_WeaponEnchantRefreshAll resultClass = new C_WeaponEnchantRefreshAll();
        resultClass.result = proto.result;
        resultClass.weaponId = proto.weaponId;
        resultClass.enchantInfoList = new List<C_WeaponEnchantInfo>();
        // Every enchant in the reply is converted with S2C_BuildEnchantInfo, keeping server order.
        // The field is weaponId here but weaponID in the single-refresh class.
        for(int i=0;i<proto.enchant.Count;i++)
        {
            resultClass.enchantInfoList.Add(S2C_BuildEnchantInfo(proto.enchant[i]));
        }
        return resultClass;
    }

    //构建公会商店的数据类
    public static C_GuildShop S2C_BuildGuildShop(GuildShopProto proto)
    {
        C_GuildShop resultClass = new C_GuildShop();
        resultClass.itemList = new List<C_GuildShopItem>();
        for(int i=0;i<proto.items.Count;i++)
        {
            // The shop type appears only once on the proto, so it is stamped onto every item after
            // S2C_BuildGuildShopItem returns, replacing any shopType that builder set.
            C_GuildShopItem itemClass =  S2C_BuildGuildShopItem(proto.items[i]);
            itemClass.shopType = proto.type;
            resultClass.itemList.Add(itemClass);
        }
        return resultClass;
    }
}
