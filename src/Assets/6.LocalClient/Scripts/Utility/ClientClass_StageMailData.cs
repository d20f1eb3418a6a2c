using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the reward, mail, sign-in,
// card, formation, stage and secret store messages.

public class C_Reward
{
	public List<C_RewardItem> Items = new List<C_RewardItem>();
}

public class C_RewardItem
{
	public REWARD_ITEM_TYPE Type;
	public int ID;
	public double Num;
	public int Level;
	public C_Card CardFromMarket;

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

public class C_PveBattleResult
{
	public int Winner;
	public List<double> ExpGain = new List<double>();
	public int DropCardId;
	public double CatchRate;
	public C_CardsLevelUp LevelUpCards;
	public int SurpriseBossId;
	public double Energy;
	public C_MasterLevelUp LevelUpMaster;
	public List<C_KeyPair> CardCurHps = new List<C_KeyPair>();
}

public class C_Stages
{
	public int CurrentStageID;
	public int PvPContNum;
	public int PvPDailyContNum;
	public List<int> OpenedStageList = new List<int>();
	public List<int> PvPDailyRewardGotten = new List<int>();
	public List<int> RewardGottenList = new List<int>();
	public Dictionary<int, int> SmallStageExploreNum = new Dictionary<int, int>();
}

public class C_StageStateBrief
{
	public int StageID;
	public ACTIVITY_TYPE StageType;
	public int FormationID;
	public int CurrentBlockIndex;
	public double Energy;
	public int GoldBoxNum;
	public int EnemyAttributeX;
	public List<C_StageBlockBrief> Blocks = new List<C_StageBlockBrief>();
	public List<C_KeyPair> CurHps = new List<C_KeyPair>();
}

public class C_StageBlockBrief
{
	public int Index;
	public EVENT_TYPE Type;
	public int EnemyID;
	public bool Awaken;
}

public class C_StageBlock
{
	public int Index;
	public EVENT_TYPE Type;
	public int ContentID;
	public C_Reward Reward;
	public C_StageBattleBlockEnemy Enemy;
	public C_MasterLevelUp LevelUpMaster;
	public C_PvPBrief PvpBrief;
	public C_Boss Boss;
	public C_StageBlockPlayer PlayerInfo;
	public List<int> EliteAPct = new List<int>();
	public double EmptyBlockExp;
	public C_StaminaChange StaminaChange;
}

public class C_StageBlockPlayer
{
	public int PlayerID;
	public string PlayerName;
	public int PlayerLevel;
	public int PlayerIcon;
	public int HelpType;
	public int HelpValue;
}

public class C_StageBattleBlockEnemy
{
	public List<C_StageBattleEnemy> Enemies = new List<C_StageBattleEnemy>();
}

public class C_StageBattleEnemy
{
	public int ID;
	public int SlotID;
	public int CardID;
	public int Level;
	public int Awake;
}

public class C_StageReviveResult
{
	public bool Revive;
	public int Index;
	public long Seed;
	public C_StageBattleBlockEnemy Enemy;
	public List<int> EliteAPct = new List<int>();
	public List<C_KeyPair> EnemyHps = new List<C_KeyPair>();
}

public class C_StageExploreReward
{
	public int StageID;
	public C_Reward Reward;
}

public class C_WeaponAbilityChange
{
	public List<C_IntPair> WeaponAbilityChange = new List<C_IntPair>();
}

public class C_NormalStage
{
	public int currentStageID;
	public C_NormalStageOpenInfo opendStageDetail;
	public int level;
	public int bossID;
	public double progress;
	public int difficulty;
}

public class C_NormalStageOpenInfo
{
	public int rankID;
	public int bigStageId;
	public int smallStageId;
	public double process;
	public int bossFighted;
	public int longID;

	public void CalculateLongID()
	{
		longID = HelperTools.CalculateNormalStageOpenInfoLongID(rankID, bigStageId, smallStageId);
	}
}

public class C_NormalStageBrief
{
	public int stageID;
	public int stageType;
	public int level;
	public int bossID;
	public double progress;
	public double recentProgress;
	public int difficulty;
	public int rankID;
	public List<C_NormalStageDetail> normalStageDetailList = new List<C_NormalStageDetail>();
	public int result;
	public int recentFightingEnemyID;
}

public class C_NormalStageDetail
{
	public double process;
	public int enemyID;
	public int enemyPrefixID;
	public List<C_Item> itemlist = new List<C_Item>();
	public int enemyLevel;
	public double gold;
	public double exp;
	public int type;
}

public class C_StageStep
{
	public int currentStageID;
	public int rankID;
	public int progress;
	public C_NormalStageDetail detail;
	public C_MasterLevelUp heroLevelUp;
	public int result;
	public int nextProcessID;
	public C_NormalStageDetail nextDetail;
}

public class C_StageComplete
{
	public int result;
	public int stageID;
	public List<C_NormalStageDetail> detailList = new List<C_NormalStageDetail>();
}

public class C_BossStageBrief
{
	public int stageID;
	public int rankID;
	public int difficulty;
	public int enemyID;
	public int enemyLevel;
	public List<C_Item> itemList = new List<C_Item>();
	public double gold;
	public double exp;
	public int result;
}

public class C_StageBossBattleResult
{
	public int result;
	public int rankID;
	public int stageID;
	public int nextRankID;
	public int nextBigStageID;
	public int nextSmallStageID;
	public int battleTimes;
	public int stageTimes;
	public int star;
	public int maxStar;
	public long lastChallengeFailTime;
	public int hardStageFailTimesToday;
}

public class C_StageBossClearResult
{
	public int stageID;
	public int rankID;
	public int result;
	public int battleTimes;
	public int bossID;
	public int bossLevel;
	public double gold;
	public double exp;
	public int stageTimes;
	public List<C_Item> itemList = new List<C_Item>();
}

public class C_StagePVEBeginResponse
{
	public int result;
	public int stageID;
	public int rankID;
	public long seed;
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
