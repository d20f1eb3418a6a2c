/*
 * Holds stage and battle state, plus the open and boss checks on C_NormalStage.
 * C_NormalStageOpenInfo records the furthest opened stage, and CalculateLongID derives its single
 * ordered longID from the rank, big and small stage ids. C_NormalStage compares a queried long ID
 * against that one, and UpdateOpenStageDetailProgress writes the progress that the boss-unlock
 * check reads. The order of calls is therefore: set the ids, call CalculateLongID, then set
 * progress and ask the checks.
 */
using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the stage, stage boss and
// PvE battle messages.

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
	/// <summary>
	/// Starts empty; a stage id that is absent from it has no recorded explore count.
	/// </summary>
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

public class C_NormalStage
{
	public int currentStageID;
	public C_NormalStageOpenInfo opendStageDetail;
	public int level;
	public int bossID;
	public double progress;
	public int difficulty;

	// Stages are ordered by their long ID (HelperTools.CalculateNormalStageOpenInfoLongID); opendStageDetail is
	// the furthest one opened. Its boss can be fought once its progress (in percent) is full.
	public bool IsTargetLongIDOpend(int longID)
	{
		// Reads opendStageDetail directly, so that object must be set before any of these checks
		// runs. Example: with an opened longID of 305, a query for 300 or 305 returns true and a
		// query for 306 returns false.
		return longID <= opendStageDetail.longID;
	}

	/// <summary>
	/// A stage below the opened one always counts as unlocked. The opened stage itself needs
	/// process of at least 100. Example: with an opened longID of 305 and process 60, a query for
	/// 300 returns true, 305 returns false and 306 returns false.
	/// </summary>
	public bool IsTargetLongIDStageBossUnlocked(int longID)
	{
		return longID < opendStageDetail.longID || (longID == opendStageDetail.longID && opendStageDetail.process >= 100);
	}

	/// <summary>
	/// The same shape as the unlock check, but the opened stage needs bossFighted above 0. Example:
	/// with an opened longID of 305 and bossFighted 0, a query for 304 returns true and 305 returns
	/// false.
	/// </summary>
	public bool IsTargetLongIDStageBossFighted(int longID)
	{
		return longID < opendStageDetail.longID || (longID == opendStageDetail.longID && opendStageDetail.bossFighted > 0);
	}

	/// <summary>
	/// Stores the int in the double process and touches nothing else. longID and bossFighted keep
	/// their values, so this changes only the result of the unlock check.
	/// </summary>
	public void UpdateOpenStageDetailProgress(int progress)
	{
		opendStageDetail.process = progress;
	}
}

public class C_NormalStageOpenInfo
{
	public int rankID;
	public int bigStageId;
	public int smallStageId;
	public double process;
	public int bossFighted;
	public int longID;

	/// <summary>
	/// longID does not follow later changes to rankID, bigStageId or smallStageId. Call this again
	/// after setting them, or the C_NormalStage checks will compare against a stale value.
	/// </summary>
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
	/// <summary>
	/// An int here, while the open-info process is a double; UpdateOpenStageDetailProgress also
	/// takes an int.
	/// </summary>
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
