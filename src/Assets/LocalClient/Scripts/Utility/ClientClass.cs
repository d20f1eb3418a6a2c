// Assets/6.LocalClient/Scripts/Utility/ClientClass.cs
// Client Wrapped Class.
// It will complicated to send to other files.
// it's handy to use client wrapped class
// including URL, Button, or other button.

using System;
using System.Collections.Generic;
using UnityEngine;
using lanmetia;

// client wrap class
public partial class ClientClass
{
    /// <summary>
    /// Converts an activity item from the server into a C_Item. A null proto gives a C_Item with
    /// its default fields. Otherwise the ID, count and type are copied. When the server's type is
    /// not positive, the type is looked up from the local item config instead.
    /// </summary>
    public static C_Item S2C_Build_Item(ActivityItemProto proto)
    {
        C_Item result = new C_Item();
        if(proto != null)
        {
            result.ItemID = proto.id;
            result.Num = proto.dNum;
            result.type = proto.type;
            // A type of zero or below is treated as not sent. For example, id 1001 with type 0
            // takes the itemType of config 1001. If the config returns ID -1, meaning it was not
            // found, the type becomes -1 so callers can tell the item is unknown.
            if(proto.type <= 0)
            {
                ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(proto.id);
                if(itemConfig.ID != -1)
                {
                    result.type = ItemConfigManager.GetItemConfig(proto.id).itemType;
                }
                else
                {
                    result.type = -1;
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Copies a shop refresh entry field by field, including the relic position, star, type, price
    /// and rank. There is no null check, so proto must not be null.
    /// </summary>
    public static C_SecretStoreItem S2C_BuildSecretStoreItem(RefreshItemProto proto)
    {
        C_SecretStoreItem result = new C_SecretStoreItem();
        result.storeItemID = proto.id;
        result.num = proto.num;
        result.type = proto.type;
        result.relatedItemID = proto.itemId;
        result.costType = proto.costType;
        result.isSold = proto.isSold;
        result.cost = proto.cost;
        result.relicPosition = proto.relicPos;
        result.relicStar = proto.relicStar;
        result.relicType = proto.relicType;
        result.relicPrice = proto.relicPrice;
        result.relicRank = proto.relicRank;
        return result;
    }
    /// <summary>
    /// Copies the base weapon stats. The server's CriX and blockX become criticalRate and
    /// parryRate, and CriDamage and blockDamage become criticalDamage and parryDamage. dps and hpps
    /// are not set here; only the rank-change overload fills them.
    /// </summary>
    public static C_WeaponAbility S2C_Build_WeaponAbility(WeaponAbilityProto proto)
    {
        C_WeaponAbility result = new C_WeaponAbility();
        result.Hp = proto.hp;
        result.damage = proto.damage;
        result.reduceDamage = proto.reduceDamage;
        result.criticalRate = proto.CriX;
        result.criticalDamage = proto.CriDamage;
        result.parryRate = proto.blockX;
        result.parryDamage = proto.blockDamage;
        return result;
    }

    public static C_WeaponAbilityChange S2C_Build_WeaponAbilityChange(WeaponAbilityChangeProto proto)
    {
        C_WeaponAbilityChange result = new C_WeaponAbilityChange();
        // Each server pair is wrapped in a C_IntPair and added in the same order. An empty changes
        // list leaves the result's list as constructed.
        for(int i = 0;i < proto.changes.Count;++i)
        {
            result.WeaponAbilityChange.Add(new C_IntPair(proto.changes[i]));
        }
        return result;
    }
    //! 使用道具的结果
    public static C_ItemUseResult S2C_Build_ItemUseResult(ItemUseResultProto proto)
    {
        // Builds the result of using an item. It has two reward lists: ordinary items, and relics
        // handled separately.
        C_ItemUseResult result = new C_ItemUseResult();
        result.Result = proto.result;
        result.UseInfo = new C_IntPair(proto.useInfo);
        result.getItemList = new List<C_Item>();
        for(int i = 0;i < proto.getItems.Count;++i)
        {
            C_Item item = new C_Item();
            // In getItems, intValue1 is the item ID and intValue2 is the count. The type always
            // comes from the item config, even when the lookup finds nothing.
            item.ItemID = proto.getItems[i].intValue1;
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(item.ItemID);
            item.type = itemConfig.itemType;
            item.Num = proto.getItems[i].intValue2;
            result.getItemList.Add(item);
        }

        result.relicGetItemList = new List<C_Item>();
        for(int i = 0;i < proto.relicItems.Count;++i)
        {
            C_Item item = new C_Item();
            // Relic entries read their ID from intValue2, not intValue1. Each relic gets the fixed
            // type 33 and a count of 1, so two identical relics become two separate entries.
            item.ItemID = proto.relicItems[i].intValue2;
            item.type = 33;
            item.Num = 1;
            result.relicGetItemList.Add(item);
        }
        return result;
    }
    //! 出售道具的结果
    public static C_ItemSoldResult S2C_BuildItemSoldResult(ItemSoldResultProto proto)
    {
        // Copies the sale status code and wraps soldInfo in a C_IntPair.
        C_ItemSoldResult result = new C_ItemSoldResult();
        result.result = proto.result;
        result.soldInfo = new C_IntPair(proto.soldInfo);
        return result;
    }

    private static SkillBossInfo S2C_Build_SkillBoss(SkillBossInfoProto item)
    {
        SkillBossInfo skillBossInfo = new SkillBossInfo();
        // The boss IDs go into a new list, so the SkillBossInfo does not share the proto's
        // collection.
        skillBossInfo.bossId = new List<int>();
        skillBossInfo.bossId.AddRange(item.bossId);
        skillBossInfo.appearTime = item.appearTime;
        return skillBossInfo;
    }

    //! 连续签到数据
    public static C_ContSign S2C_Build_ContSign(ContSignProto proto)
    {
        // Builds monthly sign-in data. Each day's detail is converted through
        // S2C_Build_ContSignDetail, keeping the server's order.
        C_ContSign result = new C_ContSign();
        result.signMonth = proto.signMonth;
        result.signNum = proto.signNum;
        result.lastSignDay = proto.lastSignDay;
        result.contSignDetailList = new List<C_ContSignDetail>();
        for(int i = 0;i < proto.detail.Count;++i)
        {
            result.contSignDetailList.Add(S2C_Build_ContSignDetail(proto.detail[i]));
        }
        return result;
    }

    //! 连续签到数据
    public static C_ContSignDetail S2C_Build_ContSignDetail(ContSignDetailProto proto)
    {
        C_ContSignDetail result = new C_ContSignDetail();
        result.day = proto.day;
        result.vipLevel = proto.viplevel;
        // Each reward goes through S2C_Build_RewardItem, so the type is converted to
        // REWARD_ITEM_TYPE and any market card is converted as well.
        result.rewardList = new List<C_RewardItem>();
        for(int i = 0;i < proto.reward.Count;++i)
        {
            result.rewardList.Add(S2C_Build_RewardItem(proto.reward[i]));
        }
        result.isGottenState = proto.isGotten;
        return result;
    }

    //! 连续签到数据
    public static C_ContSignResponse S2C_Build_ContSignResponse(ContSignResponseProto proto)
    {
        // Builds the reply to a sign-in request. Its rewards use the same converter as the daily
        // details.
        C_ContSignResponse result = new C_ContSignResponse();
        result.result = proto.result;
        result.lastSignDay = proto.lastSignDay;
        result.signNum = proto.signNum;
        result.isGotten = proto.isGotten;
        result.rewardItemList = new List<C_RewardItem>();
        for(int i = 0;i < proto.reward.Count;++i)
        {
            result.rewardItemList.Add(S2C_Build_RewardItem(proto.reward[i]));
        }
        return result;
    }

    //! 关卡
    public static C_Stages S2C_Build_Stages(StagesProto proto)
    {
        C_Stages result = new C_Stages();
        result.CurrentStageID = proto.currentStageId;
        result.PvPContNum = proto.pvpContNum;
        result.PvPDailyContNum = proto.pvpDailyContNum;
        // The opened stages, daily PvP claims and gotten rewards arrive as wrapped value lists.
        // They are appended to the lists already present on the new C_Stages.
        result.OpenedStageList.AddRange(proto.openedStageList.values);
        result.PvPDailyRewardGotten.AddRange(proto.pvpDailyRewardGotten.values);

        result.RewardGottenList.AddRange(proto.rewardGottenList.values);

        // Each IntIntProto gives a key (intValue1) and an explore count (intValue2) in
        // SmallStageExploreNum.
        for(int i = 0;i < proto.stageIdExploreNum.Count;++i)
        {
            IntIntProto item = proto.stageIdExploreNum[i];
            result.SmallStageExploreNum.Add(item.intValue1, item.intValue2);
        }

        return result;
    }
    //! 单个关卡
    public static C_StageStateBrief S2C_Build_StageStateBrief(StageStateBriefProto proto)
    {
        C_StageStateBrief result = new C_StageStateBrief();
        // A null proto does not throw. It returns a brief whose StageID is -1 and whose other
        // fields are left as constructed, so callers should check StageID before using the rest.
        if(proto == null)
        {
            result.StageID = -1;
            return result;
        }
        result.StageID = proto.stageId;
        // Casting an int to an enum does not check the value. A stage type missing from
        // ACTIVITY_TYPE still comes through as a number with no name.
        result.StageType = (ACTIVITY_TYPE)proto.stageType;
        result.FormationID = proto.formationId;
        result.CurrentBlockIndex = proto.currentBlockIndex;
        result.Energy = proto.energy;
        result.GoldBoxNum = proto.goldBoxNum;
        result.EnemyAttributeX = proto.enemyAttributeX;
        // Blocks are converted one by one through S2C_Build_StageBlockBrief. Current HPs are
        // wrapped as C_KeyPair from the proto's value list.
        for(int i = 0;i < proto.blocks.Count;++i)
        {
            result.Blocks.Add(S2C_Build_StageBlockBrief(proto.blocks[i]));
        }
        for(int i = 0;i < proto.curHps.values.Count;++i)
        {
            result.CurHps.Add(new C_KeyPair(proto.curHps.values[i]));
        }
        return result;
    }

    public static C_NormalStage S2C_Build_NormalStage(NormalStageProto proto)
    {
        C_NormalStage result = new C_NormalStage();
        result.currentStageID = proto.currentStageId;
        // openedStageDetail may be absent. In that case S2C_Build_NormalStageOpenInfo returns null
        // and opendStageDetail stays null.
        result.opendStageDetail = S2C_Build_NormalStageOpenInfo(proto.openedStageDetail);
        result.level = proto.level;
        result.bossID = proto.bossId;
        result.progress = proto.progress;
        result.difficulty = proto.difficulty;
        result.bossID = proto.bossId;
        return result;
    }

    public static C_NormalStageOpenInfo S2C_Build_NormalStageOpenInfo(NormalStageOpenedProto proto)
    {
        if(proto == null)
        {
            // A null result here, unlike the empty objects some other builders return, tells
            // callers that the server sent no opened-stage record.
            return null;
        }
        C_NormalStageOpenInfo result = new C_NormalStageOpenInfo();
        result.rankID = proto.rankId;
        result.bigStageId = proto.bigStageId;
        result.smallStageId = proto.smallStageId;
        result.process = proto.process;
        result.bossFighted = proto.bossFighted;
        // CalculateLongID runs last, after rank, big stage, small stage, process and bossFighted
        // are all set, so anything it derives sees the filled-in values.
        result.CalculateLongID();
        return result;
    }

    public static C_NormalStageBrief S2C_Build_NormalStageBrief(NormalStageBriefProto proto)
    {
        C_NormalStageBrief result = new C_NormalStageBrief();
        result.stageID = proto.currentStageId;
        result.stageType = proto.stageType;
        result.level = proto.level;
        result.bossID = proto.bossId;
        result.progress = proto.progress;
        // recentProgress starts equal to progress. recentFightingEnemyID is set to 0 below, so
        // every newly built brief starts with no recent enemy.
        result.recentProgress = proto.progress;
        result.difficulty = proto.difficulty;
        result.rankID = proto.rankid;
        result.normalStageDetailList = new List<C_NormalStageDetail>();
        // Each stage detail goes through S2C_Build_NormalStageDetail. That method logs and returns
        // an empty detail for a null entry instead of throwing.
        for(int i = 0;i < proto.detail.Count;++i)
        {
            result.normalStageDetailList.Add(S2C_Build_NormalStageDetail(proto.detail[i]));
        }
        result.result = proto.result;

        result.recentFightingEnemyID = 0;

        return result;
    }
    public static C_NormalStageDetail S2C_Build_NormalStageDetail(NormalStageDetailProto proto)
    {
        if(proto == null)
        {
            // A null proto is logged as an error and a default C_NormalStageDetail is returned, so
            // callers such as S2C_Build_StageStep always get an object.
            Debug.LogError("proto == null");
            return new C_NormalStageDetail();
        }
        // Gold of zero or below is only logged. The detail is still built and returned with that
        // gold value.
        if(proto.gold <= 0)
        {
            Debug.LogError("Build NormalStageDetail Error gold = " + proto.gold);
        }
        C_NormalStageDetail result = new C_NormalStageDetail();
        result.process = proto.process;
        result.enemyID = proto.enemyId;
        result.enemyPrefixID = proto.enemyIdProfix;
        result.itemlist = new List<C_Item>();
        for(int i = 0;i < proto.itemId.Count;++i)
        {
            C_Item item = new C_Item();
            // The drop's ID and type both come from the item config, not straight from the proto.
            // Each itemId entry becomes one C_Item with Num 1, so a repeated ID gives repeated
            // entries.
            ItemConfigManager.ItemConfig itemConfigItem = ItemConfigManager.GetItemConfig(proto.itemId[i]);
            item.ItemID = itemConfigItem.ID;
            item.type = itemConfigItem.itemType;

            item.Num = 1;
            result.itemlist.Add(item);
        }
        result.enemyLevel = proto.enemyLevel;
        result.gold = proto.gold;
        result.exp = proto.exp;
        result.type = proto.type;
        return result;
    }
    public static C_NormalStageHangUpInfo S2C_Build_HangUpInfo(NormalStageHangupProto proto)
    {
        // Builds the idle (hang-up) state. The begin, end and last-calculation times, kill count,
        // gold and exp are copied, and each accumulated item is converted through S2C_Build_Item.
        C_NormalStageHangUpInfo result = new C_NormalStageHangUpInfo();
        result.hangUpBeginTime = proto.hangupBeginTime;
        result.hangUpEndTime = proto.hangupEndTime;
        result.lastCalculationTime = proto.lastCalcucationTime;
        result.isHangUp = proto.isHangup;
        result.killMonsterNum = proto.killNum;
        result.itemList = new List<C_Item>();
        for(int i = 0;i < proto.items.Count;++i)
        {
            result.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        result.gold = proto.gold;
        result.exp = proto.exp;

        // The current hang-up time is written to the warning log each time this builder runs.
        Debug.LogWarning("proto.currentHangupTime = " + proto.currentHangupTime);
        result.accumulatedHangUpTime = proto.accumulatedHangupTime;
        result.currentHangUpTime = proto.currentHangupTime;

        return result;
    }

    public static C_MonsterKillInfo S2C_BuildMonsterKillInfo(MonsterKillInfoProto proto)
    {
        // Copies the kill counts for normal, elite and boss monsters.
        C_MonsterKillInfo result = new C_MonsterKillInfo();
        result.monsterNum = proto.monsterNum;
        result.eliteMonsterNum = proto.eliteNum;
        result.bossNum = proto.bossNum;
        return result;
    }

    public static C_BossIroIroInfo S2C_BuildBossIroIroInfo(BossInfoProto proto)
    {
        // Each big-stage boss record is converted through S2C_BuildBossIroIroInfoOfTargetBigStage.
        // That method expands its small stages in turn, giving two levels of nesting.
        C_BossIroIroInfo result = new C_BossIroIroInfo();
        result.bossInfoOfBigStageList = new List<C_BossIroIroInfoOfTargetBigStage>();
        for(int i = 0;i < proto.detail.Count;++i)
        {
            result.bossInfoOfBigStageList.Add(S2C_BuildBossIroIroInfoOfTargetBigStage(proto.detail[i]));
        }
        return result;
    }

    public static C_FixSoulInfo S2C_BuildFixSoulInfo(FixSoulProto proto)
    {
        C_FixSoulInfo result = new C_FixSoulInfo();
        result.soulLevel = proto.soulLevel;
        result.soulPoint = proto.soulPoint;
        // proto.id 默认是从1开始计数
        result.soulID = Mathf.Max(proto.id, 1);
        return result;
    }

    public static C_BossIroIroInfoOfTargetBigStage S2C_BuildBossIroIroInfoOfTargetBigStage(BossInfoDetailProto proto)
    {
        C_BossIroIroInfoOfTargetBigStage result = new C_BossIroIroInfoOfTargetBigStage();
        result.rankID = proto.rankId;
        result.bigStageID = proto.bigStageId;
        // sentLevels is copied element by element into a new list. The small-stage entries are
        // then converted in server order.
        result.sentLevels = new List<int>();
        for(int i = 0;i < proto.sentLevels.Count;++i)
        {
            result.sentLevels.Add(proto.sentLevels[i]);
        }
        result.smallStageIroIroInfoList = new List<C_BossIroIroInfoOfTargetSmallStage>();
        for(int i = 0;i < proto.detail.Count;++i)
        {
            result.smallStageIroIroInfoList.Add(S2C_BuildBossIroIroInfoOfTargetSmallStage(proto.detail[i]));
        }
        return result;
    }

    public static C_BossIroIroInfoOfTargetSmallStage S2C_BuildBossIroIroInfoOfTargetSmallStage(BossSmallStageDetailProto proto)
    {
        // Copies the stage ID, times played, star count and buy count of one small stage.
        C_BossIroIroInfoOfTargetSmallStage result = new C_BossIroIroInfoOfTargetSmallStage();
        result.stageID = proto.stageId;
        result.times = proto.times;
        result.star = proto.star;
        result.buyTimes = proto.buyTimes;
        return result;
    }

    public static C_StageStep S2C_Build_StageStep(StageStepProto proto)
    {
        C_StageStep result = new C_StageStep();
        result.currentStageID = proto.currentStageId;
        result.rankID = proto.rankId;
        result.progress = proto.progress;

        // detail is always built; a null proto detail becomes a default detail with an error log.
        // nextDetail is only built when present, so otherwise it keeps whatever C_StageStep gives
        // it.
        result.detail = S2C_Build_NormalStageDetail(proto.detail);

        // levelupHero may be missing. S2C_Build_HeroLevelUp then returns null, so heroLevelUp is
        // null when the hero did not change.
        result.heroLevelUp = S2C_Build_HeroLevelUp(proto.levelupHero);

        result.result = proto.result;
        result.nextProcessID = proto.nextProcessId;
        if(proto.nextDetail != null)
        {
            result.nextDetail = S2C_Build_NormalStageDetail(proto.nextDetail);
        }

        return result;
    }
    //! 关卡信息
    public static C_BossStageBrief S2C_Build_StageBossInfo(StageBossBattleInfoProto proto)
    {
        // Builds a boss stage summary. rankid is copied into both rankID and difficulty, and drops
        // go through S2C_Build_Item.
        C_BossStageBrief result = new C_BossStageBrief();
        result.stageID = proto.stageId;
        result.rankID = proto.rankid;
        result.difficulty = proto.rankid;
        result.enemyID = proto.bossId;
        result.enemyLevel = proto.bossLevel;
        result.itemList = new List<C_Item>();
        result.gold = proto.gold;
        result.exp = proto.exp;
        result.result = proto.result;
        for(int i = 0;i < proto.item.Count;++i)
        {
            result.itemList.Add(S2C_Build_Item(proto.item[i]));
        }

        return result;
    }

    //! 关卡对决结果
    public static C_StageBossBattleResult S2C_Build_StageBossBattleResult(StageBossBattleResultProto proto)
    {
        // Copies the boss fight outcome: the next rank, big-stage and small-stage IDs, battle and
        // stage counts, stars, last failure time, and today's failure count from failTimesToday.
        C_StageBossBattleResult result = new C_StageBossBattleResult();

        result.result = proto.result;
        result.rankID = proto.rankid;
        result.stageID = proto.stageId;
        result.nextRankID = proto.nextRankId;
        result.nextBigStageID = proto.nextBigStageId;
        result.nextSmallStageID = proto.nextStageId;
        result.battleTimes = proto.battleTimes;
        result.stageTimes = proto.stageTimes;
        result.star = proto.star;
        result.maxStar = proto.maxStar;
        result.lastChallengeFailTime = proto.lastChallengeFailTime;
        result.hardStageFailTimesToday = proto.failTimesToday;
        return result;
    }

    //! 关卡对决结果(扫荡用)
    public static C_StageBossClearResult S2C_Build_StageBossClearResult(StageBossClearResultProto proto)
    {
        C_StageBossClearResult result = new C_StageBossClearResult();
        result.stageID = proto.stageId;
        result.rankID = proto.rankid;
        result.result = proto.result;
        result.battleTimes = proto.battleTimes;
        result.bossID = proto.bossId;
        result.bossLevel = proto.bossLevel;
        result.gold = proto.gold;
        result.exp = proto.exp;
        result.stageTimes = proto.stageTimes;
        result.itemList = new List<C_Item>();
        // Dropped items are converted first, so any gold entry added below always comes last in
        // itemList.
        for(int i = 0;i < proto.item.Count;++i)
        {
            C_Item item = S2C_Build_Item(proto.item[i]);
            result.itemList.Add(item);
        }
        // Gold is shown as an extra list entry only when it is positive, with ID 8 and type 8. For
        // example, gold 500 adds one entry with Num 500, and gold 0 adds nothing, though
        // result.gold is still copied.
        if(proto.gold > 0)
        {
            C_Item goldItem = new C_Item();
            goldItem.ItemID = 8;
            goldItem.type = 8;
            goldItem.Num = proto.gold;
            result.itemList.Add(goldItem);
        }
        return result;
    }

    //! 冒险开始请求的响应
    public static C_StagePVEBeginResponse S2C_BuildStagePVEBeginResponse(StagePveBeginResponseProto proto)
    {
        // Copies the reply that starts an adventure, including the seed the battle uses.
        C_StagePVEBeginResponse result = new C_StagePVEBeginResponse();
        result.result = proto.result;
        result.stageID = proto.stageId;
        result.rankID = proto.rankId;
        result.seed = proto.seed;
        return result;
    }

    //! 单个Block信息
    public static C_StageBlockBrief S2C_Build_StageBlockBrief(StageBlockBriefProto proto)
    {
        C_StageBlockBrief result = new C_StageBlockBrief();
        result.Index = proto.index;
        result.Type = (EVENT_TYPE)proto.type;
        result.EnemyID = proto.enemyId;
        // awaken becomes true only when it is exactly 1. Values such as 0 or 2 give false.
        result.Awaken = proto.awaken == 1;
        return result;
    }

    //! 阵形集合
    public static C_Formations S2C_Build_Formations(FormationsProto proto)
    {
        // LastUsedFormationId is copied, and each formation is converted through
        // S2C_Build_Formation.
        C_Formations result = new C_Formations();
        result.LastUsedFormationId = proto.lastUsedFormationId;
        for(int i = 0;i < proto.formations.Count;++i)
        {
            result.Formations.Add(S2C_Build_Formation(proto.formations[i]));
        }
        return result;
    }

    //! 单个阵形
    public static C_Formation S2C_Build_Formation(FormationProto proto)
    {
        C_Formation result = new C_Formation();
        result.FormationID = proto.formationId;
        // Slot contents arrive as a wrapped value list. Each entry becomes a C_KeyPair.
        for(int i = 0;i < proto.slotCards.values.Count;++i)
        {
            result.SlotCards.Add(new C_KeyPair(proto.slotCards.values[i]));
        }
        return result;
    }

    //! 世界地图Block信息
    public static C_StageBlock S2C_Build_StageBlock(StageBlockProto proto)
    {
        C_StageBlock result = new C_StageBlock();
        result.Index = proto.index;
        result.Type = (EVENT_TYPE)proto.type;
        result.ContentID = proto.contentId;
        // Reward and Enemy are always built, because their builders return empty objects for null
        // input. LevelUpMaster becomes null when there was no level-up.
        result.Reward = S2C_Build_Reward(proto.reward);
        result.Enemy = S2C_Build_StageBattleBlockEnemy(proto.enemy);
        result.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        // The PvP, boss and player parts are optional. Each is built only when the proto carries
        // it; otherwise the field keeps its default from C_StageBlock.
        if(proto.pvpInfo != null)
        {
            result.PvpBrief = S2C_Build_PvPBrief(proto.pvpInfo);
        }
        if(proto.bossInfo != null)
        {
            result.Boss = S2C_Build_Boss(proto.bossInfo);
        }

        if(proto.playerInfo != null)
        {
            result.PlayerInfo = S2C_Build_StageBlockPlayer(proto.playerInfo);
        }
        if(proto.story != null)
        {
            for(int i = 0;i < proto.story.words.Count;++i)
            {

            }
        }

        // Elite percentages are appended to the existing list. The stamina change is converted
        // last through S2C_Build_StaminaChange.
        result.EliteAPct.AddRange(proto.eliteAPct);
        result.EmptyBlockExp = proto.emptyBlockExp;

        result.StaminaChange = S2C_Build_StaminaChange(proto.staminaInfo);
        return result;
    }

    public static C_MailNum S2C_Build_MailNum(MailNumProto proto)
    {
        // Copies the total mail count and the unread counts for all, system and user mail.
        C_MailNum result = new C_MailNum();
        result.TotalNum = proto.totalNum;
        result.UnreadNum = proto.unreadNum;
        result.UnreadSystemMailNum = proto.unreadSystemNum;
        result.UnreadUserMailNum = proto.unreadUserNum;
        return result;
    }

    public static C_Mail S2C_Build_Mail(MailProto proto)
    {
        C_Mail result = new C_Mail();
        result.MailID = proto.mailId;
        result.Type = proto.type;
        result.FromId = proto.FromId;
        result.Title = proto.title;
        result.Desc = proto.description;
        // Mail always gets a C_Reward, which is empty when the proto has no reward. Status is kept
        // as the raw number here, whereas the brief converts it to MAIL_STATUS_TYPE.
        result.reward = S2C_Build_Reward(proto.reward);
        result.Status = proto.status;
        result.SendTime = proto.sendTime;
        result.SenderName = proto.senderName;
        return result;
    }

    public static C_MailBrief S2C_Build_MailBrief(MailBriefProto proto)
    {
        C_MailBrief result = new C_MailBrief();
        result.MailID = proto.mailId;
        result.Type = proto.type;
        result.FromID = proto.fromId;
        result.Title = proto.title;
        result.Status = (MAIL_STATUS_TYPE)proto.status;
        result.ShortDesc = proto.shortDesc;
        result.SendTime = proto.sendTime;
        result.SenderName = proto.senderName;
        result.HasReward = proto.hasReward;
        // The reward is built only when present. When it is missing, reward keeps its constructed
        // value instead of getting an empty C_Reward.
        if(proto.reward != null)
        {
            result.reward = S2C_Build_Reward(proto.reward);
        }
        return result;
    }

    public static C_MailList S2C_Build_MailList(MailListProto proto)
    {
        C_MailList result = new C_MailList();
        result.TypeGroup = proto.typeGroup;
        // Each mail brief is converted in server order into MailList. typeGroup records which mail
        // group the list belongs to.
        for(int i = 0;i < proto.mailBriefs.Count;++i)
        {
            result.MailList.Add(S2C_Build_MailBrief(proto.mailBriefs[i]));
        }
        return result;
    }

    public static C_MailGottenResult S2C_BuildMailGottenResult(MailGottenProto proto)
    {
        C_MailGottenResult result = new C_MailGottenResult();
        result.typeGroup = proto.typeGroup;
        result.mailID = proto.mailId;
        // The claimed reward goes through S2C_Build_Reward, so a missing reward becomes an empty
        // one.
        result.reward = S2C_Build_Reward(proto.reward);
        return result;
    }

    public static C_Reward S2C_Build_Reward(RewardProto proto)
    {
        C_Reward result = new C_Reward();
        // A null proto gives a C_Reward with no items. This lets mail, stage and box builders pass
        // optional rewards without checking first.
        if(proto != null)
        {
            for(int i = 0;i < proto.items.Count;++i)
            {
                result.Items.Add(S2C_Build_RewardItem(proto.items[i]));
            }
        }
        return result;
    }

    public static C_RewardItem S2C_Build_RewardItem(RewardItemProto proto)
    {
        C_RewardItem result = new C_RewardItem();
        // The numeric type is cast to REWARD_ITEM_TYPE without checking. The count comes from
        // dNum, and the market card is converted through S2C_Build_Card.
        result.Type = (REWARD_ITEM_TYPE)proto.type;
        result.ID = proto.id;
        result.Num = proto.dNum;
        result.Level = proto.level;
        result.CardFromMarket = S2C_Build_Card(proto.cardFromMarket);
        return result;
    }

    public static C_StageBattleBlockEnemy S2C_Build_StageBattleBlockEnemy(StageBattleBlockEnemyProto proto)
    {
        C_StageBattleBlockEnemy result = new C_StageBattleBlockEnemy();
        if(proto != null)
        {
            for(int i = 0;i < proto.enemies.Count;++i)
            {
                // Enemies get 1-based IDs from their position, so the first enemy in the list has
                // ID 1.
                result.Enemies.Add(S2C_Build_StageBattleEnemy(i + 1, proto.enemies[i]));
            }
        }
        return result;
    }

    public static C_StageBattleEnemy S2C_Build_StageBattleEnemy(int index, StageBattleEnemyProto proto)
    {
        C_StageBattleEnemy result = new C_StageBattleEnemy();
        // ID is the position supplied by the caller, not a value sent by the server.
        result.ID = index;
        result.SlotID = proto.slotId;
        result.CardID = proto.cardId;
        result.Level = proto.level;
        result.Awake = proto.awake;
        return result;
    }

    public static C_StageReviveResult S2C_Build_StageReviveResult(StageReviveResultProto proto)
    {
        // Copies the revive flag, block index, seed, enemy group and elite percentages. Enemy HPs
        // are optional and read only when enemyHps is present.
        C_StageReviveResult result = new C_StageReviveResult();
        result.Revive = proto.revive;
        result.Index = proto.index;
        result.Seed = proto.seed;
        result.Enemy = S2C_Build_StageBattleBlockEnemy(proto.enemy);
        result.EliteAPct.AddRange(proto.eliteAPct);
        if(proto.enemyHps != null)
        {
            for(int i = 0;i < proto.enemyHps.values.Count;++i)
            {
                result.EnemyHps.Add(new C_KeyPair(proto.enemyHps.values[i]));
            }
        }
        return result;
    }

    public static C_StageExploreReward S2C_Build_StageExploreReward(StageExploreRewardProto proto)
    {
        // Pairs a stage ID with its explore reward. A missing reward becomes an empty one.
        C_StageExploreReward result = new C_StageExploreReward();
        result.StageID = proto.stageId;
        result.Reward = S2C_Build_Reward(proto.reward);
        return result;
    }

    public static C_CardLevelUp S2C_Build_CardLevelUp(CardLevelUpProto proto)
    {
        // Records one card's level and exp before and after, keyed by instance ID.
        C_CardLevelUp result = new C_CardLevelUp();
        result.InstanceID = proto.cardInstId;
        result.OldLevel = proto.oldLevel;
        result.OldExp = proto.oldExp;
        result.NewLevel = proto.newLevel;
        result.NewExp = proto.newExp;
        return result;
    }

    public static C_CardsLevelUp S2C_Build_CardsLevelUp(CardsLevelUpProto proto)
    {
        C_CardsLevelUp result = new C_CardsLevelUp();
        // A null proto gives an empty set of cards instead of null, so S2C_Build_PveBattleResult
        // can always read LevelUpCards.
        if(proto != null)
        {
            for(int i = 0;i < proto.cards.Count;++i)
            {
                result.Cards.Add(S2C_Build_CardLevelUp(proto.cards[i]));
            }
        }
        return result;
    }

    public static C_MasterLevelUp S2C_Build_HeroLevelUp(HeroLevelUpProto proto)
    {
        C_MasterLevelUp result = new C_MasterLevelUp();
        if(proto == null)
        {
            // For a null proto the new object is dropped and null is returned. Callers must handle
            // a null LevelUpMaster or heroLevelUp.
            result = null;
        }
        else
        {
            result.OldLevel = proto.oldLevel;
            result.OldExp = proto.oldExp;
            result.NewLevel = proto.newLevel;
            result.NewExp = proto.newExp;
            result.increaseExp = proto.increaseExp;
            // IsLevelUp is set only when the level changed. For example, old level 4 and new level
            // 5 sets it, while gaining exp within level 4 leaves it as constructed.
            if(result.OldLevel != result.NewLevel)
            {
                result.IsLevelUp = true;
            }
        }
        return result;
    }

    public static C_PveBattleResult S2C_Build_PveBattleResult(PveBattleResultProto proto)
    {
        C_PveBattleResult result = new C_PveBattleResult();
        // Builds the PvE battle outcome. Card HPs come from cardCurHps.values, which must be
        // present because it is read without a null check.
        result.Winner = proto.winner;
        result.ExpGain.AddRange(proto.expGain);
        result.DropCardId = proto.dropCardId;
        result.CatchRate = proto.catchRate;
        result.LevelUpCards = S2C_Build_CardsLevelUp(proto.levelupCards);
        result.SurpriseBossId = proto.surpriseBossId;
        result.Energy = proto.energy;
        result.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        for(int i = 0;i < proto.cardCurHps.values.Count;++i)
        {
            result.CardCurHps.Add(new C_KeyPair(proto.cardCurHps.values[i]));
        }
        return result;
    }

    public static C_StageComplete S2C_Build_StageComplete(StageCompleteProto proto)
    {
        C_StageComplete result = new C_StageComplete();
        result.result = proto.result;
        result.stageID = proto.stageId;
        // Each completed stage detail is converted through S2C_Build_NormalStageDetail in server
        // order.
        result.detailList = new List<C_NormalStageDetail>();
        for(int i = 0;i < proto.detail.Count;++i)
        {
            result.detailList.Add(S2C_Build_NormalStageDetail(proto.detail[i]));
        }

        return result;
    }

    public static C_StageBlockPlayer S2C_Build_StageBlockPlayer(StageBlockPlayerProto proto)
    {
        // Copies the identity of the player met on a block and the kind and amount of help they
        // give.
        C_StageBlockPlayer result = new C_StageBlockPlayer();
        result.PlayerID = proto.playerId;
        result.PlayerName = proto.playerName;
        result.PlayerLevel = proto.playerLevel;
        result.PlayerIcon = proto.playerIcon;
        result.HelpType = proto.helpType;
        result.HelpValue = proto.helpValue;
        return result;
    }

    public static C_CardAwakeResult S2C_Build_CardAwakeResult(CardAwakeResultProto proto)
    {
        // Copies the card's awaken count and the time its lock ends.
        C_CardAwakeResult result = new C_CardAwakeResult();
        result.CardInstanceID = proto.cardInstId;
        result.AwakeTimes = proto.awakeTime;
        result.LockEndTime = proto.lockEndTime;
        return result;
    }

    public static C_CardStrengthenResult S2C_Build_CardStrengthenResult(CardStrengthenResultProto proto)
    {
        // Copies the training values for AGI, ATK, DEF, HP and MIG of one card.
        C_CardStrengthenResult result = new C_CardStrengthenResult();
        result.InstanceID = proto.cardInstId;
        result.AGITrain = proto.AGITrain;
        result.ATKTrain = proto.ATKTrain;
        result.DEFTrain = proto.DEFTrain;
        result.HPTrain = proto.HPTrain;
        result.MIGTrain = proto.MIGTrain;
        return result;
    }

    public static C_CardSoldResult S2C_Build_CardSoldResult(CardSoldResultProto proto)
    {
        C_CardSoldResult result = new C_CardSoldResult();
        result.Gold = proto.gold;
        // Each box becomes its own C_Reward, so the rewards of separate boxes are never merged.
        for(int i = 0;i < proto.boxes.Count;++i)
        {
            result.Boxes.Add(S2C_Build_Reward(proto.boxes[i]));
        }
        return result;
    }

    public static C_CardLevelExperience S2C_Build_CardLevelExperience(CardLevelExperienceProto proto)
    {
        C_CardLevelExperience result = new C_CardLevelExperience();
        result.CardInstanceID = proto.cardInstId;
        result.Level = proto.level;
        result.Experience = proto.experience;
        return result;
    }

    /// <summary>
    /// There are three overloads for a weapon change. This full version sets level, rank and raise.
    /// The level-only and rank-only versions below put -1 in the fields they do not update.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponChangeProto proto)
    {
        C_WeaponChange result = new C_WeaponChange();
        result.weaponID = proto.weaponId;
        result.level = proto.level;
        result.rank = proto.rank;
        result.raise = proto.raise;
        return result;
    }
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponLevelChangeProto proto)
    {
        C_WeaponChange result = new C_WeaponChange();
        result.weaponID = proto.weaponId;
        result.level = proto.level;
        result.rank = -1; //not update weapon rank
        result.raise = -1; // use current raise
        result.result = proto.result;
        return result;
    }

    public static C_WeaponChange S2C_Build_WeaponChange(WeaponRankChangeProto proto)
    {
        C_WeaponChange result = new C_WeaponChange();
        result.weaponID = proto.weaponId;
        result.level = -1; //not update weapon level
        result.rank = proto.rank;
        result.raise = -1; // use current raise
        result.result = proto.result;

        // Each stat is built from two fields, the Big one and the plain one, through
        // HelperTools.ConstructBigDecimal. Unlike S2C_Build_WeaponAbility, this also fills dps and
        // hpps.
        result.newWeaponAbility = new C_WeaponAbility();
        result.newWeaponAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        result.newWeaponAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
        result.newWeaponAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
        result.newWeaponAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
        result.newWeaponAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
        result.newWeaponAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
        result.newWeaponAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
        result.newWeaponAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
        result.newWeaponAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);

        // newEnchantInfo is null when the rank change has no enchant. Callers should check it
        // before use.
        if(proto.enchant != null)
        {
            result.newEnchantInfo = S2C_BuildEnchantInfo(proto.enchant);
        }
        else
        {
            result.newEnchantInfo = null;
        }

        // enchantList is always a new list, even when the proto has none. Callers can loop over it
        // without a null check.
        result.enchantList = new List<C_WeaponEnchantInfo>();

        if(proto.enchantList != null)
        {
            for(int i = 0;i < proto.enchantList.Count;++i)
            {
                result.enchantList.Add(S2C_BuildEnchantInfo(proto.enchantList[i]));
            }
        }

        return result;

    }

}
