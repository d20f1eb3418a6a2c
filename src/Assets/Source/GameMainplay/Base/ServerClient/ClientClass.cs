/*
 * Converts server protocol messages into the client's C_ model objects. S2C_Build_EnterGameChar is
 * the main entry point: it copies scalar fields, delegates each nested message to a smaller
 * S2C_Build helper, and then runs the player's Prepare and Refresh methods once the lists those
 * steps work on have been filled. Most helpers are pure copies that return a new object.
 * S2C_Build_EnterGameChar also records unlocked functions in the GameData singleton, so calling it
 * changes global state as well as returning a value. Missing optional sections are usually logged
 * with Debug.LogError and left at defaults instead of stopping the build.
 */
using System.Collections.Generic;
using lanmetia;
using UnityEngine;

public partial class ClientClass
{
    /*
     * 协议解析相关
     */
    #region Build Class

    public static C_PlayerInfo S2C_Build_EnterGameChar(EnterGameCharProto proto)
    {
        // Builds the full player snapshot for entering the game. The order matters in a few
        // places: retinues and formations are filled before the attend-battle refresh, weapons and
        // other data before the equipment preparation, and relics before relic preparation. Some
        // sub-messages are dereferenced directly (vipMonth, lockinfo, wish, hardstage), while
        // others are checked for null and logged.
        var C_PlayerInfo = new C_PlayerInfo();
        C_PlayerInfo.ID = proto.cid;
        C_PlayerInfo.Name = proto.name;
        C_PlayerInfo.IsMale = proto.isMale;
        C_PlayerInfo.Lv = proto.lv;
        C_PlayerInfo.rebornTimes = proto.reborns;
        C_PlayerInfo.Exp = proto.exp;
        C_PlayerInfo.Icon = proto.icon;
        // ToArray gives the player a plain array of honour values rather than holding the
        // protocol's list.
        C_PlayerInfo.Honours = proto.honours.ToArray();
        C_PlayerInfo.Gold = proto.gold;
        C_PlayerInfo.Crystal = proto.crystal;
        C_PlayerInfo.Diamond = proto.diamond;
        C_PlayerInfo.Stamina = proto.stamina;
        C_PlayerInfo.Energy = proto.energy;
        C_PlayerInfo.runeMana = proto.rulemana;
        C_PlayerInfo.vipLevel = proto.viplevel;
        C_PlayerInfo.vipExp = proto.vipexp;
        C_PlayerInfo.VIPFirstCanClaim = proto.getVipFirst;
        C_PlayerInfo.VIPFirstHasClaimed = proto.getVipFirstReward;
        C_PlayerInfo.vipMonthInfoList = new List<C_VIPMonthInfo>();
        // Each VIP monthly entry becomes one C_VIPMonthInfo, built from its id, last VIP date,
        // last reward date and first-claim flag, in server order.
        for (int index = 0; index < proto.vipMonth.detail.Count; index++)
        {
            var vipMonthDetailProto = proto.vipMonth.detail[index];
            var c_VIPMonthInfo = new C_VIPMonthInfo(vipMonthDetailProto.id, vipMonthDetailProto.vipLastDate,
                vipMonthDetailProto.lastRewardDate, vipMonthDetailProto.getFirst);
            C_PlayerInfo.vipMonthInfoList.Add(c_VIPMonthInfo);
        }

        C_PlayerInfo.talent = proto.talent;
        C_PlayerInfo.arenaToken = proto.arenaToken;
        C_PlayerInfo.damageToken = proto.damageToken;
        C_PlayerInfo.warroridGold = proto.warriorGold;
        C_PlayerInfo.peakGold = proto.peakGold;


        C_PlayerInfo.Weapons = S2C_Build_Weapons(proto.weapons);

        //retinue
        C_PlayerInfo.retinueList = new List<C_Retinue>();
        // A retinue with id 0 or below is not added; it is only logged. The retinue list can
        // therefore be shorter than proto.retinues.
        for (int i = 0; i < proto.retinues.Count; i++)
        {
            if (proto.retinues[i].id > 0)
            {
                var c_Retinue = S2C_Build_Retinue(proto.retinues[i]);
                C_PlayerInfo.retinueList.Add(c_Retinue);
            }
            else
            {
                Debug.LogError("ClientClass S2C_Build_EnterGameChar server retinue ID <= 0");
            }
        }

        //retinueFormation
        C_PlayerInfo.retinueFormationList = new List<C_RetinueFormation>();

        // If the server sends no formation slots, ten placeholder slots with formationID 0 to 9
        // and retinueID 0 are built instead, so later code that indexes formations still finds
        // entries.
        if (proto.retinueFormation.Count > 0)
        {
            for (int i = 0; i < proto.retinueFormation.Count; i++)
            {
                var c_RetinueFormation = S2C_Build_RetinueFormation(proto.retinueFormation[i]);
                C_PlayerInfo.retinueFormationList.Add(c_RetinueFormation);
            }
        }
        else
        {
            Debug.LogError("S2C_Build_EnterGameChar proto.retinueFormationList is empty");
            for (int i = 0; i < 10; i++)
            {
                var c_RetinueFormation = new C_RetinueFormation();
                c_RetinueFormation.formationID = i;
                c_RetinueFormation.retinueID = 0;
                C_PlayerInfo.retinueFormationList.Add(c_RetinueFormation);
            }
        }

        // Called only after both retinueList and retinueFormationList have been filled above;
        // moving it earlier would run it against empty lists.
        C_PlayerInfo.RefreshRetinueAttendBattleState();

        //talentSystem
        C_PlayerInfo.talentSystemList = new List<C_TalentSystem>();
        // Talent tabs are built here, and each tab carries its own skill list. The loose
        // talentSkill list below is built separately from proto.talentSkill.
        for (int i = 0; i < proto.talentSkillSystem.Count; i++)
        {
            C_PlayerInfo.talentSystemList.Add(S2C_Build_TalentSystem(proto.talentSkillSystem[i]));
        }

        //talentSkill
        C_PlayerInfo.talentSkillList = new List<C_TalentSkill>();
        for (int i = 0; i < proto.talentSkill.Count; i++)
        {
            C_PlayerInfo.talentSkillList.Add(S2C_Build_TalentSkill(proto.talentSkill[i]));
        }

        // Challenge entries are routed by numeric id to fixed fields. Ids not listed here (for
        // example 7, 9 or 11) are ignored. If the same id appears twice, the later entry
        // overwrites the earlier one, and a field whose id never arrives keeps its default.
        for (int i = 0; i < proto.challenges.Count; i++)
        {
            if (proto.challenges[i].id == 1)
            {
                C_PlayerInfo.bossBattleChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 2)
            {
                C_PlayerInfo.arenaChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 3)
            {
                C_PlayerInfo.secretPlaceChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 4)
            {
                C_PlayerInfo.ladderChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 5)
            {
                C_PlayerInfo.goblinChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 6)
            {
                C_PlayerInfo.mineChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 8)
            {
                C_PlayerInfo.grandSecretChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 10)
            {
                C_PlayerInfo.buyRebornStoneInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 12)
            {
                C_PlayerInfo.ruleBuyTimesChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
        }

        // Each store entry becomes one C_SpecialStoreInfo, in server order. Duplicate store ids
        // are kept as separate entries.
        C_PlayerInfo.specialStoreInfoList = new List<C_SpecialStoreInfo>();
        for (int i = 0; i < proto.stores.Count; i++)
        {
            C_PlayerInfo.specialStoreInfoList.Add(S2C_BuildSpecialStoreInfo(proto.stores[i]));
        }

        // The arena and secret-place sub-messages are passed on without a null check.
        C_PlayerInfo.arenaInfo = S2C_BuildArenaInfo(proto.arena);
        C_PlayerInfo.secretPlaceInfo = S2C_BuildSecretPlaceInfo(proto.secretPlace);

        C_PlayerInfo.Cards = S2C_Build_Cards(proto.cards);
        C_PlayerInfo.Items = S2C_Build_Items(proto.items);
        C_PlayerInfo.Stages = S2C_Build_Stages(proto.stages);
        C_PlayerInfo.StageState = S2C_Build_StageStateBrief(proto.stageState);
        C_PlayerInfo.Formations = S2C_Build_Formations(proto.formations);
        C_PlayerInfo.ContSign = S2C_Build_ContSign(proto.contSign);
        // Server time and last stamina use time are stored as sent; no conversion happens here.
        C_PlayerInfo.CurrentTime = proto.currentTime;
        C_PlayerInfo.LastStaminaUseTime = proto.lastStaminaUseTime;
        C_PlayerInfo.GuideList = new List<int>();
        // A missing guide message leaves GuideList empty instead of null.
        if (proto.guide != null) C_PlayerInfo.GuideList.AddRange(proto.guide.values);
        C_PlayerInfo.Handbook = S2C_Build_Handbook(proto.handbook);

        C_PlayerInfo.totalRecharge = proto.totalRecharge;
        C_PlayerInfo.rechargeRecordsList = new List<int>();
        // A missing recharge message likewise leaves rechargeRecordsList empty.
        if (proto.recharge != null) C_PlayerInfo.rechargeRecordsList.AddRange(proto.recharge.values);

        // Max battle power is built from both the big and the plain protocol fields through
        // HelperTools.ConstructBigDecimal, the same pairing used for combat stats further down.
        C_PlayerInfo.maxBattlePower = HelperTools.ConstructBigDecimal(proto.maxbattlePowerBig, proto.maxbattlePower);
        C_PlayerInfo.mineInfo = S2C_BuildMineInfo(proto.miner);
        C_PlayerInfo.normalStageInfo = S2C_Build_NormalStage(proto.normalstage);
        C_PlayerInfo.hangUpInfo = S2C_Build_HangUpInfo(proto.stagehangup);
        // The hang-up gold, experience and kill count are copied from the parsed hang-up info, so
        // they match it at load time.
        C_PlayerInfo.hangUpGold = C_PlayerInfo.hangUpInfo.gold;
        C_PlayerInfo.hangUpExp = C_PlayerInfo.hangUpInfo.exp;
        C_PlayerInfo.hangUpKilledMonsterNum = C_PlayerInfo.hangUpInfo.killMonsterNum;

        //通过服务器数据计算得出的挂机收集的物品
        C_PlayerInfo.hangUpPackageItemList.Clear();
        C_PlayerInfo.hangUpPackageItemList.AddRange(C_PlayerInfo.hangUpInfo.itemList);
        for (int i = 0; i < C_PlayerInfo.hangUpPackageItemList.Count; i++)
        {
            var itemConfig = ItemConfigManager.GetItemConfig(C_PlayerInfo.hangUpPackageItemList[i].ItemID);
            if (itemConfig.chestBoxLevel == 3)
                C_PlayerInfo.hangUpItemRareChestLevelNum += C_PlayerInfo.hangUpPackageItemList[i].Num;
            else
                C_PlayerInfo.hangUpItemNormalChestLevelNum += C_PlayerInfo.hangUpPackageItemList[i].Num;
        }


        // When kills is absent, monsterKillInfo keeps its default value.
        if (proto.kills != null)
        {
            C_PlayerInfo.monsterKillInfo = S2C_BuildMonsterKillInfo(proto.kills);
        }

        // The same BossIroIro builder is used again for the nightmare-floor boss data further
        // down.
        C_PlayerInfo.bossIroIroInfo = S2C_BuildBossIroIroInfo(proto.bossInfo); //解析服务器boss余势数据
        C_PlayerInfo.fixSoulInfo = S2C_BuildFixSoulInfo(proto.fixsoul); //解析 修鬼数据
        C_PlayerInfo.soulPt = proto.soul; //鬼门碎片
        C_PlayerInfo.mysteryCaveInfo = S2C_Build_MysteryCaveInfo(proto.mysteryCave); //精英洞窟数据	
        C_PlayerInfo.blackMarketInfo = S2C_Build_BlackMarketInfo(proto.blackMarket); //黑市数据

        //寻宝
        C_PlayerInfo.mysteryStoneInfoList = new List<C_MysteryStoneInfo>();
        if (proto.MysteryStone != null)
        {
            for (int i = 0; i < proto.MysteryStone.msInfo.Count; i++)
            {
                C_PlayerInfo.mysteryStoneInfoList.Add(S2C_Build_MysteryStoneInfo(proto.MysteryStone.msInfo[i]));
            }
        }
        else
        {
            Debug.LogError("proto.MysteryStone == null");
        }
        C_PlayerInfo.gambleStoneMasterInfoList = new List<C_GambleStoneMasterInfo>();
        if (proto.gambleStone != null)
        {
            for (int i = 0; i < proto.gambleStone.gsMaster.Count; i++)
            {
                C_PlayerInfo.gambleStoneMasterInfoList.Add(S2C_BuildGambleMasterInfo(proto.gambleStone.gsMaster[i]));
            }
        }
        else
        {
            Debug.LogError("proto.gambleStone == null");
        }

        C_PlayerInfo.mysteryStoneOre = proto.mysteryStoneOriginal;


        // When the grand secret place or wanted data is missing, the field keeps its default and
        // the error is only logged.
        if (proto.greateSecretPlaceProto != null)
        {
            C_PlayerInfo.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSecretPlaceProto);
        }
        else
        {
            Debug.LogError("proto.greateSecretPlaceProto == null");
        }

        if (proto.wantedInfo != null)
        {
            C_PlayerInfo.wantedInfo = S2C_Build_Wanted(proto.wantedInfo);
        }
        else
        {
            Debug.LogError("proto.wantedInfo == null");
        }

        // Each function entry whose boolValue is true registers its intValue in the global
        // GameData unlock tracker. This is a side effect outside the returned object, and entries
        // with false are skipped rather than removed.
        for (int i = 0; i < proto.lockinfo.functions.Count; i++)
        {
            if (proto.lockinfo.functions[i].boolValue)
            {
                GameData.Instance.functionUnlock.AddNewFunctionUnlocked(proto.lockinfo.functions[i].intValue);
            }
        }

        // Each PlayerSkillInfo receives the partly built player and the server's extra cooldown
        // reduction. The server calculation time is stored alongside the list. When skillInfo is
        // null, playerSkillInfoList is not assigned here.
        if (proto.skillInfo != null)
        {
            var serverCoolDownReduction = proto.skillInfo.extraCoolDownReduction;
            C_PlayerInfo.lastTimeStoreIntoPlayerSkillInfoListForLongServerTime = proto.skillInfo.calculationTime;
            C_PlayerInfo.playerSkillInfoList = new List<PlayerSkillInfo>();
            for (int i = 0; i < proto.skillInfo.detail.Count; i++)
            {
                C_PlayerInfo.playerSkillInfoList.Add(new PlayerSkillInfo(C_PlayerInfo, proto.skillInfo.detail[i],
                    serverCoolDownReduction));
            }
        }
        else
        {
            Debug.LogError("proto.skillInfo == null");
        }

        // Only the wish charge count is taken from the wish message.
        C_PlayerInfo.buyWishTimes = proto.wish.chargeTimes;

        C_PlayerInfo.unionInfo = S2C_Build_UnionInfo(proto.unionInfo);

        //玩家本局购买的元宝日常活动
        C_PlayerInfo.doubleAmountEverBoughtList = new List<int>();
        // The diamond purchase ids are copied one by one into a new list.
        for (int i = 0; i < proto.diamondBought.Count; i++)
        {
            C_PlayerInfo.doubleAmountEverBoughtList.Add(proto.diamondBought[i]);
        }

        C_PlayerInfo.tempWeaponEnchant = S2C_BuildWeaponEnchantChange(proto.enchantChange);

        //准备装备数据
        C_PlayerInfo.PrepareEquipmentInfo();
        C_PlayerInfo.PrepareExtraEquipmentInfo();

        //聊天信息
        C_PlayerInfo.chatContentList = S2C_BuildChatList(proto.chatInfo);

        //TalkingData 
        C_PlayerInfo.TDServerID = proto.TDServerID;
        // The analytics server and player ids are stored exactly as sent.
        C_PlayerInfo.TDPlayerID = proto.TDPlayerID;

        //神力规则
        C_PlayerInfo.rulesInfo = S2C_Build_RulesInfo(proto.rules);

        //信仰
        C_PlayerInfo.beliefInfo = S2C_BuildBeliefInfo(proto.belief);

        //噩梦层boss余势
        C_PlayerInfo.hardStageBossIroIroInfo = S2C_BuildBossIroIroInfo(proto.hardstage.hardBossInfo);
        // The nightmare-floor fail time and today's fail count are copied directly from the
        // hardstage message.
        C_PlayerInfo.hardStageLastChallengeFailTime = proto.hardstage.lastChallengeFailTime;
        C_PlayerInfo.hardStageFailTimesToday = proto.hardstage.failTimesToday;

        //巅峰羁绊
        if (proto.extraProto != null && proto.extraProto.peak.formation.Count > 0)
        {
            // Peak formation slots are added to the existing peakFormationList, which is not
            // created here. Nothing is added when extraProto is null or has no peak formation
            // entries.
            for (int i = 0; i < proto.extraProto.peak.formation.Count; i++)
            {
                var c_RetinueFormation = S2C_Build_PeakFormation(proto.extraProto.peak.formation[i]);
                C_PlayerInfo.peakFormationList.Add(c_RetinueFormation);
            }
        }

        C_PlayerInfo.peakArenaGrading = proto.peakArenaPlayerGrade;


        // Relics loaded at login are marked isNew = false before PrepareRelicInfo runs over the
        // refilled list.
        C_PlayerInfo.relicPackageList.Clear();
        for (int i = 0; i < proto.relics.Count; i++)
        {
            var c_relic = S2C_BuildRelic(proto.relics[i]);
            c_relic.isNew = false;
            C_PlayerInfo.relicPackageList.Add(c_relic);
        }
        C_PlayerInfo.PrepareRelicInfo();

        C_PlayerInfo.relicSpirit = proto.relicSpirit;
        C_PlayerInfo.relicPalaceInfo = S2C_BuildRelicPalaceInfo(proto.relicPalaceInfo);
        // The hang-up talent page index is stored last, and the finished player object is
        // returned.
        C_PlayerInfo.hangUpTalentPage = proto.hangupTalentPage;
        return C_PlayerInfo;
    }

    //构造聊天信息
    private static List<C_ReceiveChatContentResponse> S2C_BuildChatList(List<EnterChatProto> chatInfo)
    {
        // Flattens the nested chat groups into one list, keeping group order and then message
        // order within each group.
        var chatInfoResult = new List<C_ReceiveChatContentResponse>();
        foreach (var k in chatInfo)
        {
            foreach (var chatProto in k.chatInfo)
            {
                var chatContentResponse = S2C_BuildChatContentResponse(chatProto);

                chatInfoResult.Add(chatContentResponse);
            }
        }

        return chatInfoResult;
    }

    //构造神力规则数据
    private static C_RulesInfo S2C_Build_RulesInfo(RulesProto proto)
    {
        // A null RulesProto yields an object with no fields assigned, rather than null.
        var ruleInfo = new C_RulesInfo();
        if (proto != null)
        {
            ruleInfo.realmLevel = proto.realmLevel;
            ruleInfo.singleRuleInfoList = new List<C_SingleRuleInfo>();
            for (int i = 0; i < proto.detail.Count; i++)
            {
                ruleInfo.singleRuleInfoList.Add(S2C_BuildSingleRuleInfo(proto.detail[i]));
            }
        }

        return ruleInfo;
    }

    //单个神力规则的数据
    private static C_SingleRuleInfo S2C_BuildSingleRuleInfo(RulesIdProto proto)
    {
        // The talent id list and the owned talent id list are copied separately into new lists, so
        // the result does not hold the protocol's lists.
        var result = new C_SingleRuleInfo();
        result.rule = proto.rule;
        result.level = proto.level;
        result.talentIdList = new List<int>();
        for (int i = 0; i < proto.talentIds.Count; i++)
        {
            result.talentIdList.Add(proto.talentIds[i]);
        }

        result.status = proto.status;
        result.ownedTalentedIdList = new List<int>();
        for (int i = 0; i < proto.ownedTalentIds.Count; i++)
        {
            result.ownedTalentedIdList.Add(proto.ownedTalentIds[i]);
        }

        return result;
    }

    public static C_PlayerExtraInfo S2C_Build_EnterGameCharExtra(EnterGameCharExtraProto proto)
    {
        // Copies only the share flag, update URL and audit flag from the extra login data.
        var C_PlayerExtraInfo = new C_PlayerExtraInfo();
        C_PlayerExtraInfo.FBShared = proto.fbShared;
        C_PlayerExtraInfo.UpdateUrl = proto.updateUrl;
        C_PlayerExtraInfo.isAudit = proto.isAudit;
        return C_PlayerExtraInfo;
    }

    public static C_LogInUserInfo S2C_Build_LogInUserInfo(LoginUserInfoProto proto)
    {
        // The session and the raw user-info JSON string are stored as received; the JSON is not
        // parsed here.
        var C_LogInUserInfo = new C_LogInUserInfo();
        C_LogInUserInfo.session = proto.session;
        C_LogInUserInfo.userInfoJson = proto.userInfo;
        return C_LogInUserInfo;
    }


    public static C_Retinue S2C_Build_Retinue(RetinueProto proto)
    {
        // Builds one retinue from its protocol message and from the retinue config looked up by
        // the same id.
        var C_Retinue = new C_Retinue();
        C_Retinue.ItemID = proto.id;
        C_Retinue.LV = proto.lv;
        C_Retinue.Exp = proto.exp;

        // Rank and star are clamped to at least 1, so a server value of 0 or below is stored as 1.
        C_Retinue.rank = Mathf.Max(proto.rank, 1);
        C_Retinue.raise = Mathf.Max(proto.star, 1);

        C_Retinue.awakeLevel = proto.awakeLevel;

        C_Retinue.specialWeaponID = proto.specialWeaponId;

        C_Retinue.specialRetinueID = proto.specialRetinueId;


        int runeIndex;
        // The rune slot count comes from the retinue's existing runeInSlotList, not from the
        // server. Runes are assigned by position using intValue2. Server runes beyond the slot
        // count are ignored, and slots beyond the server list keep their current values.
        for (runeIndex = 0; runeIndex < C_Retinue.runeInSlotList.Count; runeIndex++)
        {
            if (runeIndex < proto.runes.Count)
            {
                C_Retinue.runeInSlotList[runeIndex] = proto.runes[runeIndex].intValue2;
            }
        }

        var retinueConfig = RetinueConfigManger.GetRetinueConfig(proto.id);
        C_Retinue.retinueType = retinueConfig.heroType;

        C_Retinue.retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>();
        // The set info is copied into a new list, so later changes to this list do not affect the
        // config's list; the entries themselves are shared.
        C_Retinue.retinueSetInfoList.AddRange(retinueConfig.retinueSetInfoList);

        // Rune-derived combat stats each combine a big field and a plain field through
        // HelperTools.ConstructBigDecimal.
        C_Retinue.runeAbility = new C_WeaponAbility();
        C_Retinue.runeAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        C_Retinue.runeAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
        C_Retinue.runeAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
        C_Retinue.runeAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
        C_Retinue.runeAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
        C_Retinue.runeAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
        C_Retinue.runeAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
        C_Retinue.runeAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
        C_Retinue.runeAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);

        C_Retinue.godHoodsInfo = S2C_BuildGodHoodsInfo(proto.godhoods);


        if (proto.relicsMapping != null)
        {
            // Six relic slots are built, and each defaults to 0. intValue1 is a one-based slot
            // number and intValue2 is the relic value. For example, {intValue1 = 3, intValue2 =
            // 501} sets relicList[2] = 501. Slot numbers outside 1 to 6 are ignored, and if a slot
            // appears twice the later entry wins. When relicsMapping is null, relicList is not
            // assigned.
            C_Retinue.relicList = new List<int>(6);

            for (int i = 0; i < 6; i++)
            {
                C_Retinue.relicList.Add(0);
                for (int j = 0; j < proto.relicsMapping.Count; j++)
                {
                    if (proto.relicsMapping[j].intValue1 - 1 == i)
                    {
                        C_Retinue.relicList[i] = proto.relicsMapping[j].intValue2;
                    }
                }
            }
        }

        return C_Retinue;
    }

    public static C_RetinueFormation S2C_Build_RetinueFormation(RetinueFormationProto proto)
    {
        // A direct copy of a slot id and the retinue id in it.
        var C_RetinueFormation = new C_RetinueFormation();
        C_RetinueFormation.formationID = proto.formationId;
        C_RetinueFormation.retinueID = proto.retinueId;
        return C_RetinueFormation;
    }

    public static C_RetinueFormation S2C_Build_PeakFormation(IntIntProto proto)
    {
        // Peak formations arrive as IntIntProto: intValue1 is the slot id and intValue2 is the
        // retinue id.
        var C_RetinueFormation = new C_RetinueFormation();
        C_RetinueFormation.formationID = proto.intValue1;
        C_RetinueFormation.retinueID = proto.intValue2;
        return C_RetinueFormation;
    }

    public static C_ArenaRetinueInfo S2C_BuildArenaRetinueInfo(RetinueInfoProto proto)
    {
        // Copies one opponent retinue's arena stats. Only HP and secondDamage use the big-value
        // construction; hps and the other fields are plain copies.
        var C_PlayerArenaInfoAboutRetinue = new C_ArenaRetinueInfo();
        C_PlayerArenaInfoAboutRetinue.formationID = proto.formationId;

        C_PlayerArenaInfoAboutRetinue.retinueID = proto.retinueId;

        C_PlayerArenaInfoAboutRetinue.HP = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        C_PlayerArenaInfoAboutRetinue.secondDamage = HelperTools.ConstructBigDecimal(proto.secondDamageBig,
            proto.secondDamage);

        C_PlayerArenaInfoAboutRetinue.pvpSkillID = proto.pvpSkillId;

        C_PlayerArenaInfoAboutRetinue.openFlag = proto.openFlag;

        C_PlayerArenaInfoAboutRetinue.hps = proto.hps;

        C_PlayerArenaInfoAboutRetinue.lv = proto.lv;


        C_PlayerArenaInfoAboutRetinue.rank = proto.rank;

        C_PlayerArenaInfoAboutRetinue.raise = proto.raise;

        return C_PlayerArenaInfoAboutRetinue;
    }

    public static C_ArenaInfo S2C_BuildArenaInfo(ArenaProto proto)
    {
        // Opponents are rebuilt into a new list. Arena formation slots are added to the existing
        // retinueFormationList, which is not created here.
        var C_PlayerArenaInfo = new C_ArenaInfo();
        C_PlayerArenaInfo.rank = proto.rank;
        C_PlayerArenaInfo.refreshTimes = proto.refreshTimes;
        C_PlayerArenaInfo.buyTimes = proto.buyTimes;
        C_PlayerArenaInfo.opponentList = new List<C_OpponentInfo>();
        for (int i = 0; i < proto.opponents.Count; i++)
        {
            C_PlayerArenaInfo.opponentList.Add(S2C_BuildOpponentInfo(proto.opponents[i]));
        }

        C_PlayerArenaInfo.winBattleTimes = proto.winBattles;

        for (int i = 0; i < proto.retinueFormation.Count; i++)
        {
            C_PlayerArenaInfo.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }

        C_PlayerArenaInfo.isBattleFirst = proto.isBattleFirst;

        return C_PlayerArenaInfo;
    }

    public static C_SecretPlaceInfo S2C_BuildSecretPlaceInfo(SecretPlaceInfoProto proto)
    {
        // The secret place floors, auto-up end time and reset count are copied without checks.
        var secretPlaceInfo = new C_SecretPlaceInfo();
        secretPlaceInfo.currentFloor = proto.currentFloor;
        secretPlaceInfo.preFloor = proto.preFloor;
        secretPlaceInfo.highestFloor = proto.highestFloor;
        secretPlaceInfo.autoUpEndTime = proto.autoUpTime;
        secretPlaceInfo.resetTimes = proto.resetTimes;
        return secretPlaceInfo;
    }

    public static C_OpponentInfo S2C_BuildOpponentInfo(OpponentProto proto)
    {
        // Opponent retinue entries with retinueId 0 or below are skipped without logging, unlike
        // the player's own retinues.
        var opponentInfo = new C_OpponentInfo();
        opponentInfo.ID = proto.id;
        opponentInfo.name = proto.name;
        opponentInfo.level = proto.lv;
        opponentInfo.isMale = proto.isMale;
        opponentInfo.peakArenaGrade = proto.peakArenaGrade;
        opponentInfo.retinueInfoList = new List<C_ArenaRetinueInfo>();
        for (int i = 0; i < proto.retinueInfo.Count; i++)
        {
            if (proto.retinueInfo[i].retinueId > 0)
            {
                opponentInfo.retinueInfoList.Add(S2C_BuildArenaRetinueInfo(proto.retinueInfo[i]));
            }
        }

        opponentInfo.rank = proto.rank;
        // Battle power uses the big-value construction, while the baseBattleInfo stats below are
        // copied from the plain fields only.
        opponentInfo.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);
        opponentInfo.baseBattleInfo = new BaseBattleInfo();
        opponentInfo.baseBattleInfo.HP = proto.hp;
        opponentInfo.baseBattleInfo.damageAttack = proto.clickDamage;
        opponentInfo.baseBattleInfo.damageReduction = proto.reduceDamage;
        opponentInfo.baseBattleInfo.dps = proto.secondDamage;
        opponentInfo.baseBattleInfo.hpps = proto.recoverHp;
        opponentInfo.baseBattleInfo.criticalRate = proto.CriX;
        opponentInfo.baseBattleInfo.criticalDamage = proto.CriDamage;
        opponentInfo.baseBattleInfo.parryRate = proto.blockX;
        opponentInfo.baseBattleInfo.parryDamage = proto.blockDamage;

        opponentInfo.rebornTimes = proto.reborns;

        opponentInfo.isReal = proto.isReal;

        return opponentInfo;
    }

    public static C_RetinueSkillInfo S2C_BuildRetinueSkillInfo(RetinueSkillProto proto)
    {
        // Copies the skill id, retinue id and retinue rank into a new object.
        return new C_RetinueSkillInfo()
        {
            skillID = proto.skill,
            retinueID = proto.retinueId,
            retinueRank = proto.retinueRank,
        };
    }

    public static C_SpecialStoreInfo S2C_BuildSpecialStoreInfo(StoreInfoProto proto)
    {
        // Each store item is built in server order into a new list.
        var secretStore = new C_SpecialStoreInfo();
        secretStore.ID = proto.id;
        secretStore.refreshTimes = proto.refreshTimes;
        secretStore.buyTimes = proto.buyTimes;

        secretStore.secretStoreItemList = new List<C_SecretStoreItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            secretStore.secretStoreItemList.Add(S2C_BuildSecretStoreItem(proto.items[i]));
        }

        return secretStore;
    }

    public static C_ChallengeInfo S2C_Build_ChallengeInfo(ChallengeInfoProto proto)
    {
        // The id is kept on the object, so a challenge info still identifies itself after it has
        // been routed to a named field.
        C_ChallengeInfo C_ChallengeInfo = new C_ChallengeInfo();
        C_ChallengeInfo.ID = proto.id;
        C_ChallengeInfo.battleTimes = proto.battleTimes;
        C_ChallengeInfo.buyTimes = proto.buyTimes;
        C_ChallengeInfo.totalTimes = proto.totalTimes;
        return C_ChallengeInfo;
    }

    public static C_TalentSystem S2C_Build_TalentSystem(TalentSystemProto proto)
    {
        // Builds one talent tab, including its own list of talent skills.
        var C_TalentSystem = new C_TalentSystem();
        C_TalentSystem.tabID = proto.tabId;
        C_TalentSystem.isEnabled = proto.isEnabled;
        C_TalentSystem.remainTalent = proto.remainTalent;
        C_TalentSystem.totalTalent = proto.totalTalent;
        C_TalentSystem.talentSkillList = new List<C_TalentSkill>();
        for (int i = 0; i < proto.talentSkills.Count; i++)
        {
            C_TalentSystem.talentSkillList.Add(S2C_Build_TalentSkill(proto.talentSkills[i]));
        }

        return C_TalentSystem;
    }

    public static C_TalentSkill S2C_Build_TalentSkill(TalentSkillProto proto)
    {
        // Copies the skill id, level and locked flag.
        var C_TalentSkill = new C_TalentSkill();
        C_TalentSkill.ID = proto.id;
        C_TalentSkill.level = proto.level;
        C_TalentSkill.isLocked = proto.locked;
        return C_TalentSkill;
    }

    public static C_Weapons S2C_Build_Weapons(WeaponsProto proto)
    {
        var C_Weapons = new C_Weapons();
        // The owned weapons and the equipped id list are always read. The hang-up equipped ids are
        // read only when that message is present, and the peak equipped ids are read only inside
        // the same check, so peak ids are never loaded when equippedIdsHangup is null.
        for (int i = 0; i < proto.weapons.Count; i++)
        {
            C_Weapons.Weapons.Add(S2C_Build_Weapon(proto.weapons[i]));
        }

        for (int i = 0; i < proto.equippedIds.values.Count; i++)
        {
            C_Weapons.EquippedIDs.Add(proto.equippedIds.values[i]);
        }

        if (proto.equippedIdsHangup != null)
        {
            for (int i = 0; i < proto.equippedIdsHangup.values.Count; i++)
            {
                C_Weapons.EquippedIDsHangUp.Add(proto.equippedIdsHangup.values[i]);
            }
            for (int i = 0; i < proto.equippedIdsPeak.values.Count; i++)
            {
                C_Weapons.EquippedIDsPeak.Add(proto.equippedIdsPeak.values[i]);
            }
        }

        return C_Weapons;
    }

    public static C_WeaponInlayOneKeyResponse S2C_Build_WeaponInlayOneKey(WeaponInlayOneKeyResponseProto proto)
    {
        // Copies the result and all six inlay values of a one-key inlay response.
        var weaponInlayOneKey = new C_WeaponInlayOneKeyResponse();
        weaponInlayOneKey.weaponID = proto.weaponId;
        weaponInlayOneKey.result = proto.result;
        weaponInlayOneKey.inlay1 = proto.inlay1;
        weaponInlayOneKey.inlay2 = proto.inlay2;
        weaponInlayOneKey.inlay3 = proto.inlay3;
        weaponInlayOneKey.inlay4 = proto.inlay4;
        weaponInlayOneKey.inlay5 = proto.inlay5;
        weaponInlayOneKey.inlay6 = proto.inlay6;

        return weaponInlayOneKey;
    }

    public static C_Weapon S2C_Build_Weapon(WeaponProto proto)
    {
        // A null proto returns a default C_Weapon with none of the fields below set.
        var C_Weapon = new C_Weapon();

        if (proto != null)
        {
            C_Weapon.ItemID = proto.id;
            C_Weapon.LV = proto.lv;
            C_Weapon.Equipped = proto.equipped;
            C_Weapon.rank = proto.rank;
            C_Weapon.raise = proto.raise;

            C_Weapon.awakeLevel = proto.awakeLevel;
            // Inlays 1 to 4 become the four gem slots in order, and inlays 5 and 6 go to the two
            // mystery stone ids instead.
            C_Weapon.gemSlotList = new List<int>();
            C_Weapon.gemSlotList.Add(proto.inlay1);
            C_Weapon.gemSlotList.Add(proto.inlay2);
            C_Weapon.gemSlotList.Add(proto.inlay3);
            C_Weapon.gemSlotList.Add(proto.inlay4);

            C_Weapon.mysteryStoneID1 = proto.inlay5;
            C_Weapon.mysteryStoneID2 = proto.inlay6;

            C_Weapon.gemAbility = new C_WeaponAbility();

            C_Weapon.gemAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);

            C_Weapon.gemAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);

            C_Weapon.gemAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);

            C_Weapon.gemAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);

            C_Weapon.gemAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);

            C_Weapon.gemAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);

            C_Weapon.gemAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);

            C_Weapon.gemAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);

            C_Weapon.gemAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);

            // The equipment type, name and set info come from the config for proto.id, not from
            // the server message.
            var equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(proto.id);

            C_Weapon.equipmentType = equipmentConfig.itemType;

            C_Weapon.name = equipmentConfig.name;

            C_Weapon.setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>();
            for (int i = 0; i < equipmentConfig.equipmentSetInfoList.Count; i++)
            {
                C_Weapon.setInfoList.Add(equipmentConfig.equipmentSetInfoList[i]);
            }

            C_Weapon.enchantInfoList = new List<C_WeaponEnchantInfo>();

            // A null enchant list leaves enchantInfoList empty rather than null.
            if (proto.enchant != null)
            {
                for (int i = 0; i < proto.enchant.Count; i++)
                {
                    C_Weapon.enchantInfoList.Add(S2C_BuildEnchantInfo(proto.enchant[i]));
                }
            }

            C_Weapon.alchemyAttribute = S2C_BuildAlchemyAttribute(proto.alchemyAttribute);
        }

        return C_Weapon;
    }

    public static C_WeaponEnchantInfo S2C_BuildEnchantInfo(WeaponEnchantProto proto)
    {
        var result = new C_WeaponEnchantInfo();
        // A null proto returns a default enchant info.
        if (proto != null)
        {
            result.ID = proto.id;
            result.type = proto.type;
            result.value = proto.value;
        }

        return result;
    }

    public static C_Cards S2C_Build_Cards(CardsProto proto)
    {
        // Owned cards and market cards are built into separate lists with the same card builder.
        // The next instance id, best card id and card limit are copied as is.
        var C_Cards = new C_Cards();
        for (int i = 0; i < proto.cards.Count; i++)
        {
            C_Cards.Cards.Add(S2C_Build_Card(proto.cards[i]));
        }
        for (int i = 0; i < proto.cardsInMarket.Count; i++)
        {
            C_Cards.CardsInMarket.Add(S2C_Build_Card(proto.cardsInMarket[i]));
        }
        C_Cards.NextCardInstanceID = proto.nextCardInstId;

        C_Cards.BestCardId = proto.bestCardId;

        C_Cards.CardNumLimit = proto.cardNumLimit;

        return C_Cards;
    }

    public static C_Card S2C_Build_Card(CardProto proto)
    {
        var C_Card = new C_Card();
        // A null card is returned with ItemID -1 as a marker instead of being dropped, so the
        // caller's list keeps its position.
        if (proto == null)
        {
            C_Card.ItemID = -1;
            return C_Card;
        }

        C_Card.ItemID = proto.id;
        C_Card.InstanceID = proto.instId;
        C_Card.GlobalID = proto.globalId;
        C_Card.Level = proto.level;
        C_Card.Exp = proto.experience;
        C_Card.AwakeTime = proto.awakeTime;
        C_Card.HPTrain = proto.HPTrain;
        C_Card.ATKTrain = proto.ATKTrain;
        C_Card.DEFTrain = proto.DEFTrain;
        C_Card.MIGTrain = proto.MIGTrain;
        C_Card.AGITrain = proto.AGITrain;

        C_Card.LockEndTime = proto.lockEndTime;

        return C_Card;
    }

    public static C_Items S2C_Build_Items(ItemsProto proto)
    {
        var C_Items = new C_Items();
        // An item is kept only when Num is above 0 and its resolved type is not -1. Zero-count
        // items are dropped silently, and items with type -1 are dropped with a warning.
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_Item itemData = S2C_Build_Item(proto.items[i]);
            if (itemData.Num > 0)
            {
                if (itemData.type != -1)
                {
                    C_Items.Items.Add(itemData);
                }
                else
                {
                    Debug.LogWarning("Drop Item.ID = " + itemData.ItemID.ToString());
                }
            }
        }

        return C_Items;
    }

    public static C_Item S2C_Build_Item(ItemProto proto)
    {
        var C_Item = new C_Item();
        C_Item.ItemID = proto.id;
        C_Item.Num = proto.num;
        C_Item.type = proto.type;

        // When the server type is 0 or below, the type is taken from the item config. A config ID
        // of -1 means no config was found, and the type becomes -1. For example, an item with type
        // 0 and no config ends up with type -1, and S2C_Build_Items then drops it.
        if (proto.type <= 0)
        {
            var itemConfig = ItemConfigManager.GetItemConfig(proto.id);
            if (itemConfig.ID != -1)
            {
                C_Item.type = ItemConfigManager.GetItemConfig(proto.id).itemType;
            }
            else
            {
                C_Item.type = -1;
            }
        }

        return C_Item;
    }

    #endregion
}
