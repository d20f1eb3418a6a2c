/*
 * Plain data holders with public fields and no behavior. They cover a battle detail record with
 * its person snapshot, per-weapon and per-retinue entries, a generic action triple, and two battle
 * completion requests. Every list field starts as an empty list, so callers can Add without null
 * checks.
 */
using System.Collections.Generic;
using lanmetia;

// Client structures that the battle code fills and the ClientClass part beside this file turns into
// the battle request and battle report messages.

public class C_BattleDetailInfo
{
	public string macAddress;
	public long battleBeginTime;
	public long battleEndTime;
	public int clickTimes;
	public int autoClickTimes;
	public int totalExtraClickTimes;
	public int enemyID;
	public int enemyLevel;
	public int battleResult;
	public string description;
	public BigDecimal remainingHP;
	public float clickIntervalVariance;
	public float clickPosDistanceVariance;
	public int version;
	/// <summary>
	/// Starts null, unlike the list fields, and is set by whoever fills the record.
	/// </summary>
	public C_BattlePersonInfo personInfo;
}

public class C_BattlePersonInfo
{
	public BigDecimal HP;
	public BigDecimal clickDamage;
	public BigDecimal reduceDamage;
	public BigDecimal secondDamage;
	public BigDecimal recoverHP;
	public BigDecimal criX;
	public BigDecimal criDamage;
	public BigDecimal blockX;
	public BigDecimal blockDamage;
	public int lv;
	public int reborns;
	public List<C_BattleWeapon> battleWeaponInfoList = new List<C_BattleWeapon>();
	public List<C_BattleRetinue> battleRetinueInfoList = new List<C_BattleRetinue>();
}

public class C_BattleWeapon
{
	public int id;
	public int lv;
	public int rank;
	public int raise;
}

public class C_BattleRetinue
{
	public int id;
	public int lv;
	public int rank;
	public int raise;
}

public class C_BattleAction
{
	public int ActionID;
	public int Type;
	public int Param;
}

/// <summary>
/// Shares the action and HP lists with C_DailyStageAttackCompleteRequest. This request adds stage,
/// block and CheckInfo, while the daily one adds activity, difficulty and formation.
/// </summary>
public class C_PveBattleRequest
{
	public int StageID;
	public int BlockIndex;
	public double Energy;
	public int Winner;
	public List<C_BattleAction> ActionList = new List<C_BattleAction>();
	/// <summary>
	/// Starts null, unlike the lists beside it.
	/// </summary>
	public BattleCheckProto CheckInfo;
	public List<C_KeyPair> MyCurHps = new List<C_KeyPair>();
	public List<C_KeyPair> EnemyCurHps = new List<C_KeyPair>();
}

public class C_DailyStageAttackCompleteRequest
{
	public int ActivityID;
	public int Difficulty;
	public double Energy;
	public int FormationID;
	public int Winner;
	public List<C_BattleAction> ActionList = new List<C_BattleAction>();
	public List<C_KeyPair> MyCurHps = new List<C_KeyPair>();
	public List<C_KeyPair> EnemyCurHps = new List<C_KeyPair>();
}
