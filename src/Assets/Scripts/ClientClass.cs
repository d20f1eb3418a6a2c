/*
 * Converts server-to-client protocol messages into the client's C_ data classes through static
 * builders that copy fields and sometimes rename them. Container builders walk each incoming list
 * in index order and hand every element to a per-element builder, so list order is preserved.
 * Reward, activity-item and mystery-store entries come out the same way wherever they appear. No
 * state is shared between calls: each builder allocates a fresh client object and reads only its
 * argument and the builders it calls. Fields with no source are set to -1 or left unassigned, and
 * a few builders test nested sub-messages for null before reading them.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia;


public partial class ClientClass
{
    /// <summary>
    /// Builds a weapon change from a raise message. The two raise fields come from differently
    /// named sources: raise takes the message's weaponRaise and deltaRaise takes the message's
    /// raise, so swapping them would misreport the change. weaponAwakeLevel and weaponAwakeBranchId
    /// are not assigned here.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponRaiseChangeProto proto)
    {
        C_WeaponChange clientproto = new C_WeaponChange();
        clientproto.weaponID = proto.weaponId;
        //拔刀相关信息置为-1
        clientproto.level = -1;
        clientproto.rank = -1;

        clientproto.raise = proto.weaponRaise;
        clientproto.deltaRaise = proto.raise;
        clientproto.result = proto.result;
        return clientproto;
    }

    /// <summary>
    /// Overload for an awake message that fills the same C_WeaponChange type. Besides level and
    /// rank, it also sets raise and deltaRaise to -1, while the raise overload fills those two from
    /// its message; the awake level and branch are filled only here.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponAwakeChangeProto proto)
    {
        C_WeaponChange clientproto = new C_WeaponChange();
        clientproto.weaponID = proto.weaponId;
        //提升相关信息置为-1
        clientproto.level = -1;
        clientproto.rank = -1;
        clientproto.raise = -1;
        clientproto.deltaRaise = -1;

        clientproto.result = proto.result;
        clientproto.weaponAwakeLevel = proto.weaponAwakeLevel;
        clientproto.weaponAwakeBranchId = proto.weaponAwakeBranchId;
        return clientproto;
    }

    /// <summary>
    /// Straight field copy. weaponId, inlayNum, itemId and result keep the meaning they have in the
    /// message.
    /// </summary>
    public static C_WeaponInlayChange S2C_Build_WeaponInlayChange(WeaponInlayChangeProto proto)
    {
        C_WeaponInlayChange clientproto = new C_WeaponInlayChange();
        clientproto.weaponID = proto.weaponId;
        clientproto.inlayNum = proto.inlayNum;
        clientproto.itemId = proto.itemId;
        clientproto.result = proto.result;
        return clientproto;
    }

    /// <summary>
    /// The client field diamond is filled from the message's energy field, so anything reading
    /// diamond after a compose gets that value.
    /// </summary>
    public static C_DiamondComposeResult S2C_Build_DiamondComposeResult(DiamandComposeResultProto proto)
    {
        C_DiamondComposeResult clientproto = new C_DiamondComposeResult();
        clientproto.result = proto.result;
        clientproto.diamond = proto.energy;
        return clientproto;
    }

    /// <summary>
    /// Builds a store with card bags first and then items, each list filled in message order by its
    /// per-entry builder. CardBags and Items are never assigned here, so C_Store has to create them
    /// itself; an empty message list leaves the matching collection empty.
    /// </summary>
    public static C_Store S2C_Build_Store(StoreProto proto)
    {
        C_Store clientproto = new C_Store();
        clientproto.StoreType = proto.storeType;

        for (int i = 0; i < proto.cardBags.Count; i++)
            clientproto.CardBags.Add(S2C_Build_StoreCardBag(proto.cardBags[i]));

        for (int i = 0; i < proto.items.Count; i++)
            clientproto.Items.Add(S2C_Build_StoreItem(proto.items[i]));

        return clientproto;
    }

    /// <summary>
    /// Field-for-field copy of one store item. saleInfo lands in SalesInfo and bgId in BgID, and no
    /// value is checked or converted, so the counts, times and prices reach the client exactly as
    /// sent.
    /// </summary>
    public static C_StoreItem S2C_Build_StoreItem(StoreItemProto proto)
    {
        C_StoreItem clientProto = new C_StoreItem();
        clientProto.ItemID = proto.itemId;
        clientProto.Name = proto.name;
        clientProto.Desc = proto.desc;
        clientProto.BuyNumLeft = proto.buyNumLeft;
        clientProto.BuyTimeLeft = proto.buyTimeLeft;
        clientProto.RefreshType = proto.refreshType;
        
        clientProto.Price = proto.price;
        clientProto.OriginalPrice = proto.originalPrice;
        clientProto.MultiBuyNum = proto.multiBuyNum;
        clientProto.MultiBuyPrice = proto.multiBuyPrice;
        clientProto.SalesInfo = proto.saleInfo;
        clientProto.Status = proto.status;
        clientProto.IconName = proto.iconName;
        clientProto.IconBorder = proto.iconBorder;
        clientProto.BgID = proto.bgId;
        clientProto.BuyNumTotal = proto.buyNumTotal;
        clientProto.priority = proto.priority;
        return clientProto;
    }

    /// <summary>
    /// Card-bag counterpart of the item builder: it carries a consume item plus diamond and
    /// multi-draw pricing in place of item prices, and adds IconType.
    /// </summary>
    public static C_StoreCardBag S2C_Build_StoreCardBag(StoreCardBagProto proto)
    {
        C_StoreCardBag clientProto = new C_StoreCardBag();
        clientProto.CardBagID = proto.cardBagId;
        clientProto.Name = proto.name;
        clientProto.Desc = proto.desc;
        clientProto.BuyNumLeft = proto.buyNumLeft;
        clientProto.BuyTimeLeft = proto.buyTimeLeft;
        clientProto.RefreshType = proto.refreshType;

        clientProto.ConsumeItemID = proto.consumeItemId;
        clientProto.DiamondPrice = proto.diamondPrice;
        clientProto.MultiDrawNum = proto.multiDrawNum;
        clientProto.MultiDrawPrice = proto.multiDrawPrice;
        
        clientProto.SalesInfo = proto.saleInfo;
        clientProto.Status = proto.status;
        clientProto.IconType = proto.iconType;
        clientProto.IconName = proto.iconName;
        clientProto.IconBorder = proto.iconBorder;
        clientProto.BgID = proto.bgId;
        clientProto.BuyNumTotal = proto.buyNumTotal;   
        clientProto.priority = proto.priority;

        // showCards is read without a null check, so the message must include it even when it is
        // empty. Its values are appended in order to ShowCards, which C_StoreCardBag must already
        // hold.
        for (int i = 0; i < proto.showCards.values.Count; i++)
            clientProto.ShowCards.Add(proto.showCards.values[i]);

        return clientProto;
    }

    /// <summary>
    /// Result of buying a card bag. The drawn card ids are copied from card.values into a fresh
    /// list in order, and repeats are kept: drawing the same card twice yields two entries.
    /// </summary>
    public static C_BuyCardBagResult S2C_Build_StoreCardDrawed(StoreBuyCardBagResultProto proto)
    {
        C_BuyCardBagResult clientProto = new C_BuyCardBagResult();
        clientProto.result = proto.result;
        clientProto.productID = proto.productId;
        clientProto.buyNumLeft = proto.buyNumLeft;
        clientProto.cardIDList = new List<int>();
        for(int i=0;i<proto.card.values.Count;i++)
        {
            clientProto.cardIDList.Add(proto.card.values[i]);
        }
        return clientProto;
    }

    /// <summary>
    /// productType and productID are copied as sent, and the message's buyNumLeft is stored as
    /// leftNum.
    /// </summary>
    public static C_StoreProductRefresh S2C_Build_StoreProductRefresh(StoreProductRefreshProto proto)
    {
        C_StoreProductRefresh clientProto = new C_StoreProductRefresh();
        clientProto.productType = proto.productType;
        clientProto.productID = proto.productId;
        clientProto.leftNum = proto.buyNumLeft;
        return clientProto;
    }

    /// <summary>
    /// Builds the mystery store listing by passing each entry through S2C_Build_MysteryItem, the
    /// same builder the refresh result uses, so listed and refreshed entries have one shape.
    /// </summary>
    public static C_MysteryStore S2C_Build_MysteryStore(MysteryStoreProto proto)
    {
        C_MysteryStore clientProto = new C_MysteryStore();
        clientProto.itemList = new List<C_MysteryStoreItem>();
        for(int i=0;i<proto.items.Count;i++)
        {
            clientProto.itemList.Add(S2C_Build_MysteryItem(proto.items[i]));
        }
        clientProto.refreshMysteryDiamondNum = proto.refreshMysteryDiamondNum;
        return clientProto;
    }

    /// <summary>
    /// Plain copy of one mystery store slot. Its index comes from the message rather than from its
    /// position in the list.
    /// </summary>
    public static C_MysteryStoreItem S2C_Build_MysteryItem(MysteryStoreItemProto proto)
    {
        C_MysteryStoreItem clientProto = new C_MysteryStoreItem();
        clientProto.index = proto.index;
        clientProto.bought = proto.bought;
        clientProto.currency = proto.currency;
        clientProto.price = proto.price;
        clientProto.type = proto.type;
        clientProto.id = proto.id;
        clientProto.num = proto.num;
        return clientProto;
    }

    /// <summary>
    /// rewardItem is built only when the message carries a reward; otherwise it is left unassigned.
    /// </summary>
    public static C_MysteryStoreBuyResult S2C_Build_MysteryStoreBuyResult(MysteryStoreBuyResultProto proto)
    {
        C_MysteryStoreBuyResult clientProto = new C_MysteryStoreBuyResult();
        clientProto.result = proto.result;
        if(proto.reward!=null)
            clientProto.rewardItem = S2C_Build_RewardItem(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// Unlike the listing builder, a refresh result carries a result code and no
    /// refreshMysteryDiamondNum. Its items go through the same S2C_Build_MysteryItem.
    /// </summary>
    public static C_MysteryStoreRefreshResult S2C_Build_MysteryRefreshResult(MysteryStoreRefreshResultProto proto)
    { 
        C_MysteryStoreRefreshResult clientProto = new C_MysteryStoreRefreshResult();
        clientProto.result = proto.result;
        clientProto.itemList = new List<C_MysteryStoreItem>();
        for(int i=0;i<proto.items.Count;i++)
        {
            clientProto.itemList.Add(S2C_Build_MysteryItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// The reward goes to S2C_Build_Reward without a null check, so how a missing reward is handled
    /// depends on that builder.
    /// </summary>
    public static C_CouponReward S2C_Build_CouponReward(CouponRewardProto proto)
    {
        C_CouponReward clientProto = new C_CouponReward();
        clientProto.Result = proto.result;
        clientProto.Reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// Builds the recharge reward table. Each tier becomes a C_RechargeItemStaticInfo holding the
    /// required recharge amount and its reward items, each made by S2C_Build_RewardItem, with tiers
    /// and rewards kept in message order. For example, two tiers with 3 and 1 rewards give a
    /// two-entry list whose entries hold 3 and 1 items.
    /// </summary>
    public static C_RechargeStaticInfo S2C_Build_RechargeStaticInfo(RechargeStaticInfoProto proto)
    {
        C_RechargeStaticInfo clientProto = new C_RechargeStaticInfo();
        clientProto.rechargeItemStaticList = new List<C_RechargeItemStaticInfo>();
        for (int i=0;i<proto.items.Count;i++)
        {
            // Each tier object is built inline and gets its own fresh reward list, so no two tiers
            // share a list.
            C_RechargeItemStaticInfo raw = new C_RechargeItemStaticInfo();
            raw.requireRechargeNum = proto.items[i].requireRechargeNum;
            raw.rewardItemList = new List<C_RewardItem>();
            for(int j=0;j<proto.items[i].rewardItems.Count;j++)
            {
                raw.rewardItemList.Add(S2C_Build_RewardItem(proto.items[i].rewardItems[j]));
            }
            clientProto.rechargeItemStaticList.Add(raw);
        }
        return clientProto;      
    }

    /// <summary>
    /// Pairs the claim result with requireRechargeNum, the same field each tier in the static table
    /// carries, and with the reward built by S2C_Build_Reward.
    /// </summary>
    public static C_RechargeReward S2C_Build_RechargeReward(RechargeRewardProto proto)
    {
        C_RechargeReward clientProto = new C_RechargeReward();
        clientProto.result = proto.result;
        clientProto.requireRechargeNum = proto.requireRechargeNum;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// One entry is built per message notice, in order, and appended to the Notices collection that
    /// C_WorldNotice must already hold.
    /// </summary>
    public static C_WorldNotice S2C_Build_WorldNotice(WorldNoticeProto proto)
    {
        C_WorldNotice clientProto = new C_WorldNotice();

        for(int i = 0;i<proto.notices.Count;i++)
            clientProto.Notices.Add(S2C_Build_Notice(proto.notices[i]));

        return clientProto;
    }

    public static C_Notice S2C_Build_Notice(NoticeProto proto)
    {
        C_Notice clientProto = new C_Notice();
       
        return clientProto;
    }
    /// <summary>
    /// Uses the same pattern as world notices: each broadcast goes through S2C_Build_Broadcast and
    /// is appended to the Broadcasts collection that C_WorldBroadcast must already hold.
    /// </summary>
    public static C_WorldBroadcast S2C_Build_WorldBroadcast(WorldBroadcastProto proto)
    {
        C_WorldBroadcast clientProto = new C_WorldBroadcast();

        for (int i = 0; i < proto.broadcasts.Count; i++)
            clientProto.Broadcasts.Add(S2C_Build_Broadcast(proto.broadcasts[i]));

        return clientProto;
    }

    /// <summary>
    /// The message's id becomes BroadcastID. The times, play frequency, play count and content are
    /// copied without conversion, so they keep the units the message uses.
    /// </summary>
    public static C_Broadcast S2C_Build_Broadcast(BroadcastProto proto)
    {
        C_Broadcast clientProto = new C_Broadcast();
        clientProto.BroadcastID = proto.id;
        clientProto.StartTime = proto.startTime;
        clientProto.EndTime = proto.endTime;
        clientProto.PlayFrequent = proto.playFrequent;
        clientProto.PlayNum = proto.playNum;
        clientProto.Content = proto.content;

        return clientProto;
    }

    /// <summary>
    /// Builds the vitality task list by converting each entry with S2C_Build_VitalityItem, and
    /// keeps the result code beside the list.
    /// </summary>
    public static C_VitalityInfo S2C_Build_VitalityInfo(VitalityProto proto)
    {
        C_VitalityInfo clientProto = new C_VitalityInfo();
        clientProto.result = proto.result;
        clientProto.vitalityItemList = new List<C_VitalityItem>();
        for (int i=0;i<proto.items.Count;i++)
        {
            clientProto.vitalityItemList.Add(S2C_Build_VitalityItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// Renames several fields on the way in: requireNum becomes maxNum, desc becomes description,
    /// finish becomes isFinished and gotten becomes isGotten. The reward is built by
    /// S2C_Build_Reward.
    /// </summary>
    public static C_VitalityItem S2C_Build_VitalityItem(VitalityItemProto proto)
    {
        C_VitalityItem clientProto = new C_VitalityItem();
        clientProto.vitalityID = proto.id;
        clientProto.vitalityIcon = proto.icon;
        clientProto.description = proto.desc;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.requireNum;
        clientProto.unit = proto.unit;
        clientProto.isFinished = proto.finish;
        clientProto.isGotten = proto.gotten;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// Carries the result code plus a reward built by S2C_Build_Reward.
    /// </summary>
    public static C_VitalityGetReward S2C_Build_VitalityGetReward(VitalityGetRewardProto proto)
    {
        C_VitalityGetReward clientProto = new C_VitalityGetReward();
        clientProto.result = proto.result;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// Update for a single vitality entry. It carries only id, currentNum (stored in the field
    /// spelled currenNum) and finish, with no reward or gotten state.
    /// </summary>
    public static C_VitalityChange S2C_Build_VitalityChange(VitalityChangeProto proto)
    {
        C_VitalityChange clientProto = new C_VitalityChange();
        clientProto.id = proto.id;
        clientProto.currenNum = proto.currentNum;
        clientProto.isFinished = proto.finish;
        return clientProto;
    }

    /// <summary>
    /// Achievements arrive grouped into series. Each series goes through
    /// S2C_Build_AchievmentSeries, which builds its own items, so the result is a two-level list in
    /// message order.
    /// </summary>
    public static C_AchievementInfo S2C_Build_AchievementInfo(AchievementProto proto)
    {
        C_AchievementInfo clientProto = new C_AchievementInfo();
        clientProto.achievementSeriesList = new List<C_AchievementSeries>();
        for (int i = 0; i < proto.series.Count; i++)
        {
            clientProto.achievementSeriesList.Add(S2C_Build_AchievmentSeries(proto.series[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// A series keeps its type and a fresh list of items built by S2C_Build_AchievementItem.
    /// </summary>
    public static C_AchievementSeries S2C_Build_AchievmentSeries(AchievementSeriesProto proto)
    {
        C_AchievementSeries clientProto = new C_AchievementSeries();
        clientProto.type = proto.type;
        clientProto.achievementItemList = new List<C_AchievementItem>();
        for(int i = 0;i<proto.items.Count;i++)
        {
            clientProto.achievementItemList.Add(S2C_Build_AchievementItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// Converts one achievement. icon is turned into a string with ToString, type is stored as
    /// achievementType, and nextId and isRoot become nextAchievementID and isRootAchievement.
    /// </summary>
    public static C_AchievementItem S2C_Build_AchievementItem(AchievementItemProto proto)
    {
        C_AchievementItem clientProto = new C_AchievementItem();
        clientProto.id = proto.id;
        clientProto.icon = proto.icon.ToString();
        clientProto.title = proto.title;
        clientProto.description = proto.desc;
        // Both counters pass through HelperTools.ConstructBigDecimal, with the big-number field as
        // the first argument and the plain field as the second; keep that argument order for any
        // further counters.
        clientProto.currentNum = HelperTools.ConstructBigDecimal(proto.currentNumBig, proto.currentNum);
        clientProto.maxNum = HelperTools.ConstructBigDecimal(proto.maxNumBig, proto.maxNum);
        clientProto.achievementType = proto.type;
        clientProto.achieved = proto.achieved;
        clientProto.gotten = proto.gotten;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        clientProto.nextAchievementID = proto.nextId;
        clientProto.isRootAchievement = proto.isRoot;
        return clientProto;
    }

    /// <summary>
    /// The reached-achievement message reuses S2C_Build_AchievementItem, so reached items carry
    /// every field the full list has, including reward and nextAchievementID.
    /// </summary>
    public static C_AchievementReach S2C_Build_AchievementReach(AchievementReachProto proto)
    {
        C_AchievementReach clientProto = new C_AchievementReach();
        clientProto.achievementItemList = new List<C_AchievementItem>();
        for (int i = 0; i < proto.items.Count; i++)
            clientProto.achievementItemList.Add(S2C_Build_AchievementItem(proto.items[i]));
        return clientProto;
    }

    /// <summary>
    /// Carries the result code and a reward built by S2C_Build_Reward.
    /// </summary>
    public static C_AchievementGetReward S2C_AchiementGetRewardResult(AchievementGetRewardProto proto)
    { 
        C_AchievementGetReward clientProto = new C_AchievementGetReward();
        clientProto.result = proto.result;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// The seven-day message names its list item (singular). Each entry goes through
    /// S2C_Build_SevenDaysTargetItem, the same builder the reach message uses.
    /// </summary>
    public static C_SevenDaysTargetInfo S2C_Build_SevenDaysTargetInfo(SevenDaysInfoProto proto)
    {
        C_SevenDaysTargetInfo clientProto = new C_SevenDaysTargetInfo();
        clientProto.itemList = new List<C_SevenDaysTargetItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            C_SevenDaysTargetItem raw = S2C_Build_SevenDaysTargetItem(proto.item[i]);
            clientProto.itemList.Add(raw);
        }
        return clientProto;
    }

    /// <summary>
    /// Copies one seven-day target. day, tab and the counters come straight from the message, and
    /// the reward is stored in rewardItems through S2C_Build_Reward.
    /// </summary>
    public static C_SevenDaysTargetItem S2C_Build_SevenDaysTargetItem(SevenDaysItemProto proto)
    {
        C_SevenDaysTargetItem clientProto = new C_SevenDaysTargetItem();
        clientProto.id = proto.id;
        clientProto.day = proto.day;
        clientProto.tab = proto.tab;
        clientProto.title = proto.title;
        clientProto.desc = proto.desc;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;

        clientProto.achieved = proto.achieved;
        clientProto.gotten = proto.gotten;
        clientProto.rewardItems = S2C_Build_Reward(proto.reward);
        clientProto.type = proto.type;
        return clientProto;
    }


    /// <summary>
    /// Runs the same loop as the full seven-day list but produces C_SevenDaysReachInfo, so reached
    /// targets carry complete entries rather than only the changed values.
    /// </summary>
    public static C_SevenDaysReachInfo S2C_Build_SevenDaysReachInfo(SevenDaysReachProto proto)
    {
        C_SevenDaysReachInfo clientProto = new C_SevenDaysReachInfo();
        clientProto.itemList = new List<C_SevenDaysTargetItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            C_SevenDaysTargetItem raw = S2C_Build_SevenDaysTargetItem(proto.item[i]);
            clientProto.itemList.Add(raw);
        }
        return clientProto;
    }

    /// <summary>
    /// Copies the target id along with the result and the reward built by S2C_Build_Reward.
    /// </summary>
    public static C_SevenDaysGetReward S2C_Build_SevenDaysGetReward(SevenDaysGetRewardProto proto)
    {
        C_SevenDaysGetReward clientProto = new C_SevenDaysGetReward();
        clientProto.result = proto.result;
        clientProto.id = proto.id;
        clientProto.reward = S2C_Build_Reward(proto.reward);
        return clientProto;
    }

    /// <summary>
    /// Builds the seven-day store list entry by entry through S2C_Build_SevenDaysStoreItem, in
    /// message order.
    /// </summary>
    public static C_SevenDaysStoreInfo S2C_Build_SevenDaysStoreInfo(SevenDaysStoreInfoProto proto)
    {
        C_SevenDaysStoreInfo clientProto = new C_SevenDaysStoreInfo();
        clientProto.storeItemList = new List<C_SevenDaysStoreItem>();
        for (int i=0;i<proto.item.Count;i++)
        {
            C_SevenDaysStoreItem raw = S2C_Build_SevenDaysStoreItem(proto.item[i]);
            clientProto.storeItemList.Add(raw);
        }
        return clientProto;
    }

    /// <summary>
    /// The item on sale is built by S2C_Build_ActivityItem, which gives its type, id and num.
    /// currentNum, maxNum, price and bought are copied as sent.
    /// </summary>
    public static C_SevenDaysStoreItem S2C_Build_SevenDaysStoreItem(SevenDaysStoreItemProto proto)
    {
        C_SevenDaysStoreItem clientProto = new C_SevenDaysStoreItem();
        clientProto.id = proto.id;
        clientProto.day = proto.day;
        clientProto.title = proto.title;
        clientProto.item = S2C_Build_ActivityItem(proto.item);
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        clientProto.price = proto.price;
        clientProto.bought = proto.bought;
        return clientProto;
    }


    /// <summary>
    /// The bought item goes through S2C_Build_Item rather than the activity-item builder used for
    /// the store listing.
    /// </summary>
    public static C_SevenDaysStoreBuyResult S2C_BuildSevenDaysStoreBuyResult(SevenDaysStoreBuyResultProto proto)
    { 
        C_SevenDaysStoreBuyResult clientProto = new C_SevenDaysStoreBuyResult();
        clientProto.result = proto.result;
        clientProto.item = S2C_Build_Item(proto.item);
        return clientProto;
    }

    /// <summary>
    /// Count update for one seven-day store item, keyed by day and itemId, with currentNum stored
    /// in the field spelled currenNum.
    /// </summary>
    public static C_SevenDaysStoreNumChange S2C_BuildSevenDaysStoreNumChange(SevenDaysStoreNumChangeProto proto)
    { 
        C_SevenDaysStoreNumChange clientProto = new C_SevenDaysStoreNumChange();
        clientProto.day = proto.day;
        clientProto.itemID = proto.itemId;
        clientProto.currenNum = proto.currentNum;
        return clientProto;
    }

    /// <summary>
    /// Exchange activity: the mainId, its entries in message order, and then the activity-wide
    /// start and end times.
    /// </summary>
    public static C_TLActivityExchangeInfo S2C_Build_ActivityExchangeInfo(ActivityExchangeProto proto)
    {
        C_TLActivityExchangeInfo clientProto = new C_TLActivityExchangeInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLActivityExchangeItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_ActivityExchangeItem(proto.items[i]));
        }
        clientProto.startTime = proto.startTime;
        clientProto.endTime = proto.endTime;
        return clientProto;
    }

    /// <summary>
    /// Each exchange entry keeps its own start and end times, plus a separate single start and end
    /// pair copied unchanged.
    /// </summary>
    public static C_TLActivityExchangeItem S2C_Build_ActivityExchangeItem(ActivityExchangeItemProto proto)
    {
        C_TLActivityExchangeItem clientProto = new C_TLActivityExchangeItem();
        clientProto.id = proto.id;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        // Only target[0] is read, so any further targets are ignored, and indexing an empty target
        // collection throws.
        clientProto.targetItem = S2C_Build_ActivityItem(proto.target[0]);
        clientProto.provideItemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.provide.Count; i++)
        {
            clientProto.provideItemList.Add(S2C_Build_ActivityItem(proto.provide[i]));
        }
        clientProto.startTime = proto.startTime;
        clientProto.singleStartTime = proto.singleStartTime;
        clientProto.singleEndTime = proto.singleEndTime;
        return clientProto;
    }

    /// <summary>
    /// Recharge activity: the mainId plus its entries, each built by
    /// S2C_Build_ActivityRechargeItem.
    /// </summary>
    public static C_TLActivityRechargeInfo S2C_Build_ActivityRechargeInfo(ActivityRechargeProto proto)
    {
        C_TLActivityRechargeInfo clientProto = new C_TLActivityRechargeInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLRechargeItem>();
        for (int i=0;i<proto.items.Count;i++)
        {
            clientProto.itemList.Add(S2C_Build_ActivityRechargeItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// Builds one entry's reward list with S2C_Build_ActivityItem, then copies rewardGotten and
    /// startTime. The upgrade, spend and login item builders repeat this shape, each with its own
    /// client type.
    /// </summary>
    public static C_TLRechargeItem S2C_Build_ActivityRechargeItem(ActivityRechargeItemProto proto)
    {
        C_TLRechargeItem clientProto = new C_TLRechargeItem();
        clientProto.id = proto.id;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        clientProto.reward = new List<C_ActivityItem>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            clientProto.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        clientProto.rewardGotten = proto.rewardGotten;
        clientProto.startTime = proto.startTime;
        return clientProto;
    }

    /// <summary>
    /// Sale activity: the mainId, entries built by S2C_Build_SecKillItem, and the activity-wide
    /// start and end times.
    /// </summary>
    public static C_TLSecKillInfo S2C_Build_ActivitySecKillInfo(ActivitySeckillProto proto)
    {
        C_TLSecKillInfo clientProto = new C_TLSecKillInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLSecKillItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_SecKillItem(proto.items[i]));
        }
        clientProto.startTime = proto.startTime;
        clientProto.endTime = proto.endTime;
        return clientProto;
    }

    /// <summary>
    /// Laid out like an exchange entry: provided items in order, a bought flag, and a single start
    /// and end pair.
    /// </summary>
    public static C_TLSecKillItem S2C_Build_SecKillItem(ActivitySeckillItemProto proto)
    {
        C_TLSecKillItem clientProto = new C_TLSecKillItem();
        clientProto.id = proto.id;
        clientProto.startTime = proto.startTime;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        // As with exchange entries, only target[0] is used, and an empty target collection throws
        // here.
        clientProto.target = S2C_Build_ActivityItem(proto.target[0]);
        clientProto.provide = new List<C_ActivityItem>();
        for (int i = 0; i < proto.provide.Count; i++)
        {
            clientProto.provide.Add(S2C_Build_ActivityItem(proto.provide[i]));
        }
        clientProto.bought = proto.bought;
        clientProto.singleStartTime = proto.singleStartTime;
        clientProto.singleEndTime = proto.singleEndTime;
        return clientProto;
    }

    /// <summary>
    /// Upgrade activity: the mainId plus entries built by S2C_Build_UpgradeItem.
    /// </summary>
    public static C_TLActivityUpgradeInfo S2C_Build_ActivityUpgradeInfo(ActivityUpgradeProto proto)
    {
        C_TLActivityUpgradeInfo clientProto = new C_TLActivityUpgradeInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLActivityUpgradeItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_UpgradeItem(proto.items[i]));
        }
        return clientProto;
    }

    public static C_TLActivityUpgradeItem S2C_Build_UpgradeItem(ActivityUpgradeItemProto proto)
    {
        C_TLActivityUpgradeItem clientProto = new C_TLActivityUpgradeItem();
        clientProto.id = proto.id;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        clientProto.reward = new List<C_ActivityItem>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            clientProto.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        clientProto.rewardGotten = proto.rewardGotten;
        clientProto.startTime = proto.startTime;
        return clientProto;
    }

    /// <summary>
    /// Spend activity: the mainId plus entries built by S2C_Build_SpendItem.
    /// </summary>
    public static C_TLActivitySpendInfo S2C_Build_ActivitySpendInfo(ActivitySpendProto proto)
    {
        C_TLActivitySpendInfo clientProto = new C_TLActivitySpendInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLActivitySpendItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_SpendItem(proto.items[i]));
        }
        return clientProto;
    }

    public static C_TLActivitySpendItem S2C_Build_SpendItem(ActivitySpendItemProto proto)
    {
        C_TLActivitySpendItem clientProto = new C_TLActivitySpendItem();
        clientProto.id = proto.id;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        clientProto.reward = new List<C_ActivityItem>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            clientProto.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        clientProto.rewardGotten = proto.rewardGotten;
        clientProto.startTime = proto.startTime;
        return clientProto;
    }

    /// <summary>
    /// The related main id and draw count come from the nested drawTimes message, which is read
    /// without a null check, so this message must include it. The response builder below checks for
    /// it instead.
    /// </summary>
    public static C_TLActivityCubeInfo S2C_Build_ActivityCubeInfo(ActivityCubeProto proto)
    {
        C_TLActivityCubeInfo clientProto = new C_TLActivityCubeInfo();
        clientProto.relatedMainID = proto.drawTimes.mainId;
        clientProto.drawTimes = proto.drawTimes.drawTimes;
        clientProto.itemList = new List<C_TLActivityCubeItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_CubeItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// vipLimit is stored as VIPLevelNeeded. consume, lowest, highest and showLowest are copied as
    /// sent.
    /// </summary>
    public static C_TLActivityCubeItem S2C_Build_CubeItem(ActivityCubeItemProto proto)
    {
        C_TLActivityCubeItem clientProto = new C_TLActivityCubeItem();
        clientProto.id = proto.id;
        clientProto.consume = proto.consume;
        clientProto.lowest = proto.lowest;
        clientProto.highest = proto.highest;
        clientProto.showLowest = proto.showLowest;
        clientProto.startTime = proto.startTime;
        clientProto.endTime = proto.endTime;
        clientProto.VIPLevelNeeded = proto.vipLimit;
        return clientProto;
    }

    /// <summary>
    /// Login activity: the mainId plus entries built by S2C_Build_LoginItem.
    /// </summary>
    public static C_TLActivityLoginInfo S2C_Build_ActivityLoginInfo(ActivityLoginProto proto)
    {
        C_TLActivityLoginInfo clientProto = new C_TLActivityLoginInfo();
        clientProto.mainID = proto.mainId;
        clientProto.itemList = new List<C_TLActivityLoginItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            clientProto.itemList.Add(S2C_Build_LoginItem(proto.items[i]));
        }
        return clientProto;
    }

    public static C_TLActivityLoginItem S2C_Build_LoginItem(ActivityLoginItemProto proto)
    {
        C_TLActivityLoginItem clientProto = new C_TLActivityLoginItem();
        clientProto.id = proto.id;
        clientProto.endTime = proto.endTime;
        clientProto.currentNum = proto.currentNum;
        clientProto.maxNum = proto.maxNum;
        clientProto.reward = new List<C_ActivityItem>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            clientProto.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        clientProto.rewardGotten = proto.rewardGotten;
        clientProto.startTime = proto.startTime;
        return clientProto;
    }

    /// <summary>
    /// Altar activity list with no mainId, built entry by entry through S2C_Build_AltarItem.
    /// </summary>
    public static C_TLActivityAltarInfo S2C_Build_ActivityAltarInfo(ActivityAltarProto proto)
    {
        C_TLActivityAltarInfo clientProto = new C_TLActivityAltarInfo();
        clientProto.itemList = new List<C_TLActivityAltarItem>();
        for (int i=0;i<proto.items.Count;i++)
        {
            clientProto.itemList.Add(S2C_Build_AltarItem(proto.items[i]));
        }
        return clientProto;
    }

    /// <summary>
    /// Altar entries use beginTime where other activity entries use startTime.
    /// </summary>
    public static C_TLActivityAltarItem S2C_Build_AltarItem(ActivityAltarItemProto proto)
    {
        C_TLActivityAltarItem clientProto = new C_TLActivityAltarItem();
        clientProto.id = proto.id;
        clientProto.beginTime = proto.beginTime;
        clientProto.endTime = proto.endTime;
        clientProto.rewardGotten = proto.rewardGotten;
        return clientProto;
    }

    /// <summary>
    /// Shared converter for activity items, used by the activity, seven-day store and mystery cave
    /// builders. type and id are copied, and num is taken from the message's dNum field.
    /// </summary>
    public static C_ActivityItem S2C_Build_ActivityItem(ActivityItemProto proto)
    {
        C_ActivityItem clientProto = new C_ActivityItem();
        clientProto.type = proto.type;
        clientProto.id = proto.id;
        clientProto.num = proto.dNum;
        return clientProto;
    }

    /// <summary>
    /// Copies result, BossBattleTimes (capitalised in the message) and getDiamond.
    /// </summary>
    public static C_TLActivityAltarPrayResponse S2C_Build_ActivityPrayResponse(ActivityAltarResponseProto proto)
    {
        C_TLActivityAltarPrayResponse clientProto = new C_TLActivityAltarPrayResponse();
        clientProto.result = proto.result;
        clientProto.bossBattleTimes = proto.BossBattleTimes;
        clientProto.getDiamond = proto.getDiamond;
        //因为清零会影响月卡领取先记录下
        clientProto.rewardGotten = true;
        return clientProto;
    }

    /// <summary>
    /// drawTimes is optional here. Without it, relatedMainID and drawTimes are left unassigned,
    /// while result and diamondNum are still filled.
    /// </summary>
    public static C_TLActivityCubeResponse S2C_BuildActivityCubeResponse(ActivityCubeResponseProto proto)
    {
        C_TLActivityCubeResponse clientProto = new C_TLActivityCubeResponse();
        clientProto.result = proto.result;
        if(proto.drawTimes != null)
        {
            clientProto.relatedMainID = proto.drawTimes.mainId;
            clientProto.drawTimes = proto.drawTimes.drawTimes;
        }
        clientProto.diamondNum = proto.diamondNum;
        return clientProto;
    }

    /// <summary>
    /// Builds one detail per activity with S2C_BuildEnterActivityDetail, in message order.
    /// </summary>
    public static C_EnterActivityResponse S2C_BuildEnterActivityResponse(EnterActivityProto proto)
    { 
        C_EnterActivityResponse clientProto = new C_EnterActivityResponse();
        clientProto.activityDetailList = new List<C_EnterActivityDetail>();
        for (int i=0;i<proto.activityInfo.Count;i++)
        {
            clientProto.activityDetailList.Add(S2C_BuildEnterActivityDetail(proto.activityInfo[i]));
        }      
        return clientProto;
    }

    /// <summary>
    /// The nested announce message is read without a null check, so an announcement must include
    /// it. Its activityRemark is stored as activityContent.
    /// </summary>
    public static C_ActivityAnnounceInfo S2C_BuildActivityAnnouncementResponse(ActivityAnnounceProto proto)
    { 
        C_ActivityAnnounceInfo clientProto = new C_ActivityAnnounceInfo();
        clientProto.mainID = proto.mainId;
        clientProto.ID = proto.announce.id;
        clientProto.endTime = proto.announce.endTime;
        clientProto.startTime = proto.announce.startTime;
        clientProto.activityContent = proto.announce.activityRemark;
        return clientProto;
    }

    /// <summary>
    /// activityRemark is stored as activityDescription here, and the icon, title and type are
    /// copied as sent.
    /// </summary>
    public static C_EnterActivityDetail S2C_BuildEnterActivityDetail(EnterActivityDetailProto proto)
    { 
        C_EnterActivityDetail clientProto = new C_EnterActivityDetail();
        clientProto.mainID = proto.mainId;
        clientProto.activityIcon = proto.activityIcon;
        clientProto.activityTitle = proto.activityTitle;
        clientProto.activityDescription = proto.activityRemark;
        clientProto.activityType = proto.activityType;
        return clientProto;
    }

    /// <summary>
    /// Tools go through S2C_Build_Tool and items through S2C_Build_ActivityItem. Both lists are
    /// appended to rather than assigned, so C_MysteryCaveInfo must create them itself.
    /// </summary>
    public static C_MysteryCaveInfo S2C_Build_MysteryCaveInfo(MysteryCaveProto proto)
    {
        C_MysteryCaveInfo clientProto = new C_MysteryCaveInfo();
        // A null message yields an empty info object rather than null, so callers of this builder
        // always receive an instance.
        if (proto == null) { return clientProto; }
        clientProto.turnRemain = proto.turnRemain;
        clientProto.dayRemain = proto.dayRemain;
        for(int i=0;i<proto.tool.Count;i++)
        {
            clientProto.toolList.Add(S2C_Build_Tool(proto.tool[i]));
        }
        for(int i=0;i<proto.item.Count;i++)
        {
            clientProto.itemList.Add(S2C_Build_ActivityItem(proto.item[i]));
        }
        clientProto.advanceExp = proto.advanceExp;
        clientProto.curLevel = proto.curLevel;
        clientProto.countDown = proto.countDown;
        return clientProto;
    }

    /// <summary>
    /// Repeats the cave-info copy inline on the nested message but handles null differently: here
    /// mysteryCaveInfo ends up null and an error is logged, while the standalone builder returns an
    /// empty object. The upgrade fields are filled either way, with isCrit stored as isCritical.
    /// </summary>
    public static C_MysteryCaveResponse S2C_Build_MysteryCaveResponse(MysteryCaveResponseProto proto)
    { 
        C_MysteryCaveResponse clientProto =new C_MysteryCaveResponse();
        clientProto.result = proto.result;
        // This allocation is replaced by null in the else branch, so consumers must check
        // mysteryCaveInfo for null rather than rely on it.
        clientProto.mysteryCaveInfo = new C_MysteryCaveInfo();
        if (proto.mysteryCaveProto != null)
        {
            clientProto.mysteryCaveInfo.turnRemain = proto.mysteryCaveProto.turnRemain;
            clientProto.mysteryCaveInfo.dayRemain = proto.mysteryCaveProto.dayRemain;
            for (int i = 0; i < proto.mysteryCaveProto.tool.Count; i++)
            {
                clientProto.mysteryCaveInfo.toolList.Add(S2C_Build_Tool(proto.mysteryCaveProto.tool[i]));
            }
            for (int i = 0; i < proto.mysteryCaveProto.item.Count; i++)
            {
                clientProto.mysteryCaveInfo.itemList.Add(S2C_Build_ActivityItem(proto.mysteryCaveProto.item[i]));
            }
            clientProto.mysteryCaveInfo.advanceExp = proto.mysteryCaveProto.advanceExp;
            clientProto.mysteryCaveInfo.curLevel = proto.mysteryCaveProto.curLevel;
            clientProto.mysteryCaveInfo.countDown = proto.mysteryCaveProto.countDown;
        }
        else
        {
            clientProto.mysteryCaveInfo = null;
            Debug.LogError("proto.mysteryCaveProto == null");
        }
        clientProto.upgradeToolType = proto.upgradeToolType;
        clientProto.isIncrease = proto.isIncrease;
        clientProto.isCritical = proto.isCrit;
        clientProto.increaseValue = proto.increaseValue;
        return clientProto;
    }

    /// <summary>
    /// Result of gaining an item in the cave. It carries the item's id, type and count plus the
    /// updated turn, day, advanceExp and curLevel counters as flat fields rather than a nested cave
    /// info.
    /// </summary>
    public static C_MysteryCaveGetItem S2C_Build_MysteryCaveGetItem(GetItemProto proto)
    {
        C_MysteryCaveGetItem clientProto = new C_MysteryCaveGetItem();
        clientProto.result = proto.result;
        clientProto.itemId = proto.itemId;
        clientProto.itemtype = proto.itemtype;
        clientProto.itemnum = proto.itemnum;
        clientProto.turnRemain = proto.turnRemain;
        clientProto.dayRemain = proto.dayRemain;
        clientProto.advanceExp = proto.advanceExp;
        clientProto.curLevel = proto.curLevel;
        return clientProto;
    }

}
