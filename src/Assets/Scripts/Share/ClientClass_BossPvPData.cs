/*
 * Plain data holders with public fields and no behaviour. They cover boss instances and their
 * damage, boss lists and notes, rewards and attack results, PvP briefs and opponents, season
 * notices, and the result shapes of activity reward, exchange and sale messages. Every list field
 * starts as an empty list, so a new instance can be added to without a null check. Object fields
 * such as rewards start as null.
 */
using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the boss, PvP, notice and
// activity reward messages.

public class C_Boss
{
	public int InstanceID;
	public int BossID;
	public int BossType;
	public int Level;
	public long CurHP;
	public int FindPlayerID;
	public string FindPlayerName;
	public long LeaveTime;
	public int KillPlayerID;
	public string KillPlayerName;
	public long KillTime;
	/// <summary>
	/// Per-player damage entries for this boss, kept in the order they were added; this class does
	/// not sort them.
	/// </summary>
	public List<C_Damage> DamageList = new List<C_Damage>();
}

public class C_Damage
{
	public int PlayerID;
	public string PlayerName;
	public long Damage;
}

public class C_BossBrief
{
	public int InstanceID;
	public int BossID;
	public int Level;
	public string FinderName;
	public long CurHP;
	public long LeaveTime;
	public bool Attacked;
	public long KillTime;
}

public class C_BossListBrief
{
	public List<C_BossBrief> BossList = new List<C_BossBrief>();
}

public class C_BossListDetail
{
	/// <summary>
	/// The player's own boss, kept apart from BossList; it stays null until something sets it.
	/// </summary>
	public C_Boss MyBoss;
	public List<C_Boss> BossList = new List<C_Boss>();
}

public class C_BossNote
{
	public int Type;
	public int InstanceID;
	public int PlayerID;
	public string PlayerName;
	public long Damage;
	public long RemainHP;
	public C_Boss BossInfo;
}

public class C_BossReward
{
	public int InstanceID;
	public bool HasReward;
	/// <summary>
	/// Separate reward slots for attacking, finding and killing, plus the three Mvp grades; any of
	/// them may stay null.
	/// </summary>
	public C_Reward AttackReward;
	public C_Reward FindReward;
	public C_Reward KillReward;
	public C_Reward MvpReward;
	public C_Reward Mvp2Reward;
	public C_Reward Mvp3Reward;
}

public class C_BossAttackResult
{
	public int BatttleType;
	public int BossType;
	public int BossInstID;
	public int BossID;
	public int BossLv;
	public long BossCurHp;
	public int AttackType;
	public int FormationID;
	public int RequestResult;
	public int BattleResult;
	public long Seed;
	public long Damage;
	public double Gold;
	public C_MasterLevelUp LevelUpMaster;
	public C_BossReward Reward;
	public C_CardsLevelUp LevelUpCards;
	public C_Boss EvolutionBoss;
	public int CampAPct;
	public List<int> EliteAPct = new List<int>();
	public List<double> ExpGain = new List<double>();
	public C_LevelStatus levelStatus;
	public List<long> TestHps = new List<long>();
}

public class C_LevelStatus
{
	public int MasterLv;
	public List<C_IntPair> HeroLvList = new List<C_IntPair>();
}

public class C_PvPBrief
{
	public int InstanceID;
	public long FinishTime;
	public int CurrentIndex;
	public int PvPContNum;
	public int groupLevel;
	public List<C_PvPOpponentBrief> Opponents = new List<C_PvPOpponentBrief>();
}

public class C_PvPOpponentBrief
{
	public int ID;
	public string Name;
	public bool IsMale;
	public int Level;
	public int Icon;
	public int Score;
	public int power;
	public List<C_BoolPair> DefenceCards = new List<C_BoolPair>();
	public List<int> EquippedWeaponIDs = new List<int>();
}

public class C_SeasonNotice
{
	public C_Notice seasonNotice;
	public List<C_Notice> eventNotices = new List<C_Notice>();
}

public class C_TLA_Status
{
	public List<int> bigIDList = new List<int>();
	public List<int> alertNumList = new List<int>();
	/// <summary>
	/// A single total kept beside the per-entry alertNumList; nothing in this class keeps the two
	/// in step.
	/// </summary>
	public int alertNum;
}

public class C_RefreshActivityEquip
{
	public int result;
	public int diamond;
	public List<C_Item> itemList = new List<C_Item>();
}

/// <summary>
/// The activity result classes that follow share the same four fields but are separate types, so
/// each message maps to its own class.
/// </summary>
public class C_ActivityUpgradeGetRewardResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_ActivityExchangeExchangeResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_ActivityLogInGetRewardResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_ActivityRechargeGetRewardResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_ActivitySpendGetRewardResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_SecKillBuyResult
{
	public int result;
	public C_Reward reward;
	public int mainID;
	public int activityID;
}

public class C_SecKillNumChange
{
	public int id;
	public int currentNum;
	public int mainID;
}
