/*
 * Carries one ranking: its type, how many players it covers, and one detail per listed player.
 * Each detail holds identity, double combat stats, rewards and retinues. A detail can rebuild its
 * battlePower from those stats.
 */
using System.Collections.Generic;

public class C_RankListResponse {
	public int rankType;
	public int totalPlayerNum;
	
	public List<C_RankListResponseDetail> rankListDetailList = new List<C_RankListResponseDetail>();

}

//排行人员详情
public class C_RankListResponseDetail
{
	public int rank;
	public int playerID;
	public string serverName;
	public string playerName;
	public int playerLevel;
    public int playerIcon;
	public int reborns;
	public int hitNum;
    /// <summary>
    /// 最高阶
    /// </summary>
    public int peakArenaGrade;

	public BigDecimal battlePower;//战斗力和血量
	public BigDecimal damage;//伤害治疗量
	

	public double hp;
	public double clickDamage;
	public double reduceDamage;
	public double dps;
	public double hpps;
	public double criticalRate;
	public double criticalDamage;
	public double parryRate;
	public double parryDamage;//闪避的时候减免伤害
	
	public C_Reward rewardItems;
	
	public bool isMale;
	
	public List<C_ArenaRetinueInfo> arenaRetinueInfoList = new List<C_ArenaRetinueInfo>();


	/// <summary>
	/// Adds each stat divided by its own divisor on the shared BattleLogic.Instance, stores the
	/// total in battlePower and returns it. For example, hp 1000 with HPMultiplier 10 adds 100.
	/// </summary>
	public BigDecimal CalculteBattlePower()//战斗力计算公式
	{
		// Resetting first means calling this again gives the same total instead of adding onto the
		// last one.
		battlePower = 0;
		battlePower += hp / BattleLogic.Instance.HPMultiplier;
		battlePower+= clickDamage  / BattleLogic.Instance.damageMultiplier;
		battlePower+= reduceDamage  / BattleLogic.Instance.playerDamageMultiplier;
		battlePower+= dps / BattleLogic.Instance.dpsMultiplier;
		battlePower+= hpps / BattleLogic.Instance.hppsMultiplier;
		battlePower+= criticalRate  / BattleLogic.Instance.criticalLevel;
		battlePower+= criticalDamage  / BattleLogic.Instance.criticalDamage;
		battlePower+= parryRate / BattleLogic.Instance.parryLevel;
		battlePower+= parryDamage / BattleLogic.Instance.parryDamage;
		return battlePower;
	}
	
}
