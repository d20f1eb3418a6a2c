/*
 * Carries another player's profile together with a result code. It includes identity, rank grade,
 * power, combat stats, and that player's weapons, formation and retinues.
 */
using System.Collections.Generic;

public class C_PlayerDetailResponse {
    public int result;
    public C_PlayerDetail player;
}

public class C_PlayerDetail
{
    public int id;
    public string name;
    public bool isMale;
    public int level;
    public int reborns;
    public int icon;
    public int vipLevel;
    public int peakArenaGrade;//阶
    public BigDecimal battlePower;
    public FriendBattleInfo battleInfo;
    public List<C_Weapon> weapons;
    public List<C_RetinueFormation> retinueFormation;
    public List<C_Retinue> retinues;
    public int realmLevel;
    public int todayContribution;
    public int totalContribution;
    /// <summary>
    /// Starts all three lists empty, so code reading a detail sees zero items instead of null when
    /// none are filled.
    /// </summary>
    public C_PlayerDetail()
    {
        weapons = new List<C_Weapon>();
        retinueFormation = new List<C_RetinueFormation>();
        retinues = new List<C_Retinue>();
    }

}

/// <summary>
/// Combat stats of the viewed player, held as BigDecimal values plus several double fields.
/// </summary>
public class FriendBattleInfo
{
    public BigDecimal hp;
    public BigDecimal clickDamage;
    public BigDecimal reduceDamage;
    public BigDecimal secondDamage;
    public BigDecimal recover;
    public BigDecimal criticalRate;
    public BigDecimal criticalDamage;
    public BigDecimal parryRate;
    public BigDecimal parryDamage;
    public double finalTuningMultiplier;
    public double raiseEF;
    public double raiseMF;
    public double raiseGF;
    public double raiseExplore;
}
