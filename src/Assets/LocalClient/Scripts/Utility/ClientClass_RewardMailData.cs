/*
 * Plain public-field holders whose only behaviour is GetCItemVersion, which turns a reward entry
 * into a C_Item. Each list field is created along with its object, so a new instance starts with
 * empty lists rather than null ones. Single nested objects such as reward, soldInfo, UseInfo or
 * CardFromMarket stay null until something assigns them, so readers must check them before use.
 */
using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the reward, mail, sign-in,
// card, formation, item result and secret store messages.

public class C_Reward
{
	/// <summary>
	/// Starts empty rather than null, so an object with no reward entries can be looped over
	/// without a null check.
	/// </summary>
	public List<C_RewardItem> Items = new List<C_RewardItem>();
}

public class C_RewardItem
{
	public REWARD_ITEM_TYPE Type;
	public int ID;
	/// <summary>
	/// Num is a double and GetCItemVersion copies it unchanged into C_Item.Num, so large or
	/// fractional amounts survive the conversion.
	/// </summary>
	public double Num;
	public int Level;
	/// <summary>
	/// Stays null unless set; GetCItemVersion does not carry it over, so code that needs the card
	/// must read it from this object.
	/// </summary>
	public C_Card CardFromMarket;

	/// <summary>
	/// Copies ID and Num and stores the enum Type as its int value in C_Item.type. Level and
	/// CardFromMarket are left out, so for a card reward the resulting item holds only the ID and
	/// the count.
	/// </summary>
	public C_Item GetCItemVersion()
	{
		C_Item item = new C_Item();
		item.ItemID = ID;
		item.Num = Num;
		item.type = (int)Type;
		return item;
	}
}

public class C_Mail
{
	public long MailID;
	public int Type;
	public int FromId;
	public string Title;
	public string Desc;
	public C_Reward reward;
	/// <summary>
	/// A plain int here, while C_MailBrief keeps Status as MAIL_STATUS_TYPE, so comparing the two
	/// needs a cast.
	/// </summary>
	public int Status;
	public long SendTime;
	public string SenderName;
}

public class C_MailBrief
{
	public long MailID;
	public int Type;
	public int FromID;
	public string Title;
	public MAIL_STATUS_TYPE Status;
	public string ShortDesc;
	public long SendTime;
	public string SenderName;
	/// <summary>
	/// Kept beside reward as its own flag, and nothing here ties the two together; check reward for
	/// null even when this is true.
	/// </summary>
	public bool HasReward;
	public C_Reward reward;
}

public class C_MailList
{
	public int TypeGroup;
	public List<C_MailBrief> MailList = new List<C_MailBrief>();
}

public class C_MailNum
{
	public int TotalNum;
	public int UnreadNum;
	public int UnreadSystemMailNum;
	public int UnreadUserMailNum;
}

public class C_MailGottenResult
{
	public int typeGroup;
	public long mailID;
	public C_Reward reward;
}

public class C_ContSign
{
	public int signMonth;
	public int signNum;
	public int lastSignDay;
	public List<C_ContSignDetail> contSignDetailList = new List<C_ContSignDetail>();
}

public class C_ContSignDetail
{
	public int day;
	public int vipLevel;
	public List<C_RewardItem> rewardList = new List<C_RewardItem>();
	public int isGottenState;
}

public class C_ContSignResponse
{
	public int result;
	public int lastSignDay;
	public int signNum;
	public int isGotten;
	public List<C_RewardItem> rewardItemList = new List<C_RewardItem>();
}

public class C_ItemSoldResult
{
	public int result;
	public C_IntPair soldInfo;
}

public class C_ItemUseResult
{
	public int Result;
	public C_IntPair UseInfo;
	/// <summary>
	/// The two lists are filled independently; either one can stay empty while the other holds
	/// items.
	/// </summary>
	public List<C_Item> getItemList = new List<C_Item>();
	public List<C_Item> relicGetItemList = new List<C_Item>();
}

public class C_MasterLevelUp
{
	public int OldLevel;
	public double OldExp;
	public int NewLevel;
	public double NewExp;
	public double increaseExp;
	public bool IsLevelUp;
}

public class C_CardAwakeResult
{
	public long CardInstanceID;
	public int AwakeTimes;
	public long LockEndTime;
}

public class C_CardLevelExperience
{
	public long CardInstanceID;
	public int Level;
	public double Experience;
}

public class C_CardSoldResult
{
	public double Gold;
	/// <summary>
	/// One C_Reward per box, so a single sale can yield several rewards alongside the gold.
	/// </summary>
	public List<C_Reward> Boxes = new List<C_Reward>();
}

public class C_CardStrengthenResult
{
	public long InstanceID;
	public int AGITrain;
	public int ATKTrain;
	public int DEFTrain;
	public int HPTrain;
	public int MIGTrain;
}

public class C_CardsLevelUp
{
	public List<C_CardLevelUp> Cards = new List<C_CardLevelUp>();
}

public class C_CardLevelUp
{
	public long InstanceID;
	public int OldLevel;
	public double OldExp;
	public int NewLevel;
	public double NewExp;
}

public class C_Formations
{
	public int LastUsedFormationId;
	public List<C_Formation> Formations = new List<C_Formation>();
}

public class C_Formation
{
	public int FormationID;
	public List<C_KeyPair> SlotCards = new List<C_KeyPair>();
}

public class C_WeaponAbilityChange
{
	public List<C_IntPair> WeaponAbilityChange = new List<C_IntPair>();
}

public class C_SecretStoreItem
{
	public int storeItemID;
	public int relatedItemID;
	public int num;
	public int type;
	public int costType;
	public int cost;
	public bool isSold;
	public int relicPosition;
	public int relicStar;
	public int relicType;
	public int relicPrice;
	public int relicRank;
}

public class C_Card
{
	public int ItemID;
	public long InstanceID;
	public long GlobalID;
	public int Level;
	public double Exp;
	public int AwakeTime;
	public int HPTrain;
	public int ATKTrain;
	public int DEFTrain;
	public int MIGTrain;
	public int AGITrain;
	public long LockEndTime;
}

public class C_Cards
{
	public List<C_Card> Cards = new List<C_Card>();
	public List<C_Card> CardsInMarket = new List<C_Card>();
	public long NextCardInstanceID;
	public int BestCardId;
	public int CardNumLimit;
}
