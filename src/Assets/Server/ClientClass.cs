/*
 * Converts server protobuf messages for the guild shop, wanted bosses, unions, rank activities,
 * godhood and the peak arena into the client's C_ data objects. Each static builder creates a new
 * client object, copies or renames fields, and hands nested messages and repeated fields to
 * smaller builders in this partial class. A top-level response is therefore assembled from the
 * inside out, for example peak fight result to PVP result to round to action to message. The shown
 * builders read and write no shared fields, so they can be called in any order. Some builders
 * return an empty object for a null proto, while others dereference the proto directly.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia;

/// <summary>
/// Build protobuf data to client data 
/// </summary>
public partial class ClientClass
{
    #region Guild Shop
    /// <summary>
    /// 将GuildShopItemProto转化为C_GuildShopItem
    /// </summary>
    public static C_GuildShopItem S2C_BuildGuildShopItem(GuildShopItemProto proto)
    {
        // Each cost entry goes through S2C_Build_Item in server order; shopType is not set here,
        // so callers that know the shop type must stamp it afterwards.
        C_GuildShopItem item = new C_GuildShopItem();
        item.ID = proto.id;
        // A new list is created for each call, so the client item never holds the proto's own cost
        // collection.
        item.cost = new List<C_Item>();
        for(int i = 0; i < proto.cost.Count; ++i){
            item.cost.Add(S2C_Build_Item(proto.cost[i]));
        }
        item.reward = S2C_Build_Item(proto.reward);
        item.buyNum = proto.buyNum;
        item.remainNum = proto.remainNum;
        item.totalNum = proto.totalNum;
        item.guildLevel = proto.guildLevel;
        return item;
    }

    /// <summary>
    /// 将GuildShopBuyResponseProto转化为C_GuildShopBuyResponse
    /// </summary>
    public static C_GuildShopBuyResponse S2C_BuildGuildShopBuyResponse(GuildShopBuyResponseProto proto)
    {
        // Builds the purchase reply together with the refreshed item list for the shop that was
        // bought from.
        C_GuildShopBuyResponse response = new C_GuildShopBuyResponse();
        response.result = proto.result;
        response.id = proto.id;
        response.reward = S2C_Build_Item(proto.reward);
        response.type = proto.type;
        response.itemList = new List<C_GuildShopItem>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            C_GuildShopItem item = S2C_BuildGuildShopItem(proto.items[i]);
            // Every item gets the response's type because S2C_BuildGuildShopItem leaves shopType
            // unset; for a response with type 2 and three items, all three end up with shopType 2.
            item.shopType = proto.type;
            response.itemList.Add(item);
        }
        return response;
    }
    #endregion

    #region Wanted Boss Rank
    /// <summary>
    /// Maps a wanted boss detail message, renaming quality to rarity, isAttend to isAttack and
    /// hasShare to isShare.
    /// </summary>
    public static C_WantedBoss S2C_Build_WantedBoss(WantedBossDetailProto proto)
    {
        C_WantedBoss boss = new C_WantedBoss();

        boss.instanceID = proto.instId;
        boss.bossID = proto.bossId;
        boss.level = proto.level;
        boss.rarity = proto.quality;
        // Both HP values are rebuilt by HelperTools.ConstructBigDecimal from the proto's
        // big-number field paired with its plain field; the same helper produces curHp just below.
        boss.maxHp = HelperTools.ConstructBigDecimal(proto.initHPBig, proto.initHP);
        boss.curHp = HelperTools.ConstructBigDecimal(proto.curHPBig, proto.curHP);
        boss.escapeTime = proto.escapeTime;
        boss.finderID = proto.finderId;
        boss.finderName = proto.finderName;
        boss.isAttack = proto.isAttend;
        boss.killerID = proto.killerId;
        boss.killerName = proto.killerName;
        boss.isShare = proto.hasShare;

        return boss;
    }

    /// <summary>
    /// Reward entries are appended to reward.rewards as C_WantedReward provides it, because this
    /// method does not allocate that list.
    /// </summary>
    public static C_WantedReward S2C_Build_BossReward(WantedRewardProto proto)
    {
        C_WantedReward reward = new C_WantedReward();

        reward.id = proto.id;
        reward.killNum = proto.killNum;

        for (int i = 0; i < proto.rewards.Count; ++i)
        {
            // Rewards keep the server's order, and each entry is converted by S2C_Build_Item.
            reward.rewards.Add(S2C_Build_Item(proto.rewards[i]));
        }

        return reward;
    }

    /// <summary>
    /// Lighter boss summary than S2C_Build_WantedBoss: only the current HP is rebuilt as a big
    /// decimal, and it adds difficulty and multiValue.
    /// </summary>
    public static C_WantedBossInfo S2C_Build_WantedBossInfo(WantedBossInfoProto proto)
    {
        C_WantedBossInfo info = new C_WantedBossInfo();

        info.instanceID = proto.instId;
        info.bossID = proto.bossId;
        info.level = proto.level;
        info.curHp = HelperTools.ConstructBigDecimal(proto.curHPBig, proto.curHP);
        info.quality = proto.quality;
        info.finderID = proto.finderId;
        info.hasShared = proto.hasShared;
        info.difficulty = proto.difficulty;
        info.multiValue = proto.multiValue;
        return info;
    }

    #endregion

    #region UnionInfo
    /// <summary>
    /// For a null proto this logs an error and still returns a default C_UnionInfo, so callers
    /// always receive an object, though its unionApplyIDList is then not set by this method.
    /// </summary>
    public static C_UnionInfo S2C_Build_UnionInfo(UnionInfoProto proto)
    {
        C_UnionInfo info = new C_UnionInfo();
        if (proto != null)
        {
            info.unionID = proto.unionId;
            info.unionGold = proto.unionGold;
            info.lastQuitTime = proto.lastQuitTime;
            info.unionApplyIDList = new List<int>();
            // The applied-union IDs are copied one by one into a fresh list, so later edits on the
            // client list do not touch the proto.
            for (int i = 0; i < proto.unionApplyId.Count; i++)
            {
                info.unionApplyIDList.Add(proto.unionApplyId [i]);
            }
            info.bossChallengeTimes = proto.bossChallengeTime;
            // Server names are mapped to client names here: bossBoxHited becomes bossBoxClaimed
            // and bossUnionGold becomes bossUnionGoldClaimed.
            info.bossBoxClaimed = proto.bossBoxHited;
            info.bossUnionGoldClaimed = proto.bossUnionGold;
        } else
        {
            Debug.LogError("UnionInfoProto is NULL");
        }
        return info;
    }
    #endregion

    #region UnionCreate
    /// <summary>
    /// Copies the create result together with the name, icon and ID of the new union.
    /// </summary>
    public static C_UnionCreateResponse S2C_BuildUnionCreateResponse(UnionCreateResponseProto proto)
    {
        C_UnionCreateResponse response = new C_UnionCreateResponse();
        response.result = proto.result;
        response.name = proto.name;
        response.icon = proto.icon;
        response.id = proto.id;

        return response;
    }
    #endregion

    #region Union List
    /// <summary>
    /// A missing union in the search reply still yields a summary object, because
    /// S2C_BuildUnionSummary returns an empty one for null.
    /// </summary>
    public static C_UnionSearchResponse S2C_BuildUnionSearchResponse(UnionSearchResponseProto proto)
    {
        C_UnionSearchResponse response = new C_UnionSearchResponse();
        response.result = proto.result;
        response.unionSummary = S2C_BuildUnionSummary(proto.union);

        return response;
    }

    /// <summary>
    /// Each entry in unionInfo becomes a C_UnionSummary, keeping the server's order.
    /// </summary>
    public static C_UnionListResponse S2C_BuildUnionListResponse(UnionListResponseProto proto)
    {
        C_UnionListResponse response = new C_UnionListResponse();
        response.result = proto.result;
        response.unionSummaryList = new List<C_UnionSummary>();

        for (int i = 0; i < proto.unionInfo.Count; ++i)
        {
            response.unionSummaryList.Add(S2C_BuildUnionSummary(proto.unionInfo[i]));
        }

        return response;
    }
    #endregion

    #region Union Detail
    /// <summary>
    /// The detail is built through S2C_BuildUnionDetail, so a null detail gives an empty
    /// C_UnionDetail rather than null.
    /// </summary>
    public static C_UnionDetailResponse S2C_BuildUnionDetailResponse(UnionDetailResponseProto proto)
    {
        C_UnionDetailResponse response = new C_UnionDetailResponse();
        response.result = proto.result;
        response.unionDetail = S2C_BuildUnionDetail(proto.detail);

        return response;
    }

    /// <summary>
    /// For a null proto the returned detail keeps its defaults, and both member lists are then left
    /// unset.
    /// </summary>
    public static C_UnionDetail S2C_BuildUnionDetail(UnionDetailProto proto)
    {
        C_UnionDetail detail = new C_UnionDetail();

        if (proto != null)
        {
            detail.id = proto.id;
            detail.unionName = proto.UnionName;
            detail.unionLevel = proto.UnionLevel;
            detail.unionIcon = proto.UnionIcon;
            // Recruitment and notice text pass through
            // KeywordsFilterManager.Instance.FilterIllegalityWords before they are stored, so the
            // client holds the filtered strings.
            detail.recruitment = KeywordsFilterManager.Instance.FilterIllegalityWords(proto.recruitment);
            detail.notice = KeywordsFilterManager.Instance.FilterIllegalityWords(proto.notice);
            detail.memberList = new List<C_UnionMemeber>();
            for (int i = 0; i < proto.members.Count; ++i)
            {
                detail.memberList.Add(S2C_BuildUnionMember(proto.members[i]));
            }
            detail.unionExp = proto.UnionExp;
            detail.requestMemeberList = new List<C_UnionMemeber>();
            // requestIds carries full member messages, which are built the same way as members
            // into requestMemeberList.
            for (int i = 0; i < proto.requestIds.Count; ++i)
            {
                detail.requestMemeberList.Add(S2C_BuildUnionMember(proto.requestIds[i]));
            }
        }
        return detail;
    }

    /// <summary>
    /// Plain field copy of one member; the proto must not be null, since its fields are read
    /// directly.
    /// </summary>
    public static C_UnionMemeber S2C_BuildUnionMember(UnionMemberProto proto)
    {
        C_UnionMemeber member = new C_UnionMemeber();
        member.id = proto.id;
        member.type = proto.type;
        member.lastOnlineTime = proto.lastOnlineTime;
        member.name = proto.name;
        member.lv = proto.lv;
        member.reborns = proto.reborns;
        member.icon = proto.icon;
        member.peakArenaGrade = proto.peakArenaGrade;
        member.isMale = proto.isMale;
        member.lastDonateTime = proto.lastDonateTime;
        return member;
    }

    /// <summary>
    /// For a null proto the summary keeps its defaults. chairman is stored as guildMasterName, and
    /// recruitment is copied without keyword filtering.
    /// </summary>
    public static C_UnionSummary S2C_BuildUnionSummary(UnionSummaryProto proto)
    {
        C_UnionSummary om = new C_UnionSummary();

        if (proto != null)
        {
            om.id = proto.id;
            om.unionName = proto.UnionName;
            om.unionLevel = proto.UnionLevel;
            om.unionIcon = proto.UnionIcon;
            om.recruit = proto.recruitment;
            om.unionExp = proto.UnionExp;
            om.num = proto.num;
            om.guildMasterName = proto.chairman;
        }
        return om;
    }
    #endregion

    #region UnionApply
    /// <summary>
    /// Copies the result, the target ID and the action of an apply request.
    /// </summary>
    public static C_UnionApplyResponse S2C_BuildUnionApplyResponse(UnionApplyResponseProto proto)
    {
        C_UnionApplyResponse response = new C_UnionApplyResponse();
        response.id = proto.id;
        response.result = proto.result;
        response.action = proto.action;
        return response;
    }
    #endregion

    #region UnionApplyProcess
    /// <summary>
    /// Same shape as the apply reply, plus the union ID the processed application refers to.
    /// </summary>
    public static C_UnionApplyProcessResponse S2C_BuildUnionApplyProcessResponse(UnionApplyProcessResponseProto proto)
    {
        C_UnionApplyProcessResponse response = new C_UnionApplyProcessResponse();
        response.result = proto.result;
        response.ID = proto.id;
        response.action = proto.action;
        response.unionID = proto.unionId;
        return response;
    }
    #endregion

    #region UnionInfoChange
    /// <summary>
    /// Returns the result, manner and content of an info-change reply unchanged.
    /// </summary>
    public static C_UnionInfoChange S2C_BuildUnionInfoChangeResponse(UnionInfoResponseProto proto)
    {
        C_UnionInfoChange response = new C_UnionInfoChange();
        response.result = proto.result;
        response.manner = proto.manner;
        response.content = proto.content;

        return response;
    }
    #endregion

    #region UnionMessage
    /// <summary>
    /// Each message entry is built with S2C_BuildUnionMessageInfo, keeping the server's order.
    /// </summary>
    public static C_UnionMessageResponse S2C_BuildUnionMessageResponse(UnionMessageResponseProto proto)
    {
        C_UnionMessageResponse response = new C_UnionMessageResponse();
        response.result = proto.result;
        response.unionMessageInfoList = new List<C_UnionMessageInfo>();
        for (int i = 0; i < proto.info.Count; i++)
        {
            response.unionMessageInfoList.Add(S2C_BuildUnionMessageInfo(proto.info[i]));
        }
        return response;
    }

    public static C_UnionMessageInfo S2C_BuildUnionMessageInfo(UnionMessageInfoProto proto)
    {
        C_UnionMessageInfo info = new C_UnionMessageInfo();
        info.type = proto.type;
        info.info = proto.info;
        info.time = proto.time;
        return info;
    }
    #endregion

    #region UnionEXP
    /// <summary>
    /// Carries the new level and total exp together with the amount just gained.
    /// </summary>
    public static C_UnionExpChange S2C_BuildUnionExpChange(UnionExpChangeProto proto)
    {
        C_UnionExpChange response = new C_UnionExpChange();
        response.level = proto.level;
        response.exp = proto.exp;
        response.increaseEXP = proto.increaseExp;
        return response;
    }
    #endregion

    #region UnionDonate
    /// <summary>
    /// Reached and gotten reward IDs are copied into separate new lists. isCrit becomes isCritical
    /// and gottenGold becomes unionGold.
    /// </summary>
    public static C_UnionDonateResponse S2C_BuildUnionDonateResponse(UnionDonateResponseProto proto)
    {
        C_UnionDonateResponse response = new C_UnionDonateResponse();
        response.result = proto.result;
        response.process = proto.process;
        response.reachedRewardList = new List<int>();
        for (int i = 0; i < proto.reachedReward.Count; i++)
        {
            response.reachedRewardList.Add(proto.reachedReward[i]);
        }
        response.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            response.gottenRewardList.Add(proto.gottenReward[i]);
        }
        response.gottenProcess = proto.gottenProcess;
        response.gottenExp = proto.gottenExp;
        response.isCritical = proto.isCrit;
        response.unionGold = proto.gottenGold;

        return response;
    }

    /// <summary>
    /// Reward items are built inline from id, type and dNum instead of through S2C_Build_Item; an
    /// entry with id 5, type 1 and dNum 20 becomes a C_Item with ItemID 5, type 1 and Num 20.
    /// </summary>
    public static C_UnionDonateGetRewardResponse S2C_BuildUnionDonateGetRewardResponse(UnionDonateRewardResponseProto proto)
    {
        C_UnionDonateGetRewardResponse response = new C_UnionDonateGetRewardResponse();
        response.result = proto.result;
        response.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            response.gottenRewardList.Add(proto.gottenReward[i]);
        }
        response.rewardItemList = new List<C_Item>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            var item = new C_Item();
            item.ItemID = proto.item[i].id;
            item.type = proto.item[i].type;
            item.Num = proto.item[i].dNum;
            response.rewardItemList.Add(item);
        }
        return response;
    }

    /// <summary>
    /// Like the donate reply without the gains; num is stored as todayAlreadyDonatedNum.
    /// </summary>
    public static C_UnionDonateInfoResponse S2C_BuildUnionDonateInfoResponse(UnionDonateInfoResponseProto proto)
    {
        C_UnionDonateInfoResponse response = new C_UnionDonateInfoResponse();
        response.result = proto.result;
        response.process = proto.process;
        response.reachedRewardList = new List<int>();
        for (int i = 0; i < proto.reachedReward.Count; i++)
        {
            response.reachedRewardList.Add(proto.reachedReward[i]);
        }
        response.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            response.gottenRewardList.Add(proto.gottenReward[i]);
        }
        response.hasDonated = proto.hasDonated;
        response.todayAlreadyDonatedNum = proto.num;
        return response;
    }
    #endregion

    #region UnionBoss
    /// <summary>
    /// Each boss entry goes through S2C_BuildUnionBossInfo, and the shared challenge count is
    /// stored once on the list.
    /// </summary>
    public static C_UnionBossList S2C_BuildUnionBossListResponse(GuildBossListProto proto)
    {
        C_UnionBossList response = new C_UnionBossList();
        response.unionSingleBossInfoList = new List<C_UnionSingleBossInfo>();
        for (int i = 0; i < proto.bossList.Count; i++)
        {
            response.unionSingleBossInfoList.Add(S2C_BuildUnionBossInfo(proto.bossList[i]));
        }
        response.challengeTimes = proto.challengeTimes;
        return response;
    }

    /// <summary>
    /// requiredPoints is stored in the client field requeiredPoints; the proto is read without a
    /// null check.
    /// </summary>
    public static C_UnionSingleBossInfo S2C_BuildUnionBossInfo(GuildBossInfoProto proto)
    {
        C_UnionSingleBossInfo info = new C_UnionSingleBossInfo();
        info.instID = proto.instId;
        info.bossID = proto.bossId;
        info.level = proto.level;
        info.points = proto.points;
        info.status = proto.status;
        info.needGuildLevel = proto.needGuildLevel;
        info.hasEnoughPoints = proto.hasEnoughPoints;
        info.hasReward = proto.hasReward;
        info.requeiredPoints = proto.requiredPoints;

        return info;
    }

    /// <summary>
    /// bossInfo goes straight to S2C_BuildUnionBossInfo, so the reply must carry it.
    /// </summary>
    public static C_UnionBossSetTargetResponse S2C_BuildUnionBossSetTargetResponse(GuildBossSetTargetResponseProto proto)
    {
        C_UnionBossSetTargetResponse response = new C_UnionBossSetTargetResponse();
        response.result = proto.result;
        response.instID = proto.instId;
        response.unionSingleBossInfo = S2C_BuildUnionBossInfo(proto.bossInfo);
        return response;
    }

    #endregion

    #region UnionQuit
    /// <summary>
    /// Returns the quit result and the quit time the server recorded.
    /// </summary>
    public static C_UnionMemberQuitResponse S2C_BuildUnionMemberQuitResponse(UnionMemberQuitResponseProto proto)
    {
        C_UnionMemberQuitResponse response = new C_UnionMemberQuitResponse();
        response.result = proto.result;
        response.lastQuitTime = proto.lastQuitTime;
        return response;
    }
    #endregion

    #region ViceChairmenProcess
    /// <summary>
    /// Copies the result, the member ID and the action of a vice-chairman change.
    /// </summary>
    public static C_UnionViceChairmenResponse S2C_BuildViceChairmenResponse(UnionViceChairmenResponseProto proto)
    {
        C_UnionViceChairmenResponse response = new C_UnionViceChairmenResponse();
        response.result = proto.result;
        response.ID = proto.id;
        response.action = proto.action;
        return response;
    }
    #endregion

    #region RankActivity
    /// <summary>
    /// Builds the ranking view: the activity item, rank entries sorted ascending by rank, reward
    /// tiers sorted ascending by rank with each tier linked to the one above it, and the player's
    /// own entry.
    /// </summary>
    public static C_ActivityGetRankInfo S2C_BuildActivityGetRankInfo(ActivityRankProto proto)
    {
        C_ActivityGetRankInfo info = new C_ActivityGetRankInfo();
        info.mainID = proto.mainId;
        info.rankItem = S2C_BuildActivityRankItem(proto.items);

        info.rankDetailList = new List<C_ActivityRankDetail>();
        for (int i = 0; i < proto.rankDetail.Count; i++)
        {
            info.rankDetailList.Add(S2C_BuildActivityRankDetail(proto.rankDetail[i]));
        }
        // Rank entries are reordered by rank rather than kept in the server's order; List.Sort is
        // not stable, so entries with equal rank may end up in any order.
        info.rankDetailList.Sort(CompareRankDetailByRank);

        info.rewardList = new List<C_ActivityRankReward>();
        for (int i = 0; i < proto.rewards.Count; i++)
        {
            info.rewardList.Add(S2C_BuildActivityRankReward(proto.rewards[i]));
        }
        // The tiers must be sorted before the lastRank pass below, because that pass links each
        // tier to whatever tier stands before it in the list.
        info.rewardList.Sort(CompareRankRewardByRank);
        // The first tier gets -1 and each later tier gets the previous tier's rank; tiers with
        // ranks 1, 3 and 10 end up with lastRank -1, 1 and 3.
        int lastRank = -1;
        for (int i = 0; i < info.rewardList.Count; i++)
        {
            info.rewardList[i].lastRank = lastRank;
            lastRank = info.rewardList[i].rank;
        }

        // The player's own entry is built with the same builder but is kept apart from
        // rankDetailList.
        info.playerRankDetail = S2C_BuildActivityRankDetail(proto.playerRankInfo);
        return info;
    }

    /// <summary>
    /// Comparison for List.Sort that orders entries by ascending rank.
    /// </summary>
    private static int CompareRankDetailByRank(C_ActivityRankDetail a, C_ActivityRankDetail b)
    {
        return a.rank.CompareTo(b.rank);
    }

    /// <summary>
    /// Same ascending rank order, applied to reward tiers.
    /// </summary>
    private static int CompareRankRewardByRank(C_ActivityRankReward a, C_ActivityRankReward b)
    {
        return a.rank.CompareTo(b.rank);
    }

    public static C_ActivityRankItem S2C_BuildActivityRankItem(ActivityRankItemProto proto)
    {
        C_ActivityRankItem item = new C_ActivityRankItem();
        item.id = proto.id;
        item.endTime = proto.endTime;
        item.startTime = proto.startTime;
        item.rankType = proto.rankType;
        return item;
    }

    /// <summary>
    /// The score is rebuilt from scoreBig and score by HelperTools.ConstructBigDecimal, like the HP
    /// values of wanted bosses.
    /// </summary>
    public static C_ActivityRankDetail S2C_BuildActivityRankDetail(ActivityRankDetailProto proto)
    {
        C_ActivityRankDetail detail = new C_ActivityRankDetail();
        detail.rank = proto.rank;
        detail.playerID = proto.playerId;
        detail.playerName = proto.playerName;
        detail.score = HelperTools.ConstructBigDecimal(proto.scoreBig, proto.score);
        return detail;
    }

    /// <summary>
    /// The tier's items are converted by S2C_Build_Item in server order.
    /// </summary>
    public static C_ActivityRankReward S2C_BuildActivityRankReward(ActivityRankRewardsProto proto)
    {
        C_ActivityRankReward reward = new C_ActivityRankReward();
        reward.rank = proto.rank;
        reward.rewardItemList = new List<C_Item>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            reward.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
        }
        return reward;
    }
    #endregion

    #region Godhood
    /// <summary>
    /// A null godhoods list leaves godHoodInfoList empty but never null.
    /// </summary>
    public static C_GodHoodsInfo S2C_BuildGodHoodsInfo(GodhoodsProto proto)
    {
        C_GodHoodsInfo info = new C_GodHoodsInfo();
        info.retinueID = proto.retinueId;
        info.godHoodInfoList = new List<C_GodHoodInfo>();
        if (proto.godhoods != null)
        {
            for (int i = 0; i < proto.godhoods.Count; i++)
            {
                info.godHoodInfoList.Add(S2C_BuildGodHoodInfo(proto.godhoods[i]));
            }
        }
        return info;
    }

    /// <summary>
    /// Each idNum and relicItems entry is wrapped by the C_IntPair constructor into its own list.
    /// </summary>
    public static C_OneKeyItemsChange S2C_BuildOneKeyItemsChange(OneKeyItemsChangeProto proto)
    {
        C_OneKeyItemsChange change = new C_OneKeyItemsChange();
        change.result = proto.result;
        change.itemIDPairList = new List<C_IntPair>();
        for (int i = 0; i < proto.idNum.Count; i++)
        {
            change.itemIDPairList.Add(new C_IntPair(proto.idNum[i]));
        }
        change.relicItemPairList = new List<C_IntPair>();
        for (int i = 0; i < proto.relicItems.Count; i++)
        {
            change.relicItemPairList.Add(new C_IntPair(proto.relicItems[i]));
        }
        return change;
    }

    /// <summary>
    /// For a null proto the info keeps its default values, so the set, refresh and confirm replies
    /// all get an object even without a godhood.
    /// </summary>
    public static C_GodHoodInfo S2C_BuildGodHoodInfo(GodhoodProto proto)
    {
        C_GodHoodInfo info = new C_GodHoodInfo();
        if (proto != null)
        {
            info.index = proto.index;
            info.ID = proto.id;
            info.quality = proto.quality;
            info.ATK = proto.attack;
            info.HP = proto.hp;
            info.recover = proto.recover;
            info.set = proto.set;
            info.enabled = proto.enabled;
        }
        return info;
    }

    public static C_GodHoodSetResponse S2C_BuildGodHoodSetResponse(GodhoodSetResponseProto proto)
    {
        C_GodHoodSetResponse response = new C_GodHoodSetResponse();
        response.result = proto.result;
        response.godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood);
        return response;
    }

    /// <summary>
    /// Holds the current godhood alongside the rolled candidate values (idNew, qualityNew and the
    /// rest), which are kept as separate fields.
    /// </summary>
    public static C_GodHoodRefreshReponse S2C_BuildGodHoodRefreshResponse(GodhoodRefreshResponseProto proto)
    {
        C_GodHoodRefreshReponse response = new C_GodHoodRefreshReponse();
        response.result = proto.result;
        response.godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood);
        response.idNew = proto.idNew;
        response.qualityNew = proto.qualityNew;
        response.attackNew = proto.attackNew;
        response.HPNew = proto.hpNew;
        response.recoverNew = proto.recoverNew;
        return response;
    }

    public static C_GodHoodRefreshConfirmResponse S2C_BuildGodHoodRefreshConfirmResponse(GodhoodRefreshConfirmResponseProto proto)
    {
        C_GodHoodRefreshConfirmResponse response = new C_GodHoodRefreshConfirmResponse();
        response.result = proto.result;
        response.godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood);
        return response;
    }
    #endregion

    #region Peak Arena
    /// <summary>
    /// peakArenaInfo stays null unless result is 0; only on success are paInfo and bossProto read,
    /// so failed replies may omit them.
    /// </summary>
    public static C_EnterPeakArenaResponse S2C_BuildEnterPeakArenaResponse(EnterPeakArenaProto proto)
    {
        C_EnterPeakArenaResponse response = new C_EnterPeakArenaResponse();
        response.result = proto.result;
        response.peakArenaInfo = null;
        if (proto.result == 0)
        {
            response.peakArenaInfo = new C_PeakArenaInfoResponse();
            response.peakArenaInfo.totalChallengeTimes = proto.paInfo.totalChallengeTimes;
            response.peakArenaInfo.totalBuyTimes = proto.paInfo.totalBuyTimes;
            response.peakArenaInfo.endTimeMS = proto.paInfo.curSeasonEndTime;
            response.peakArenaInfo.totalPlayerNum = proto.paInfo.totalPlayerNum;
            response.peakArenaInfo.upGradePercent = proto.paInfo.upgradePercent;
            // The stay share is 100 minus the degrade share, capped at 100; a degradePercent of 15
            // gives 85, and -5 would give 105, which the cap turns into 100.
            response.peakArenaInfo.stayGradePercent = Mathf.Min(100, 100 - proto.paInfo.degradePercent);

            response.peakArenaInfo.paPlayerInfo = new C_PAPlayerInfo();
            // The player's values are subtracted from the totals; with totalChallengeTimes 10 and
            // playerInfo.challengeTimes 3 the client stores 7, and buyTimes is computed the same
            // way.
            response.peakArenaInfo.paPlayerInfo.challengeTimes = proto.paInfo.totalChallengeTimes - proto.paInfo.playerInfo.challengeTimes;
            response.peakArenaInfo.paPlayerInfo.buyTimes = proto.paInfo.totalBuyTimes - proto.paInfo.playerInfo.buyTimes;
            response.peakArenaInfo.paPlayerInfo.points = proto.paInfo.playerInfo.points;
            response.peakArenaInfo.paPlayerInfo.rank = proto.paInfo.playerInfo.rank;
            response.peakArenaInfo.paPlayerInfo.remainRefreshTimes = proto.paInfo.playerInfo.remainRefreshTimes;
            response.peakArenaInfo.paPlayerInfo.warriorGold = proto.paInfo.playerInfo.warriorGold;
            response.peakArenaInfo.paPlayerInfo.grade = proto.paInfo.playerInfo.grade;
            response.peakArenaInfo.paPlayerInfo.paOpponents = S2C_BuildPAOpponentList(proto.paInfo.playerInfo.opponents);
            response.peakArenaInfo.paPlayerInfo.paRewards = S2C_BuildPARewards(proto.paInfo.playerInfo.rewardList);
            response.peakArenaInfo.paPlayerInfo.shopInfos = S2C_BuildPAShopInfos(proto.paInfo.playerInfo.shop);

            response.peakArenaInfo.paPlayerInfo.bossDefeated = proto.bossProto.hasDefeated;
            response.peakArenaInfo.paPlayerInfo.killerID = proto.bossProto.killerId;
            // The killer's server is shown as "S" followed by its ID, so serverId 12 becomes
            // "S12".
            response.peakArenaInfo.paPlayerInfo.killerServer = "S" + proto.bossProto.serverId;
            response.peakArenaInfo.paPlayerInfo.killerName = proto.bossProto.killerName;
            response.peakArenaInfo.paPlayerInfo.cdTime = proto.bossProto.cdTime;
        }
        return response;
    }

    /// <summary>
    /// Wraps each ShopInfoProto with the C_PAShopInfo constructor in list order; a null list throws
    /// on enumeration.
    /// </summary>
    public static List<C_PAShopInfo> S2C_BuildPAShopInfos(List<ShopInfoProto> proto)
    {
        List<C_PAShopInfo> lstResult = new List<C_PAShopInfo>();
        foreach (var item in proto)
        {
            C_PAShopInfo info = new C_PAShopInfo(item);

            lstResult.Add(info);
        }

        return lstResult;
    }

    /// <summary>
    /// Converts reward entries with the C_PARewardInfo constructor; it serves both the arena entry
    /// reply and the reward claim reply.
    /// </summary>
    public static List<C_PARewardInfo> S2C_BuildPARewards(List<PARewardProto> proto)
    {
        List<C_PARewardInfo> lstResult = new List<C_PARewardInfo>();
        foreach (var item in proto)
        {
            C_PARewardInfo info = new C_PARewardInfo(item);

            lstResult.Add(info);
        }

        return lstResult;
    }

    public static C_PeakArenaRewardResponse S2C_BuildPeakArenaReward(PeakArenaRewardResponseProto proto)
    {
        C_PeakArenaRewardResponse response = new C_PeakArenaRewardResponse();

        response.result = proto.result;
        response.reward = S2C_BuildPARewards(proto.reward);

        return response;
    }

    /// <summary>
    /// A refresh builds its opponents through the same helper as the arena entry reply.
    /// </summary>
    public static C_PARefreshOpponent S2C_BuildRefreshPeakArenaResponse(PARefreshOpponentProto proto)
    {
        C_PARefreshOpponent response = new C_PARefreshOpponent();
        response.result = proto.result;
        response.paOpponents = S2C_BuildPAOpponentList(proto.opponents);
        return response;
    }

    /// <summary>
    /// Opponent name and sex come from the nested opponent.playerInfo.heroProto, so every entry
    /// must carry that chain. Here sex 0 gives isMale true.
    /// </summary>
    private static List<C_PAOpponent> S2C_BuildPAOpponentList(List<PAOpponentProto> theList)
    {
        List<C_PAOpponent> list = new List<C_PAOpponent>();
        foreach (PAOpponentProto mOpponent in theList)
        {
            C_PAOpponent o = new C_PAOpponent();
            o.instanID = mOpponent.instanId;
            o.hasDefeated = mOpponent.hasDefeated;
            o.serverID = mOpponent.serverId;
            o.serverName = mOpponent.serverName;

            o.points = mOpponent.points;
            o.grade = mOpponent.grade;
            o.name = mOpponent.opponent.playerInfo.heroProto.name;
            o.isMale = mOpponent.opponent.playerInfo.heroProto.sex == 0;
            list.Add(o);
        }
        return list;
    }

    /// <summary>
    /// fightInfo is built only when result is 0; otherwise it keeps its default value.
    /// </summary>
    public static C_PeakFightResultResponse S2C_BuildPeakFightResult(PeakFightResultProto proto)
    {
        C_PeakFightResultResponse response = new C_PeakFightResultResponse();
        response.result = proto.result;
        if (response.result == 0)
        {
            response.fightInfo = S2C_BuildPVPResult(proto.fightInfo, proto.curWarriorGold, proto.increaseWarriorGold, proto.curPoints, proto.increasePointsNum, proto.rewards);
        }

        return response;
    }

    /// <summary>
    /// The gold, points and rewards arrive as separate arguments because they sit on the outer
    /// fight result, not on PVPResultProto.
    /// </summary>
    public static C_PeakBattleResultResponse S2C_BuildPVPResult(PVPResultProto proto, int warroridGoldNew, int warroridGoldChange, int ptsNew, int ptsChange, List<ActivityItemProto> rewards)
    {
        C_PeakBattleResultResponse response = new C_PeakBattleResultResponse();

        response.retinues = new List<C_PVPRetinueResponse>();
        foreach (PVPRetinueProto proRetinue in proto.retinues)
        {
            response.retinues.Add(S2C_BuildPVPRetinue(proRetinue));
        }

        response.pvpRounds = new List<C_PVPRoundResponse>();
        foreach (PVPRoundProto proRound in proto.pvpRounds)
        {
            response.pvpRounds.Add(S2C_BuildPVPRound(proRound));
        }

        response.winner = proto.winner;
        response.warriorGoldChange = warroridGoldChange;
        response.warriorGoldNew = warroridGoldNew;
        response.ptsChange = ptsChange;
        response.ptsNew = ptsNew;

        response.me = S2C_BuildPVPHero(proto.me);
        response.enemy = S2C_BuildPVPHero(proto.enemy);

        response.rewards = new List<C_Item>();
        foreach (ActivityItemProto item in rewards)
        {
            response.rewards.Add(S2C_Build_Item(item));
        }

        // The statistic fields are renamed: mvpIndex becomes br1Index, mvpReason becomes br1Value
        // and loseType becomes br2Type.
        response.br1Index = proto.statistic.mvpIndex;
        response.br1Value = proto.statistic.mvpReason;
        response.br2Type = proto.statistic.loseType;

        return response;
    }

    /// <summary>
    /// Each rating is explicitly cast to int for the client fields. Here male is true when sex is
    /// 1.
    /// </summary>
    public static C_PVPHeroResponse S2C_BuildPVPHero(PVPHeroProto proto)
    {
        C_PVPHeroResponse respone = new C_PVPHeroResponse();
        respone.AR = (int)proto.AR;
        respone.CR = (int)proto.CR;
        respone.DR = (int)proto.DR;
        respone.ER = (int)proto.ER;
        respone.GP = (int)proto.GP;
        respone.HR = (int)proto.HR;
        respone.SR = (int)proto.SR;
        respone.WR = (int)proto.WR;
        respone.male = (proto.sex == 1);
        respone.name = proto.name;
        respone.playerID = proto.playerId;
        respone.grade = proto.grade;

        return respone;
    }

    /// <summary>
    /// retinueType is stored as type and bp as battlePower.
    /// </summary>
    public static C_PVPRetinueResponse S2C_BuildPVPRetinue(PVPRetinueProto proto)
    {
        C_PVPRetinueResponse res = new C_PVPRetinueResponse();

        res.index = proto.index;
        res.retinueId = proto.retinueId;
        res.type = proto.retinueType;

        res.maxHp = proto.maxHp;
        res.battlePower = proto.bp;

        return res;
    }

    /// <summary>
    /// Each action of the round is converted by S2C_BuildRetinueAction, keeping the server's order.
    /// </summary>
    public static C_PVPRoundResponse S2C_BuildPVPRound(PVPRoundProto proto)
    {
        C_PVPRoundResponse res = new C_PVPRoundResponse();
        res.round = proto.round;

        res.retinueActions = new List<C_RetinueActionResponse>();
        foreach (PVPActionProto action in proto.pvpActions)
        {
            res.retinueActions.Add(S2C_BuildRetinueAction(action));
        }
        return res;
    }

    /// <summary>
    /// Messages are converted one by one by S2C_BuildBattleMsg in server order, under the index of
    /// the acting retinue.
    /// </summary>
    public static C_RetinueActionResponse S2C_BuildRetinueAction(PVPActionProto proto)
    {
        C_RetinueActionResponse action = new C_RetinueActionResponse();
        action.actorIndex = proto.actorIndex;

        action.pvpMessages = new List<C_PVPMessageResponse>();
        foreach (PVPMessageProto msg in proto.pvpMessages)
        {
            action.pvpMessages.Add(S2C_BuildBattleMsg(msg));
        }

        return action;
    }
    #endregion

}
