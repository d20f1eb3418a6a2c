/*
 * Holds the nine combat stats shared by player and enemy records, and folds them into one
 * battlePower score. Stats are usually built up in stages: flat bonuses are added, then percentage
 * boosts multiply the result (AddBonusInfo), and then ApplyFinalTuning scales everything by the
 * level/reborn multiplier. CalculateBattlePower divides each stat by its own multiplier from
 * BattleLogic.Instance and sums the results. Methods that touch player-only levels and rates
 * either test for PlayerBattleInfo first or, like the soul and VIP methods, cast straight to it
 * and so expect a player instance.
 */
using UnityEngine;

public class BaseBattleInfo
{
	public BigDecimal HP;
	public BigDecimal hpps;
	public BigDecimal dps;
	public BigDecimal damageAttack;
	public BigDecimal damageReduction;
	public BigDecimal criticalRate;
	public BigDecimal parryRate;
	public BigDecimal criticalDamage;
	public BigDecimal parryDamage;

	/// <summary>
	/// Current HP during a fight; CopyFrom and ApplyFinalTuning reset it to the full HP value.
	/// </summary>
	public BigDecimal recentHP;
	public int PrefixID;
    public int race =-1;
	public BigDecimal battlePower;

	//妖王
	public bool isGoblin;
	//不死
	public bool isImmortal;
    public int type;
    //累计伤害
    public BigDecimal accumulatedDamage;
    public int enemyID;
	
	public BaseBattleInfo()
	{
	}

	/// <summary>
	/// The player-only levels are appended after the shared stats, so a plain enemy prints only the
	/// stat part.
	/// </summary>
	public override string ToString()
	{
		string s = string.Empty;

		if (this is PlayerBattleInfo)
		{
			PlayerBattleInfo thisInfo = this as PlayerBattleInfo;
			s = string.Format(" asstistantAttack {0} multiStrike {1} blessing {2} resissitance {3} activeSkill {4}",
				thisInfo.assistantAttackLevel,
				thisInfo.multiStrikeLevel,
				thisInfo.blessingLevel,
				thisInfo.resistanceLevel,
				thisInfo.activeSkillPercentageUp);
		}

		return string.Format("HP {0} Hpps {1} Dps {2} damageATK {3} damageReduction {4} criticalRate {5} parryRate {6} CriticalDamage {7} parryDamage {8}",
			HP, hpps, dps, damageAttack, damageReduction, criticalRate, parryRate, criticalDamage, parryDamage) + s;
	}

	/// <summary>
	/// Renames each stat into the transfer object's field names, for example damageAttack becomes
	/// clickDamage and parryRate becomes blockX.
	/// </summary>
	public C_BattlePersonInfo GetBattlePersonInfo()
	{
		C_BattlePersonInfo tmpBattleInfo = new C_BattlePersonInfo();
		tmpBattleInfo.HP = HP;  
		tmpBattleInfo.clickDamage = damageAttack;  
		tmpBattleInfo.reduceDamage = damageReduction;  
		tmpBattleInfo.secondDamage = dps;   
		tmpBattleInfo.recoverHP = hpps;
		tmpBattleInfo.criX = criticalRate;
		tmpBattleInfo.criDamage = criticalDamage;
		tmpBattleInfo.blockX = parryRate;
		tmpBattleInfo.blockDamage = parryDamage;
		
		return tmpBattleInfo;
	}

	/// <summary>
	/// Each stat contributes value / multiplier, for example HP 1000 with HPMultiplier 10 adds 100.
	/// Because this starts from 0, it replaces any battlePower that AddBonusBattleInfoOnlyWithBonus
	/// added earlier.
	/// </summary>
	public void CalculateBattlePower()
	{
		battlePower = 0;
		battlePower += HP / BattleLogic.Instance.HPMultiplier;
		battlePower += damageAttack / BattleLogic.Instance.damageMultiplier;
		battlePower += damageReduction / BattleLogic.Instance.playerDamageMultiplier;
		battlePower += dps / BattleLogic.Instance.dpsMultiplier;
		battlePower += hpps / BattleLogic.Instance.hppsMultiplier;
		battlePower += criticalRate / BattleLogic.Instance.criticalLevel;
		battlePower += criticalDamage / BattleLogic.Instance.criticalDamage;
		battlePower += parryRate / BattleLogic.Instance.parryLevel;
		battlePower += parryDamage / BattleLogic.Instance.parryDamage;
		// Players get extra terms. extraCriticalRate 20 adds another 20% of the critical-damage
		// share. multiStrikeLevel 10 with assistantAttackLevel 2 adds (1.10 × 1.20 − 1) = 0.32 of
		// the damage share. Blessing, resistance and skill levels then scale the total in 0.01%
		// steps, so a level of 100 gives ×1.01.
		if (this is PlayerBattleInfo)
		{
			//暴击独立
			battlePower += criticalDamage / BattleLogic.Instance.criticalDamage * 
				(double)(this as PlayerBattleInfo).extraCriticalRate / 100.0;
			//招架独立
			battlePower += parryDamage / BattleLogic.Instance.parryDamage * 
				(double)(this as PlayerBattleInfo).extraParryRate / 100.0;
			//助战
			battlePower += damageAttack / BattleLogic.Instance.damageMultiplier *
				((1 + (this as PlayerBattleInfo).multiStrikeLevel * 0.01) * (1 + (this as PlayerBattleInfo).assistantAttackLevel * 0.1) - 1);
			//神佑，守护秘符, 技能强化
			battlePower *= ((1 + 0.0001 * (this as PlayerBattleInfo).blessingLevel) *
				(1 + 0.0001 * (this as PlayerBattleInfo).resistanceLevel) *
				(1 + 0.0001 * (this as PlayerBattleInfo).activeSkillPercentageUp));


		}
	}

	/// <summary>
	/// Flat bonuses go in before percentages, so the percentage also scales the bonus: HP 100 with
	/// +50 and +10% gives 165, where the reverse order would give 160.
	/// </summary>
	public void AddBonusInfo(BonusBattleInfo bonusInfo)
	{
		AddBonusBattleInfoOnlyWithBonus(bonusInfo);
		AddBonusBattleInfoOnlyWithPercentageUp(bonusInfo);
	}

	/// <summary>
	/// Adds each flat bonus. For players it also adds the player-only levels and extra rates. The
	/// bonus battlePower is added directly, but a later CalculateBattlePower call overwrites it.
	/// </summary>
	public void AddBonusBattleInfoOnlyWithBonus(BonusBattleInfo bonusInfo){
		HP += bonusInfo.HPBonus;
		hpps += bonusInfo.hppsBonus;
		dps += bonusInfo.dpsBonus;
		damageAttack += bonusInfo.damageBonus;
		damageReduction += bonusInfo.damageReductionBonus;
		criticalRate += bonusInfo.criticalRateBonus;
		parryRate += bonusInfo.parryRateBonus;
		criticalDamage += bonusInfo.CriticalDamageBonus;
		parryDamage += bonusInfo.parryDamageBonus;

		if (this is PlayerBattleInfo)
		{
			(this as PlayerBattleInfo).multiStrikeLevel += bonusInfo.multiStrikeLevel;
			(this as PlayerBattleInfo).assistantAttackLevel += bonusInfo.assistantAttackLevel;
			(this as PlayerBattleInfo).blessingLevel += bonusInfo.blessingLevel;
			(this as PlayerBattleInfo).resistanceLevel += bonusInfo.resistanceLevel;
			(this as PlayerBattleInfo).activeSkillPercentageUp += bonusInfo.activeSkillPercentageUp;
			(this as PlayerBattleInfo).extraCriticalRate += bonusInfo.extraCriticalRate;
			(this as PlayerBattleInfo).extraParryRate += bonusInfo.extraParryRate;
		}
		battlePower += bonusInfo.battlePower;
	}

	/// <summary>
	/// Boosts are whole percents, so 25 means ×1.25 and 0 leaves a stat unchanged. Player-only
	/// fields and battlePower are not touched.
	/// </summary>
	public void AddBonusBattleInfoOnlyWithPercentageUp(BonusBattleInfo bonusInfo){
		HP *= (1 + bonusInfo.HPPercentageUp / 100.0);
		damageAttack *= (1 + bonusInfo.damagePercentageUp / 100.0);
		damageReduction *= (1 + bonusInfo.damageReducePercentageUp / 100.0);
		criticalRate *= (1 + bonusInfo.criticalRatePercentageUp / 100.0);
		parryRate *= (1 + bonusInfo.parryRatePercentageUp / 100.0);
		criticalDamage *= (1 + bonusInfo.criticalDamagePercentageUp / 100.0);
		parryDamage *= (1 + bonusInfo.parryDamagePercentageUp / 100.0);
		dps *= (1 + bonusInfo.dpsPercentageUp / 100.0);
		hpps *= (1 + bonusInfo.hppsPercentageUp / 100.0);
	}

	/// <summary>
	/// Copies the nine stats and race, and sets recentHP to the copied HP. battlePower and PrefixID
	/// are not copied. PlayerBattleInfo declares its own non-virtual CopyFrom, so a call made
	/// through a BaseBattleInfo reference still runs this version.
	/// </summary>
	public void CopyFrom(BaseBattleInfo inputBattleInfo)
	{
		recentHP = HP = inputBattleInfo.HP;
		hpps = inputBattleInfo.hpps;
		dps = inputBattleInfo.dps;
		damageAttack = inputBattleInfo.damageAttack;
		damageReduction = inputBattleInfo.damageReduction;
		criticalRate = inputBattleInfo.criticalRate;
		parryRate = inputBattleInfo.parryRate;
		criticalDamage = inputBattleInfo.criticalDamage;
		parryDamage = inputBattleInfo.parryDamage;
        race = inputBattleInfo.race;
	}

	/// <summary>
	/// Adds the click damage into criticalDamage.
	/// </summary>
	public void AddCriticalDMGToClickDMG()
	{
        criticalDamage += damageAttack;
	}
	
	/// <summary>
	/// The config is indexed by inputSoulID − 1, so soul IDs start at 1. Only the flat part is
	/// applied here; ApplyFixSoulAttributePercentageBonus applies the percentage part, and calling
	/// it afterwards keeps the flat-then-percent order.
	/// </summary>
	public void ApplyFixSoulAttributeBonus(int inputSoulID){
		BonusBattleInfo bonusBattleInfo = FixSoulConfigManager.GetBonusBattleInfo(inputSoulID - 1);
		AddBonusBattleInfoOnlyWithBonus(bonusBattleInfo);
		(this as PlayerBattleInfo).damagePercentageUpAgainstZako += bonusBattleInfo.damagePercentageUpAgainstZako;
		(this as PlayerBattleInfo).damagePercentageUpAgainstElite += bonusBattleInfo.damagePercentageUpAgainstElit;
		(this as PlayerBattleInfo).damagePercentageUpAgainstBoss += bonusBattleInfo.damagePercentageUpAgainstBoss;
		(this as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstElite += bonusBattleInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
		(this as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstBoss += bonusBattleInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
		(this as PlayerBattleInfo).extraCoolDownReduction += bonusBattleInfo.extraCoolDownReduction;
		(this as PlayerBattleInfo).shieldValuePercentageUp += bonusBattleInfo.shieldValuePercentageUp;
		(this as PlayerBattleInfo).goldDropRateUp += bonusBattleInfo.goldDropRateUp;
		(this as PlayerBattleInfo).expDropRateUp += bonusBattleInfo.expDropRateUp;
		(this as PlayerBattleInfo).MFRateUp += bonusBattleInfo.MFUp;
		(this as PlayerBattleInfo).exploreUp += bonusBattleInfo.exploreUp;
		(this as PlayerBattleInfo).talentUp += bonusBattleInfo.talentUp;
	}

	/// <summary>
	/// Changes only the drop-rate fields from the VIP level's config and leaves the combat stats
	/// alone.
	/// </summary>
	public void ApplyVIPAttributeBonus(int inputVIPLevel){
		RechargeConfigManager.VipConfig rechargeConfig = RechargeConfigManager.GetVipConfig(inputVIPLevel);
		(this as PlayerBattleInfo).goldDropRateUp += rechargeConfig.goldDropRateUp;
		(this as PlayerBattleInfo).expDropRateUp += rechargeConfig.expDropRateUp;
		(this as PlayerBattleInfo).MFRateUp += rechargeConfig.MFUp;
	}
	
	public void ApplyFixSoulAttributePercentageBonus(int inputSoulID){
		BonusBattleInfo bonusBattleInfo = FixSoulConfigManager.GetBonusBattleInfo(inputSoulID - 1);
		AddBonusBattleInfoOnlyWithPercentageUp(bonusBattleInfo);
	}
	
	/// <summary>
	/// Multiplies every stat by one level/reborn factor. recentHP is then refilled to the scaled
	/// HP. Last, parryRate and criticalRate go through HelperTools.Max against 1; this runs after
	/// the scaling, so the multiplier cannot change the result afterwards.
	/// </summary>
	public void ApplyFinalTuning(int level, int reborn)
	{
		double tmpLevelMultiplier = PlayerEXPConfigManager.GetLevelRebornMultiplier(level, reborn);
		
		HP *= tmpLevelMultiplier;
		hpps *= tmpLevelMultiplier;
		dps *= tmpLevelMultiplier;
		damageAttack *= tmpLevelMultiplier;
		damageReduction *= tmpLevelMultiplier;
		criticalRate *= tmpLevelMultiplier;
		parryRate *= tmpLevelMultiplier;
		criticalDamage *= tmpLevelMultiplier;
		parryDamage *= tmpLevelMultiplier;

		recentHP = HP;
		
		parryRate = HelperTools.Max(1, parryRate);
		criticalRate = HelperTools.Max(1, criticalRate);
	}
	
	/// <summary>
	/// Takes a fraction rather than a percent, so 0.2 means ×1.2. recentHP is not adjusted.
	/// </summary>
	public void ApplyPercentageUpOnBaseBattleInfo(double inputPercentageUp)
	{		
		HP *= (1 + inputPercentageUp);
		damageAttack *= (1 + inputPercentageUp);
		damageReduction *= (1 + inputPercentageUp);
		dps *= (1 + inputPercentageUp);
		hpps *= (1 + inputPercentageUp);
		criticalRate *= (1 + inputPercentageUp);
		criticalDamage *= (1 + inputPercentageUp);
		parryRate *= (1 + inputPercentageUp);
		parryDamage *= (1 + inputPercentageUp);
	}
}
