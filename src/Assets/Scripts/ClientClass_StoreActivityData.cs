/*
 * Holds plain data for store, mystery store, coupon, recharge, notice, broadcast, vitality,
 * achievement, seven-days and time-limited activity replies, plus weapon inlay and diamond compose
 * results. Every list field starts as an empty list, so a new object has no null list until
 * something assigns one. Only two types hold logic: C_Broadcast counts its own showings and weighs
 * how overdue it is, and C_ActivityItem turns itself into a C_Item. The time-limited recharge,
 * upgrade, spend and login items share one field layout but are separate classes.
 */
using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the store, activity,
// vitality, achievement, seven-days and broadcast messages.

public class C_WeaponInlayChange
{
	public int weaponID;
	public int inlayNum;
	public int itemId;
	public int result;
}

public class C_DiamondComposeResult
{
	public int result;
	public int diamond;
}

/// <summary>
/// StoreType tells which store the card bags and items belong to; one store object can carry both
/// lists at once.
/// </summary>
public class C_Store
{
	public int StoreType;
	public List<C_StoreCardBag> CardBags = new List<C_StoreCardBag>();
	public List<C_StoreItem> Items = new List<C_StoreItem>();
}

public class C_StoreItem
{
	public int ItemID;
	public string Name;
	public string Desc;
	public int BuyNumLeft;
	public long BuyTimeLeft;
	public int RefreshType;
	public int Price;
	public int OriginalPrice;
	public int MultiBuyNum;
	public int MultiBuyPrice;
	public string SalesInfo;
	public int Status;
	public string IconName;
	public string IconBorder;
	public int BgID;
	public int BuyNumTotal;
	public int priority;
}

public class C_StoreCardBag
{
	/// <summary>
	/// Shares most fields with C_StoreItem, and adds a consume item, a diamond price, multi-draw
	/// settings, IconType and the ShowCards id list.
	/// </summary>
	public int CardBagID;
	public string Name;
	public string Desc;
	public int BuyNumLeft;
	public long BuyTimeLeft;
	public int RefreshType;
	public int ConsumeItemID;
	public int DiamondPrice;
	public int MultiDrawNum;
	public int MultiDrawPrice;
	public string SalesInfo;
	public int Status;
	public int IconType;
	public string IconName;
	public string IconBorder;
	public int BgID;
	public int BuyNumTotal;
	public int priority;
	public List<int> ShowCards = new List<int>();
}

public class C_BuyCardBagResult
{
	public int result;
	public int productID;
	public int buyNumLeft;
	public List<int> cardIDList = new List<int>();
}

public class C_StoreProductRefresh
{
	public int productType;
	public int productID;
	public int leftNum;
}

public class C_MysteryStore
{
	public List<C_MysteryStoreItem> itemList = new List<C_MysteryStoreItem>();
	public int refreshMysteryDiamondNum;
}

public class C_MysteryStoreItem
{
	public int index;
	public bool bought;
	public int currency;
	public int price;
	public int type;
	public int id;
	public int num;
}

public class C_MysteryStoreBuyResult
{
	public int result;
	public C_RewardItem rewardItem;
}

public class C_MysteryStoreRefreshResult
{
	public int result;
	public List<C_MysteryStoreItem> itemList = new List<C_MysteryStoreItem>();
}

public class C_CouponReward
{
	public int Result;
	public C_Reward Reward;
}

public class C_RechargeStaticInfo
{
	public List<C_RechargeItemStaticInfo> rechargeItemStaticList = new List<C_RechargeItemStaticInfo>();
}

public class C_RechargeItemStaticInfo
{
	public int requireRechargeNum;
	public List<C_RewardItem> rewardItemList = new List<C_RewardItem>();
}

public class C_RechargeReward
{
	public int result;
	public int requireRechargeNum;
	public C_Reward reward;
}

public class C_WorldNotice
{
	public List<C_Notice> Notices = new List<C_Notice>();
}

public class C_Notice
{
	public int ID;
}

public class C_WorldBroadcast
{
	public List<C_Broadcast> Broadcasts = new List<C_Broadcast>();
}

/// <summary>
/// One broadcast. Its time window uses the same milliseconds as nowMs, it is shown at most PlayNum
/// times, and it waits a PlayFrequent-second gap between showings.
/// </summary>
public class C_Broadcast
{
	public int BroadcastID;
	public long StartTime;
	public long EndTime;
	public int PlayFrequent;
	public int PlayNum;
	public string Content;

	/// <summary>
	/// The private play state starts at 0 on each new object, so replacing the object starts its
	/// count and its gap over.
	/// </summary>
	long lastPlayTime;
	int playedNum;

	// Notes that the broadcast is shown at nowMs.
	public void RecoradPlayTime(long nowMs)
	{
		// Every call counts as a showing, whether or not GetPlayWeight found the broadcast due.
		lastPlayTime = nowMs;
		playedNum++;
	}

	// How due the broadcast is at nowMs (GameData shows the most due one): 0 outside its time, once it was
	// shown PlayNum times or within PlayFrequent seconds of its last showing; else how long it has been due
	// (in milliseconds, plus one).
	public long GetPlayWeight(long nowMs)
	{
		// The window is inclusive: nowMs equal to StartTime or EndTime passes. With PlayNum 0 or
		// below, the weight is always 0.
		if (nowMs < StartTime || nowMs > EndTime || playedNum >= PlayNum)
		{
			return 0;
		}
		// Before the first showing the due time is StartTime; after it, the due time is
		// lastPlayTime plus PlayFrequent seconds, and 1000L keeps that product in long. For
		// example, last shown at 10000 with PlayFrequent 30 gives due 40000: nowMs 39999 weighs 0,
		// 40000 weighs 1, and 40500 weighs 501.
		long due = playedNum == 0 ? StartTime : lastPlayTime + PlayFrequent * 1000L;
		// The +1 keeps a broadcast that is due exactly now above 0, which is the value for "not
		// due".
		return nowMs < due ? 0 : nowMs - due + 1;
	}
}

public class C_VitalityInfo
{
	public int result;
	public List<C_VitalityItem> vitalityItemList = new List<C_VitalityItem>();
}

public class C_VitalityItem
{
	public int vitalityID;
	public string vitalityIcon;
	public string description;
	public int currentNum;
	public int maxNum;
	public string unit;
	public bool isFinished;
	public bool isGotten;
	public C_Reward reward;
}

public class C_VitalityGetReward
{
	public int result;
	public C_Reward reward;
}

public class C_VitalityChange
{
	public int id;
	public int currenNum;
	public bool isFinished;
}

public class C_AchievementInfo
{
	public List<C_AchievementSeries> achievementSeriesList = new List<C_AchievementSeries>();
}

public class C_AchievementSeries
{
	public int type;
	public List<C_AchievementItem> achievementItemList = new List<C_AchievementItem>();
}

public class C_AchievementItem
{
	public int id;
	public string icon;
	public string title;
	public string description;
	/// <summary>
	/// Achievement progress uses BigDecimal, while the vitality and seven-days counters are int.
	/// </summary>
	public BigDecimal currentNum;
	public BigDecimal maxNum;
	public int achievementType;
	public bool achieved;
	public bool gotten;
	public C_Reward reward;
	public int nextAchievementID;
	public bool isRootAchievement;
	/// <summary>
	/// The object for the next link in the chain named by nextAchievementID; it is null until
	/// something assigns it.
	/// </summary>
	public C_AchievementItem nextAchievement;
	public int seriesCatagoryID;
}

public class C_AchievementReach
{
	public List<C_AchievementItem> achievementItemList = new List<C_AchievementItem>();
}

public class C_AchievementGetReward
{
	public int result;
	public C_Reward reward;
}

public class C_SevenDaysTargetInfo
{
	public List<C_SevenDaysTargetItem> itemList = new List<C_SevenDaysTargetItem>();
}

public class C_SevenDaysReachInfo
{
	public List<C_SevenDaysTargetItem> itemList = new List<C_SevenDaysTargetItem>();
}

public class C_SevenDaysTargetItem
{
	public int id;
	public int day;
	public int tab;
	public string title;
	public string desc;
	public int currentNum;
	public int maxNum;
	public bool achieved;
	public bool gotten;
	public C_Reward rewardItems;
	public int type;
}

public class C_SevenDaysGetReward
{
	public int result;
	public int id;
	public C_Reward reward;
}

public class C_SevenDaysStoreInfo
{
	public List<C_SevenDaysStoreItem> storeItemList = new List<C_SevenDaysStoreItem>();
}

public class C_SevenDaysStoreItem
{
	public int id;
	public int day;
	public string title;
	/// <summary>
	/// The goods come as a C_ActivityItem; GetCItemVersion gives their C_Item form.
	/// </summary>
	public C_ActivityItem item;
	public int currentNum;
	public int maxNum;
	public int price;
	public bool bought;
}

public class C_SevenDaysStoreBuyResult
{
	public int result;
	public C_Item item;
}

public class C_SevenDaysStoreNumChange
{
	public int day;
	public int itemID;
	public int currenNum;
}

public class C_ActivityItem
{
	public int type;
	public int id;
	public double num;

	/// <summary>
	/// Builds a new C_Item on each call and copies id, num and type into it. The result shares no
	/// fields with this object, and its type is set from this object after construction.
	/// </summary>
	public C_Item GetCItemVersion()
	{
		C_Item item = new C_Item();
		item.ItemID = id;
		item.Num = num;
		item.type = type;
		return item;
	}
}

public class C_EnterActivityResponse
{
	public List<C_EnterActivityDetail> activityDetailList = new List<C_EnterActivityDetail>();
}

public class C_EnterActivityDetail
{
	public int mainID;
	public string activityIcon;
	public string activityTitle;
	public string activityDescription;
	public int activityType;
}

public class C_ActivityAnnounceInfo
{
	public int mainID;
	public int ID;
	public string endTime;
	public string startTime;
	public string activityContent;
}

public class C_TLActivityExchangeInfo
{
	public int mainID;
	public List<C_TLActivityExchangeItem> itemList = new List<C_TLActivityExchangeItem>();
	public string startTime;
	public string endTime;
}

public class C_TLActivityExchangeItem
{
	public int id;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public C_ActivityItem targetItem;
	public List<C_ActivityItem> provideItemList = new List<C_ActivityItem>();
	public string startTime;
	/// <summary>
	/// Exchange items carry long per-item start and end times beside the string startTime and
	/// endTime; C_TLSecKillItem has the same pair.
	/// </summary>
	public long singleStartTime;
	public long singleEndTime;
}

public class C_TLActivityRechargeInfo
{
	public int mainID;
	public List<C_TLRechargeItem> itemList = new List<C_TLRechargeItem>();
}

/// <summary>
/// C_TLActivityUpgradeItem, C_TLActivitySpendItem and C_TLActivityLoginItem have exactly these
/// fields. The classes are separate, so a layout change has to be repeated in each one.
/// </summary>
public class C_TLRechargeItem
{
	public int id;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public List<C_ActivityItem> reward = new List<C_ActivityItem>();
	public bool rewardGotten;
	public string startTime;
}

public class C_TLSecKillInfo
{
	public int mainID;
	public List<C_TLSecKillItem> itemList = new List<C_TLSecKillItem>();
	public string startTime;
	public string endTime;
}

public class C_TLSecKillItem
{
	public int id;
	public string startTime;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public C_ActivityItem target;
	public List<C_ActivityItem> provide = new List<C_ActivityItem>();
	public bool bought;
	public long singleStartTime;
	public long singleEndTime;
}

public class C_TLActivityUpgradeInfo
{
	public int mainID;
	public List<C_TLActivityUpgradeItem> itemList = new List<C_TLActivityUpgradeItem>();
}

public class C_TLActivityUpgradeItem
{
	public int id;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public List<C_ActivityItem> reward = new List<C_ActivityItem>();
	public bool rewardGotten;
	public string startTime;
}

public class C_TLActivitySpendInfo
{
	public int mainID;
	public List<C_TLActivitySpendItem> itemList = new List<C_TLActivitySpendItem>();
}

public class C_TLActivitySpendItem
{
	public int id;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public List<C_ActivityItem> reward = new List<C_ActivityItem>();
	public bool rewardGotten;
	public string startTime;
}

public class C_TLActivityLoginInfo
{
	public int mainID;
	public List<C_TLActivityLoginItem> itemList = new List<C_TLActivityLoginItem>();
}

public class C_TLActivityLoginItem
{
	public int id;
	public string endTime;
	public int currentNum;
	public int maxNum;
	public List<C_ActivityItem> reward = new List<C_ActivityItem>();
	public bool rewardGotten;
	public string startTime;
}

public class C_TLActivityCubeInfo
{
	public int relatedMainID;
	public int drawTimes;
	public List<C_TLActivityCubeItem> itemList = new List<C_TLActivityCubeItem>();
}

public class C_TLActivityCubeItem
{
	public int id;
	public int consume;
	public int lowest;
	public int highest;
	public int showLowest;
	public string startTime;
	public string endTime;
	public int VIPLevelNeeded;
}

public class C_TLActivityCubeResponse
{
	public int result;
	public int relatedMainID;
	public int drawTimes;
	public int diamondNum;
}

public class C_TLActivityAltarInfo
{
	public List<C_TLActivityAltarItem> itemList = new List<C_TLActivityAltarItem>();
}

public class C_TLActivityAltarItem
{
	public int id;
	/// <summary>
	/// Altar times are longs, unlike the string start and end times of most activity items.
	/// </summary>
	public long beginTime;
	public long endTime;
	public bool rewardGotten;
}

public class C_TLActivityAltarPrayResponse
{
	public int result;
	public int bossBattleTimes;
	public int getDiamond;
	public bool rewardGotten;
}
