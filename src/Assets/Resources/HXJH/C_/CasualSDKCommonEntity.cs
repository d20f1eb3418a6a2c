/*
 * Data holders shared by several game modes: PvP opponents, attack requests and results, event
 * summaries, generic rankings, and per-mode state for endless stages, scuffle, hegemony, treasure,
 * raid boss and raid PvP. Rankings repeat one shape for each mode. A list class holds a RankType
 * and a List of entries, and each entry holds a rank, player identity, relation, one mode-specific
 * value and a Honours list. The score statistic classes store their component fields next to a
 * stored total. Constructors create list fields empty, while classes without a constructor, such
 * as C_EndlessDifficultyLevelChange, leave their lists null.
 */
using System.Collections.Generic;
using lanmetia;

public class C_PvPOpponent
{
    public int ID;
    public string Name;
    public bool IsMale;
    public int Level;
    public List<C_PvPWeaponInfo> EquippedWeapons;
    public List<C_PvPCardInfo> DefenceCards;
    /// <summary>
    /// Typed from the lanmetia namespace and not set by the constructor.
    /// </summary>
    public PROPERTY_VALUE AdditionProperty;

    /// <summary>
    /// Creates both lists empty, so an opponent with no weapons or defence cards has empty lists
    /// rather than null.
    /// </summary>
    public C_PvPOpponent()
    {
        EquippedWeapons = new List<C_PvPWeaponInfo>();
        DefenceCards = new List<C_PvPCardInfo>();
    }
}

/// <summary>
/// Card snapshot kept in an opponent's DefenceCards list: level, AwakeTime and one training value
/// for each of five stats.
/// </summary>
public class C_PvPCardInfo
{
    public int ID;
    public int Level;
    public int AwakeTime;
    public int HPTrain;
    public int ATKTrain;
    public int DEFTrain;
    public int MIGTrain;
    public int AGITrain;
}

/// <summary>
/// Weapon entry in an opponent's EquippedWeapons list, identified by ID and level.
/// </summary>
public class C_PvPWeaponInfo
{
    public int ID;
    public int Level;
}
  
/// <summary>
/// Result of starting a PvP attack: the request outcome, the chosen opponent and formation, a long
/// Seed, two camp percentages and two elite percentage lists.
/// </summary>
public class C_PvPAttackResult
{
    public int RequestResult;
    public int AttackType;
    public int OpponentIndex;
    public int FormationID;
    public long Seed;
    public C_PvPOpponent Opponent;
    public int CampAPct;
    public int CampBPct;
    public List<int> EliteAPct;
    public List<int> EliteBPct;
    public C_LevelStatus LevelStatus;

    /// <summary>
    /// Only the two elite lists are created; Opponent and LevelStatus stay null until they are
    /// assigned.
    /// </summary>
    public C_PvPAttackResult()
    {
        EliteAPct = new List<int>();
        EliteBPct = new List<int>();
    }
}

/// <summary>
/// Request shape for a finished PvP battle. It repeats the AttackType, OpponentIndex and
/// FormationID fields of C_PvPAttackResult and adds the winner, the action list and the check data.
/// </summary>
public class C_PvPAttackCompleteRequest
{
    public int BattleType;
    public int Winner;
    public int AttackType;
    public int OpponentIndex;
    public int FormationID;
    /// <summary>
    /// With no constructor, ActionList starts null and must be assigned before it is used.
    /// </summary>
    public List<C_BattleAction> ActionList;
    public BattleCheckProto CheckInfo;  
}

/// <summary>
/// Completion result: experience gains, level-up data for cards and master, rewards, opponent
/// identity, the ContNum and DailyContNum counters, and the next PvP brief.
/// </summary>
public class C_PvPAttackCompleteResult
{
    public int BattleType;
    public int Result;
    public int Winner;
    public List<double> ExpGain;
    public C_CardsLevelUp LevelUpCards;
    public C_MasterLevelUp LevelUpMaster;
    public C_PvPReward reward;
    public int OpponentPlayerId;
    public string OpponentPlayerName;
    public int OpponentPlayerLevel;
    public int OpponentPlayerIcon;
    public int ContNum;
    public int DailyContNum;
    public C_PvPBrief NextPvp;

    /// <summary>
    /// Only ExpGain is created; the level-up, reward and NextPvp references stay null until they
    /// are assigned.
    /// </summary>
    public C_PvPAttackCompleteResult()
    {
        ExpGain = new List<double>();
    }
}

public class C_PvPReward
{
    public C_Reward ContReward;
    public C_Reward DailyReward;
}

/// <summary>
/// Summary of one event: type and state enums, end time, score, ranks, progress toward the next
/// reward, a ScoreX value with its own end time, and elite entries.
/// </summary>
public class C_EventBriefInfo
{
    public int EventID;
    public ACTIVITY_TYPE EventType;
    public ACTIVITY_STATE EventStatus;
    public long EventEndTime;
    public long Score;
    public int Rank;
    public int OtherRank;
    public int NextRewardScoreLeft;
    public C_Reward NextReward;
    public string EventName;
    public int NoticeID;
    public int ScoreX;
    public long ScoreXEndTime;
    public List<C_EventElite> EventElites;

    public C_EventBriefInfo()
    {
        EventElites = new List<C_EventElite>();
    }
}

public class C_EventElite
{
    public int heroId;
    public int awakeTime;
    public float attributeX;
}

/// <summary>
/// Generic ranking list; the mode-specific lists below repeat this shape with their own entry
/// types.
/// </summary>
public class C_RankList
{
    public int RankType;
    public List<C_RankInfo> List;

    public C_RankList()
    {
        List = new List<C_RankInfo>();
    }
}

/// <summary>
/// Entry in C_RankList with a long Score; the other modes replace Score with their own integer
/// field.
/// </summary>
public class C_RankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public long Score;
    public List<int> Honours;

    public C_RankInfo()
    {
        Honours = new List<int>();
    }
}

/// <summary>
/// The score reward reached, plus progress toward the next one through the same NextRewardScoreLeft
/// and NextReward fields that C_EventBriefInfo has.
/// </summary>
public class C_EventScoreReward
{
    public int RewardScore;
    public C_Reward ScoreReward;
    public int NextRewardScoreLeft;
    public C_Reward NextReward;
}

/// <summary>
/// One selectable endless stage: its ID, a SpecialEvent code and a float ScoreRate.
/// </summary>
public class C_EndlessStageBriefInfo
{
    public int StageID;
    public int SpecialEvent;
    public float ScoreRate;
}

/// <summary>
/// Endless choice state: old and new difficulty and level side by side, their maxima, and the stage
/// list.
/// </summary>
public class C_EndlessStageOption
{
    public int NewDiff;
    public int NewLevel;
    public int OldDiff;
    public int OldLevel;
    public int MaxLevel;
    public int MaxDifficulty;
    public List<C_EndlessStageBriefInfo> StageList;

    public C_EndlessStageOption()
    {
        StageList = new List<C_EndlessStageBriefInfo>();
    }
}

public class C_EndlessDifficultyRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int Difficulty;
    public int Level;
    public List<int> Honours;

    public C_EndlessDifficultyRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_EndlessDifficultyRankList
{
    public int RankType;
    public List<C_EndlessDifficultyRankInfo> List;

    public C_EndlessDifficultyRankList()
    {
        List = new List<C_EndlessDifficultyRankInfo>();
    }
}

/// <summary>
/// Unlike C_EndlessStageOption, this class has no constructor, so StageList starts null.
/// </summary>
public class C_EndlessDifficultyLevelChange
{
    public int Difficulty;
    public int Level;
    public List<C_EndlessStageBriefInfo> StageList;
}

public class C_EndlessCompleteStageReward
{
    public C_Reward NormalCompleteReward;
    public C_Reward FirstCompleteDifficulty;
}

/// <summary>
/// TotalScore is stored as sent, not computed here from BaseScore and the three X fields.
/// </summary>
public class C_EndlessScoreStatistic
{
    public int BaseScore;
    public int DifficultyX;
    public int EventX;
    public int CompleteX;
    public int TotalScore;
}

/// <summary>
/// Scuffle ranking entry whose mode value is ContWinNum.
/// </summary>
public class C_ScuffleContWinRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int ContWinNum;
    public List<int> Honours;

    public C_ScuffleContWinRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_ScuffleContWinRankList
{
    public int RankType;
    public List<C_ScuffleContWinRankInfo> List;

    public C_ScuffleContWinRankList()
    {
        List = new List<C_ScuffleContWinRankInfo>();
    }
}

public class C_ScuffleStageBriefInfo
{
    public int StageID;
    public float WinScoreRate;
}

/// <summary>
/// Scuffle choice state: a group, the current and maximum ContWinNum, and stages that each carry a
/// WinScoreRate.
/// </summary>
public class C_ScuffleStageOption
{
    public int GroupID;
    public int ContWinNum;
    public int MaxContWinNum;
    public List<C_ScuffleStageBriefInfo> StageList;

    public C_ScuffleStageOption()
    {
        StageList = new List<C_ScuffleStageBriefInfo>();
    }
}

public class C_ScuffleContWinChange
{
    public int ContWinNum;
    public int MaxContWinNum;
}

public class C_ScuffleContWinReward
{
    public C_Reward ContWinReward;
    public int ContWinNum;
}

/// <summary>
/// Hegemony kingdom ranking entry whose mode value is Land.
/// </summary>
public class C_HegemonyKingdomRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int Land;
    public List<int> Honours;

    public C_HegemonyKingdomRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_HegemonyKingdomRankList
{
    public int RankType;
    public List<C_HegemonyKingdomRankInfo> List;

    public C_HegemonyKingdomRankList()
    {
        List = new List<C_HegemonyKingdomRankInfo>();
    }
}

/// <summary>
/// Hegemony status: Level and LastLevel, land and tax figures with TaxRate and MaxTax, timing
/// fields, and an opponent list the constructor creates empty.
/// </summary>
public class C_HegemonyEventStatus
{
    public int Result;
    public int Level;
    public int LastLevel;
    public int Land;
    public int Tax;
    public int DefendFormationId;
    public long ProtectEndTime;
    public int LandGrowValue;
    public float TaxRate;
    public int MaxTax;
    public long NextGetTaxTime;
    public int NextLevelRequireLandNum;
    public long RefreshTime;
    public List<C_HegemonyOpponent> OpponentList;

    public C_HegemonyEventStatus()
    {
        OpponentList = new List<C_HegemonyOpponent>();
    }
}

/// <summary>
/// One hegemony opponent, also stored in C_HegemonyOpponentList; it carries a StageID next to its
/// land, tax and rank values.
/// </summary>
public class C_HegemonyOpponent
{
    public int PlayerId;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int NobilityLevel;
    public int Land;
    public int Tax;
    public int KingdomRank;
    public int StageID;
}

public class C_HegemonyOpponentList
{
    public List<C_HegemonyOpponent> List;

    public C_HegemonyOpponentList()
    {
        List = new List<C_HegemonyOpponent>();
    }
}

/// <summary>
/// For the new level, these are the counterparts of LandGrowValue, TaxRate, MaxTax and
/// NextLevelRequireLandNum in C_HegemonyEventStatus.
/// </summary>
public class C_HegemonyNobilityLevelUp
{
    public int NewLevel;
    public int NewLevelLandGrow;
    public float NewLevelTaxRate;
    public int NextLevelRequireLandNum;
    public int NewLevelMaxTax;
}

/// <summary>
/// One record in C_HegemonyAttackHistory: attacker identity, AttackType, Result, LoseValue and a
/// long AttackTime.
/// </summary>
public class C_HegemonyAttackRecord
{
    public int AttackerId;
    public string AttackerName;
    public int AttackType;
    public int Result;
    public int LoseValue;
    public long AttackTime;
}

public class C_HegemonyAttackHistory
{
    public List<C_HegemonyAttackRecord> List;

    public C_HegemonyAttackHistory()
    {
        List = new List<C_HegemonyAttackRecord>();
    }
}

public class C_HegemonyScoreStatistic
{
    public int Type;
    public int BaseScore;
    public int BeatScore;
    public int BeatLevel;
    public int TotalScore;
}

/// <summary>
/// Treasure ranking entry whose mode value is TotalLevel.
/// </summary>
public class C_TreasureTotalLevelRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int TotalLevel;
    public List<int> Honours;

    public C_TreasureTotalLevelRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_TreasureTotalLevelRankList
{
    public int RankType;
    public List<C_TreasureTotalLevelRankInfo> List;

    public C_TreasureTotalLevelRankList()
    {
        List = new List<C_TreasureTotalLevelRankInfo>();
    }
}

public class C_TreasureStageBriefInfo
{
    public int StageId;
    public int RaceId;
    public int MapId;
    public int SpecialEvent;
}

/// <summary>
/// Treasure choice state; TreasureLevel, PieceNum and PieceMaxNum are separate integer lists, all
/// created empty by the constructor.
/// </summary>
public class C_TreasureStageOption
{
    public int HunterLevel;
    public List<int> TreasureLevel;
    public List<int> PieceNum;
    public List<int> PieceMaxNum;
    public List<C_TreasureStageBriefInfo> StageList;

    public C_TreasureStageOption()
    {
        TreasureLevel = new List<int>();
        PieceNum = new List<int>();
        PieceMaxNum = new List<int>();
        StageList = new List<C_TreasureStageBriefInfo>();
    }
}

/// <summary>
/// Update for a single raceId, carrying the level, piece count and maximum that
/// C_TreasureStageOption holds as lists.
/// </summary>
public class C_TreasureTreasureLevelPieceNumChange
{
    public int raceId;
    public int level;
    public int pieceNum;
    public int maxPieceNum;
}

public class C_TreasureHunterLevelChange
{
    public int NewLevel;
    public int TreasureRank;
}

public class C_TreasureScoreStatistic
{
    public int baseScore;
    public int eventX;
    public int raceLevel;
    public int totalScore;
    public int type;
}

/// <summary>
/// Raid boss ranking entry whose mode value is KillScore.
/// </summary>
public class C_RaidbossKillRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int KillScore;
    public List<int> Honours;

    public C_RaidbossKillRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_RaidbossKillRankList
{
    public int RankType;
    public List<C_RaidbossKillRankInfo> List;

    public C_RaidbossKillRankList()
    {
        List = new List<C_RaidbossKillRankInfo>();
    }
}

/// <summary>
/// Raid boss score breakdown: damage and attack scores, FriendX and ComradeX, the ComboNum/ComboX
/// and MvpNum/MvpX pairs, and a stored TotalScore.
/// </summary>
public class C_RaidbossScoreStatistic
{
    public int DamageScore;
    public int AttackScore;
    public int FriendX;
    public int ComradeX;
    public int ComboNum;
    public int ComboX;
    public int MvpNum;
    public int MvpX;
    public int TotalScore;
}

/// <summary>
/// Raid PvP ranking entry whose mode value is MaxContWin, plus a groupLevel.
/// </summary>
public class C_RaidpvpMaxContWinRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int MaxContWin;
    public List<int> Honours;
    public int groupLevel;

    public C_RaidpvpMaxContWinRankInfo()
    {
        Honours = new List<int>();
    }
}

public class C_RaidpvpMaxContWinRankList
{
    public int RankType;
    public List<C_RaidpvpMaxContWinRankInfo> List;

    public C_RaidpvpMaxContWinRankList()
    {
        List = new List<C_RaidpvpMaxContWinRankInfo>();
    }
}

/// <summary>
/// Unlike the other score statistics, ComboX and groupX here are floats.
/// </summary>
public class C_RaidpvpScoreStatistic
{
    public int Score;
    public int ComboNum;
    public float ComboX;
    public int TotalScore;
    public float groupX;
}
