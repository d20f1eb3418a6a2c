/*
 * Holds a bundle of character stat modifiers, plus the arithmetic and text output built on them.
 * Flat bonuses are stored as BigDecimal values scaled by BattleLogic.Instance multipliers.
 * Percentage and rate increases are doubles and floats, and a few integer levels sit alongside
 * them. Three nested instances hold extra bundles named for HP-full, debuffed and under-half-HP
 * situations. Values come in through the coded Add overloads, the two string parsers or CopyFrom,
 * are combined by Add, Max, Min, Multiply and the percentage-apply methods, and go out as
 * battlePower or as localized strings built with LSCManager and HelperTools.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain mutable holder with all fields public. Add, CopyFrom and the percentage-apply methods
/// change this instance in place, while the static Max, Min and Multiply return new instances and
/// leave their arguments alone.
/// </summary>
public class BonusBattleInfo
{
	/// <summary>
	/// Flat bonus values. Add(int, double) stores them already multiplied by a BattleLogic.Instance
	/// member, and CalculateBattlePower divides by a multiplier again to get each one's share of
	/// battle power.
	/// </summary>
	public BigDecimal HPBonus;

	public BigDecimal damageBonus;

	public BigDecimal damageReductionBonus;

	public BigDecimal dpsBonus;

	public BigDecimal hppsBonus;

	public BigDecimal criticalRateBonus;

	public BigDecimal CriticalDamageBonus;

	public BigDecimal parryRateBonus;

	public BigDecimal parryDamageBonus;

	/// <summary>
	/// Percentage increases in whole percents. AddBonusBattleInfoOnlyWithPercentageUp divides these
	/// by 100, so a stored 20 means +20%, and the display methods print the stored number followed
	/// by "%".
	/// </summary>
	public double HPPercentageUp;

	public double damagePercentageUp;

	public double damageReducePercentageUp;

	public double criticalRatePercentageUp;

	public double criticalDamagePercentageUp;

	public double parryRatePercentageUp;

	public double parryDamagePercentageUp;

	public double dpsPercentageUp;

	public double hppsPercentageUp;

	/// <summary>
	/// Copied from PlayerBattleInfo in CopyFrom(BaseBattleInfo) and set by AddAttributePercentageUP
	/// codes 10 to 13 and 21. They count in isBuff/isDebuff and are scaled by Multiply, but Max and
	/// Min leave them at zero in their results.
	/// </summary>
	public double goldDropRateUp;

	public double expDropRateUp;

	public double MFUp;

	public double exploreUp;

	public double talentUp;

	/// <summary>
	/// Integer levels. Multiply scales them by the factor truncated to int, and isBuff/isDebuff add
	/// them into the same sum as the percentage fields.
	/// </summary>
	public int multiStrikeLevel;

	public int assistantAttackLevel;

	public int blessingLevel;

	public int resistanceLevel;

	/// <summary>
	/// An int, unlike the other percentage fields, and handled together with the levels: Multiply
	/// truncates its factor for it, and no code in AddAttributePercentageUP sets it.
	/// </summary>
	public int activeSkillPercentageUp;

	/// <summary>
	/// Per-enemy-type damage increases. AddAttributePercentageUP codes 14 to 16 set the first
	/// three, and the guild-boss and wanted-boss fields change only through Add. CopyFrom, Max,
	/// Min, isBuff and isDebuff all leave these fields out.
	/// </summary>
	public float damagePercentageUpAgainstZako;

	public float damagePercentageUpAgainstElit;

	public float damagePercentageUpAgainstBoss;

	public float damagePercentageUpAgainstGuildBoss;

	public float damagePercentageUpAgainstWantedBoss;

	/// <summary>
	/// Extra rates that Add(int, double) codes 14 and 15 add raw, with no multiplier. They are not
	/// part of battlePower.
	/// </summary>
	public float extraCriticalRate;

	public float extraParryRate;

	/// <summary>
	/// These two fields change only through Add, and the cooldown and shield fields below change
	/// through Add and AddAttributePercentageUP codes 18 and 19. CopyFrom, Max, Min, Multiply's
	/// scaling and ToString leave all four out.
	/// </summary>
	public float damageReductionAndParryDamagePercentageUpAgainstElite;

	public float damageReductionAndParryDamagePercentageUpAgainstBoss;

	public float extraCoolDownReduction;

	public float shieldValuePercentageUp;

	/// <summary>
	/// Nested bundles go one level deep. A default-constructed instance gets three fresh children,
	/// built with skip=true, so the children's own nested fields are null.
	/// </summary>
	public BonusBattleInfo bonusBattleInfoWhenHPFull;

	public BonusBattleInfo bonusBattleInfoWhenHasDebuff;

	public BonusBattleInfo bonusBattleInfoWhenUnder50Percent;

	/// <summary>
	/// Sets the flat bonuses to zero and creates the three nested children. The children use the
	/// bool constructor with true; calling the default constructor there would recurse without end.
	/// </summary>
	public BonusBattleInfo()
	{
		// The BigDecimal fields are assigned explicitly, while the double, float and int fields
		// start at zero through the language default.
		HPBonus = 0;
		damageBonus = 0;
		damageReductionBonus = 0;
		dpsBonus = 0;
		hppsBonus = 0;
		criticalRateBonus = 0;
		CriticalDamageBonus = 0;
		parryRateBonus = 0;
		parryDamageBonus = 0;
		bonusBattleInfoWhenHPFull = new BonusBattleInfo(true);
		bonusBattleInfoWhenHasDebuff = new BonusBattleInfo(true);
		bonusBattleInfoWhenUnder50Percent = new BonusBattleInfo(true);
	}

	/// <summary>
	/// With false this matches the default constructor. With true the nested fields are null, which
	/// stops the recursion and makes Add skip nested merging for this instance.
	/// </summary>
	public BonusBattleInfo(bool skipExtraBonusBattleInfo)
	{
		HPBonus = 0;
		damageBonus = 0;
		damageReductionBonus = 0;
		dpsBonus = 0;
		hppsBonus = 0;
		criticalRateBonus = 0;
		CriticalDamageBonus = 0;
		parryRateBonus = 0;
		parryDamageBonus = 0;
		if (!skipExtraBonusBattleInfo)
		{
			bonusBattleInfoWhenHPFull = new BonusBattleInfo(true);
			bonusBattleInfoWhenHasDebuff = new BonusBattleInfo(true);
			bonusBattleInfoWhenUnder50Percent = new BonusBattleInfo(true);
		}
		else
		{
			bonusBattleInfoWhenHPFull = null;
			bonusBattleInfoWhenHasDebuff = null;
			bonusBattleInfoWhenUnder50Percent = null;
		}
	}

	public BigDecimal battlePower
	{
		get
		{
			// Recomputed on every read from the current BattleLogic.Instance values; nothing is
			// cached, so a change to a multiplier shows up on the next read.
			return CalculateBattlePower();
		}
	}

	/// <summary>
	/// Sums each flat bonus divided by its multiplier, undoing the scaling from Add(int, double).
	/// For example, Add(1, 5) raises HPBonus by 5 × HPMultiplier, so battlePower rises by exactly
	/// 5. Percentage fields, levels, extra rates and nested bundles do not count.
	/// </summary>
	public BigDecimal CalculateBattlePower()
	{
		BigDecimal bigDecimal = 0;
		bigDecimal += HPBonus / BattleLogic.Instance.HPMultiplier;
		bigDecimal += damageBonus / BattleLogic.Instance.damageMultiplier;
		// The divisor here is playerDamageMultiplier, while Add(int, double) code 3 multiplies by
		// damageReduction. These are separate members, so a type-3 value comes back one-for-one
		// only when the two are equal.
		bigDecimal += damageReductionBonus / BattleLogic.Instance.playerDamageMultiplier;
		bigDecimal += dpsBonus / BattleLogic.Instance.dpsMultiplier;
		bigDecimal += hppsBonus / BattleLogic.Instance.hppsMultiplier;
		bigDecimal += criticalRateBonus / BattleLogic.Instance.criticalLevel;
		bigDecimal += CriticalDamageBonus / BattleLogic.Instance.criticalDamage;
		bigDecimal += parryRateBonus / BattleLogic.Instance.parryLevel;
		return bigDecimal + parryDamageBonus / BattleLogic.Instance.parryDamage;
	}

	/// <summary>
	/// Copies the flat, percentage, drop, level and extra-rate fields by value. The per-enemy
	/// fields, the elite/boss reduction fields, cooldown, shield and the nested bundles keep
	/// whatever this instance already held. A null argument throws.
	/// </summary>
	public void CopyFrom(BonusBattleInfo targetBattleInfo)
	{
		HPBonus = targetBattleInfo.HPBonus;
		damageBonus = targetBattleInfo.damageBonus;
		damageReductionBonus = targetBattleInfo.damageReductionBonus;
		dpsBonus = targetBattleInfo.dpsBonus;
		hppsBonus = targetBattleInfo.hppsBonus;
		criticalRateBonus = targetBattleInfo.criticalRateBonus;
		CriticalDamageBonus = targetBattleInfo.CriticalDamageBonus;
		parryRateBonus = targetBattleInfo.parryRateBonus;
		parryDamageBonus = targetBattleInfo.parryDamageBonus;
		HPPercentageUp = targetBattleInfo.HPPercentageUp;
		damagePercentageUp = targetBattleInfo.damagePercentageUp;
		damageReducePercentageUp = targetBattleInfo.damageReducePercentageUp;
		criticalRatePercentageUp = targetBattleInfo.criticalRatePercentageUp;
		criticalDamagePercentageUp = targetBattleInfo.criticalDamagePercentageUp;
		parryRatePercentageUp = targetBattleInfo.parryRatePercentageUp;
		parryDamagePercentageUp = targetBattleInfo.parryDamagePercentageUp;
		dpsPercentageUp = targetBattleInfo.dpsPercentageUp;
		hppsPercentageUp = targetBattleInfo.hppsPercentageUp;
		goldDropRateUp = targetBattleInfo.goldDropRateUp;
		expDropRateUp = targetBattleInfo.expDropRateUp;
		MFUp = targetBattleInfo.MFUp;
		exploreUp = targetBattleInfo.exploreUp;
		talentUp = targetBattleInfo.talentUp;
		multiStrikeLevel = targetBattleInfo.multiStrikeLevel;
		assistantAttackLevel = targetBattleInfo.assistantAttackLevel;
		blessingLevel = targetBattleInfo.blessingLevel;
		resistanceLevel = targetBattleInfo.resistanceLevel;
		activeSkillPercentageUp = targetBattleInfo.activeSkillPercentageUp;
		extraCriticalRate = targetBattleInfo.extraCriticalRate;
		extraParryRate = targetBattleInfo.extraParryRate;
	}

	/// <summary>
	/// Maps a base stat block field by field onto the flat bonuses, assigning directly with no
	/// multiplier scaling. The percentage fields are left untouched.
	/// </summary>
	public void CopyFrom(BaseBattleInfo targetBattleInfo)
	{
		HPBonus = targetBattleInfo.HP;
		damageBonus = targetBattleInfo.damageAttack;
		damageReductionBonus = targetBattleInfo.damageReduction;
		dpsBonus = targetBattleInfo.dps;
		hppsBonus = targetBattleInfo.hpps;
		criticalRateBonus = targetBattleInfo.criticalRate;
		CriticalDamageBonus = targetBattleInfo.criticalDamage;
		parryRateBonus = targetBattleInfo.parryRate;
		parryDamageBonus = targetBattleInfo.parryDamage;
		// Only a PlayerBattleInfo supplies the drop, level and extra-rate values. For any other
		// BaseBattleInfo these fields keep their previous values.
		PlayerBattleInfo playerBattleInfo = targetBattleInfo as PlayerBattleInfo;
		if (playerBattleInfo != null)
		{
			goldDropRateUp = playerBattleInfo.goldDropRateUp;
			expDropRateUp = playerBattleInfo.expDropRateUp;
			MFUp = playerBattleInfo.MFRateUp;
			exploreUp = playerBattleInfo.exploreUp;
			talentUp = playerBattleInfo.talentUp;
			multiStrikeLevel = playerBattleInfo.multiStrikeLevel;
			assistantAttackLevel = playerBattleInfo.assistantAttackLevel;
			blessingLevel = playerBattleInfo.blessingLevel;
			resistanceLevel = playerBattleInfo.resistanceLevel;
			activeSkillPercentageUp = playerBattleInfo.activeSkillPercentageUp;
			extraCriticalRate = playerBattleInfo.extraCriticalRate;
			extraParryRate = playerBattleInfo.extraParryRate;
		}
	}

	/// <summary>
	/// True when the net sum of the percentage, drop, level and extra-rate fields is positive. All
	/// of them go into one sum, so HPPercentageUp 10 with damagePercentageUp -15 gives -5 and
	/// returns false. Flat bonuses and the per-enemy, cooldown and shield fields are not counted.
	/// </summary>
	public bool isBuff()
	{
		double num = HPPercentageUp + damagePercentageUp + damageReducePercentageUp + criticalRatePercentageUp + criticalDamagePercentageUp + parryRatePercentageUp + parryDamagePercentageUp + dpsPercentageUp + hppsPercentageUp + goldDropRateUp + expDropRateUp + MFUp + exploreUp + talentUp + (double)multiStrikeLevel + (double)assistantAttackLevel + (double)blessingLevel + (double)resistanceLevel + (double)activeSkillPercentageUp + (double)extraCriticalRate + (double)extraParryRate;
		return num > 0.0;
	}

	/// <summary>
	/// Uses the same sum as isBuff but tests for a negative total, so the 10 and -15 example
	/// returns true here. A total of exactly zero makes both methods return false.
	/// </summary>
	public bool isDebuff()
	{
		double num = HPPercentageUp + damagePercentageUp + damageReducePercentageUp + criticalRatePercentageUp + criticalDamagePercentageUp + parryRatePercentageUp + parryDamagePercentageUp + dpsPercentageUp + hppsPercentageUp + goldDropRateUp + expDropRateUp + MFUp + exploreUp + talentUp + (double)multiStrikeLevel + (double)assistantAttackLevel + (double)blessingLevel + (double)resistanceLevel + (double)activeSkillPercentageUp + (double)extraCriticalRate + (double)extraParryRate;
		return num < 0.0;
	}

	/// <summary>
	/// Adds every field of the argument into this instance, including the per-enemy, cooldown and
	/// shield fields that CopyFrom skips. The argument must not be null.
	/// </summary>
	public void Add(BonusBattleInfo anotherBattleInfo)
	{
		HPBonus += anotherBattleInfo.HPBonus;
		damageBonus += anotherBattleInfo.damageBonus;
		damageReductionBonus += anotherBattleInfo.damageReductionBonus;
		dpsBonus += anotherBattleInfo.dpsBonus;
		hppsBonus += anotherBattleInfo.hppsBonus;
		criticalRateBonus += anotherBattleInfo.criticalRateBonus;
		CriticalDamageBonus += anotherBattleInfo.CriticalDamageBonus;
		parryRateBonus += anotherBattleInfo.parryRateBonus;
		parryDamageBonus += anotherBattleInfo.parryDamageBonus;
		HPPercentageUp += anotherBattleInfo.HPPercentageUp;
		damagePercentageUp += anotherBattleInfo.damagePercentageUp;
		damageReducePercentageUp += anotherBattleInfo.damageReducePercentageUp;
		criticalRatePercentageUp += anotherBattleInfo.criticalRatePercentageUp;
		criticalDamagePercentageUp += anotherBattleInfo.criticalDamagePercentageUp;
		parryRatePercentageUp += anotherBattleInfo.parryRatePercentageUp;
		parryDamagePercentageUp += anotherBattleInfo.parryDamagePercentageUp;
		dpsPercentageUp += anotherBattleInfo.dpsPercentageUp;
		hppsPercentageUp += anotherBattleInfo.hppsPercentageUp;
		goldDropRateUp += anotherBattleInfo.goldDropRateUp;
		expDropRateUp += anotherBattleInfo.expDropRateUp;
		MFUp += anotherBattleInfo.MFUp;
		exploreUp += anotherBattleInfo.exploreUp;
		talentUp += anotherBattleInfo.talentUp;
		multiStrikeLevel += anotherBattleInfo.multiStrikeLevel;
		assistantAttackLevel += anotherBattleInfo.assistantAttackLevel;
		blessingLevel += anotherBattleInfo.blessingLevel;
		resistanceLevel += anotherBattleInfo.resistanceLevel;
		activeSkillPercentageUp += anotherBattleInfo.activeSkillPercentageUp;
		damagePercentageUpAgainstZako += anotherBattleInfo.damagePercentageUpAgainstZako;
		damagePercentageUpAgainstElit += anotherBattleInfo.damagePercentageUpAgainstElit;
		damagePercentageUpAgainstBoss += anotherBattleInfo.damagePercentageUpAgainstBoss;
		damagePercentageUpAgainstGuildBoss += anotherBattleInfo.damagePercentageUpAgainstGuildBoss;
		damagePercentageUpAgainstWantedBoss += anotherBattleInfo.damagePercentageUpAgainstWantedBoss;
		extraCriticalRate += anotherBattleInfo.extraCriticalRate;
		extraParryRate += anotherBattleInfo.extraParryRate;
		damageReductionAndParryDamagePercentageUpAgainstElite += anotherBattleInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
		damageReductionAndParryDamagePercentageUpAgainstBoss += anotherBattleInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
		extraCoolDownReduction += anotherBattleInfo.extraCoolDownReduction;
		shieldValuePercentageUp += anotherBattleInfo.shieldValuePercentageUp;
		// Nested bundles merge only when both sides have them, so an instance built with skip=true
		// neither gives nor receives nested values. The recursive Add calls stop because the
		// children's own nested fields are null.
		if (bonusBattleInfoWhenHPFull != null && anotherBattleInfo.bonusBattleInfoWhenHPFull != null)
		{
			bonusBattleInfoWhenHPFull.Add(anotherBattleInfo.bonusBattleInfoWhenHPFull);
		}
		if (bonusBattleInfoWhenHasDebuff != null && anotherBattleInfo.bonusBattleInfoWhenHasDebuff != null)
		{
			bonusBattleInfoWhenHasDebuff.Add(anotherBattleInfo.bonusBattleInfoWhenHasDebuff);
		}
		if (bonusBattleInfoWhenUnder50Percent != null && anotherBattleInfo.bonusBattleInfoWhenUnder50Percent != null)
		{
			bonusBattleInfoWhenUnder50Percent.Add(anotherBattleInfo.bonusBattleInfoWhenUnder50Percent);
		}
	}

	/// <summary>
	/// Runs Add on each list entry in order. An empty list changes nothing, and a null list or null
	/// entry throws.
	/// </summary>
	public void Add(List<BonusBattleInfo> anotherBattleInfoList)
	{
		for (int i = 0; i < anotherBattleInfoList.Count; i++)
		{
			Add(anotherBattleInfoList[i]);
		}
	}

	/// <summary>
	/// Adds a raw attribute value chosen by numeric code. Codes 1 to 9 scale the value by a
	/// BattleLogic.Instance member before adding it to a flat bonus, and 14 and 15 add it unscaled
	/// to the extra rates. Any other code is ignored silently, unlike in AddAttributePercentageUP.
	/// </summary>
	public void Add(int attributeType, double attributeValue)
	{
		switch (attributeType)
		{
		case 1:
			// Example: with HPMultiplier m, Add(1, 5) adds 5m here; a negative value lowers
			// HPBonus the same way.
			HPBonus += (BigDecimal)attributeValue * BattleLogic.Instance.HPMultiplier;
			break;
		case 2:
			damageBonus += (BigDecimal)attributeValue * BattleLogic.Instance.damageMultiplier;
			break;
		case 3:
			damageReductionBonus += (BigDecimal)attributeValue * BattleLogic.Instance.damageReduction;
			break;
		case 4:
			criticalRateBonus += (BigDecimal)attributeValue * BattleLogic.Instance.criticalLevel;
			break;
		case 5:
			CriticalDamageBonus += (BigDecimal)attributeValue * BattleLogic.Instance.criticalDamage;
			break;
		case 6:
			parryRateBonus += (BigDecimal)attributeValue * BattleLogic.Instance.parryLevel;
			break;
		case 7:
			parryDamageBonus += (BigDecimal)attributeValue * BattleLogic.Instance.parryDamage;
			break;
		case 8:
			dpsBonus += (BigDecimal)attributeValue * BattleLogic.Instance.dpsMultiplier;
			break;
		case 9:
			hppsBonus += (BigDecimal)attributeValue * BattleLogic.Instance.hppsMultiplier;
			break;
		// Here codes 14 and 15 mean the extra critical and parry rates, while in
		// AddAttributePercentageUP the same numbers select per-enemy damage. The two code tables
		// cannot be swapped.
		case 14:
			extraCriticalRate += (float)attributeValue;
			break;
		case 15:
			extraParryRate += (float)attributeValue;
			break;
		}
	}

	/// <summary>
	/// Adds to a percentage field by code. Codes 1 to 9 match the field order of Add(int, double),
	/// 10 to 13 are the drop and explore fields, 14 to 16 per-enemy damage, 18 cooldown, 19 shield
	/// and 21 talent.
	/// </summary>
	public void AddAttributePercentageUP(int specialAttributeType, float attributeValue)
	{
		switch (specialAttributeType)
		{
		case 1:
			HPPercentageUp += attributeValue;
			break;
		case 2:
			damagePercentageUp += attributeValue;
			break;
		case 3:
			damageReducePercentageUp += attributeValue;
			break;
		case 4:
			criticalRatePercentageUp += attributeValue;
			break;
		case 5:
			criticalDamagePercentageUp += attributeValue;
			break;
		case 6:
			parryRatePercentageUp += attributeValue;
			break;
		case 7:
			parryDamagePercentageUp += attributeValue;
			break;
		case 8:
			dpsPercentageUp += attributeValue;
			break;
		case 9:
			hppsPercentageUp += attributeValue;
			break;
		case 10:
			goldDropRateUp += attributeValue;
			break;
		case 11:
			expDropRateUp += attributeValue;
			break;
		case 12:
			MFUp += attributeValue;
			break;
		case 13:
			exploreUp += attributeValue;
			break;
		case 14:
			damagePercentageUpAgainstZako += attributeValue;
			break;
		case 15:
			damagePercentageUpAgainstElit += attributeValue;
			break;
		case 16:
			damagePercentageUpAgainstBoss += attributeValue;
			break;
		case 18:
			extraCoolDownReduction += attributeValue;
			break;
		case 19:
			shieldValuePercentageUp += attributeValue;
			break;
		case 21:
			talentUp += attributeValue;
			break;
		default:
			// Codes 17 and 20 and any other unlisted code only log a warning and return normally,
			// so a bad entry leaves the bundle unchanged.
			Debug.LogWarning("AddAttributePercentageUP specialAttributeType = " + specialAttributeType);
			break;
		}
	}

	/// <summary>
	/// Parses "code:value" pairs separated by ';' and passes each to Add(int, double). For example,
	/// "1:5;14:0.2" adds 5 × HPMultiplier to HPBonus and 0.2 to extraCriticalRate.
	/// </summary>
	public void AssembleFromString(string inputString)
	{
		string[] array = inputString.Split(";"[0]);
		for (int i = 0; i < array.Length; i++)
		{
			// An empty segment, as produced by a trailing ';' or empty input, has no second
			// element, so array2[1] throws. int.Parse and double.Parse throw on malformed text and
			// read numbers in the current culture's format.
			string[] array2 = array[i].Split(":"[0]);
			string s = array2[0];
			string s2 = array2[1];
			Add(int.Parse(s), double.Parse(s2));
		}
	}

	/// <summary>
	/// Takes the same "code:value;..." format but routes each pair to AddAttributePercentageUP.
	/// Values go through int.Parse, so "2:10" adds 10 to damagePercentageUp while "2:10.5" throws
	/// FormatException.
	/// </summary>
	public void AssembleFromStringToPercentageUp(string inputString)
	{
		string[] array = inputString.Split(";"[0]);
		for (int i = 0; i < array.Length; i++)
		{
			string[] array2 = array[i].Split(":"[0]);
			string s = array2[0];
			string s2 = array2[1];
			AddAttributePercentageUP(int.Parse(s), int.Parse(s2));
		}
	}

	/// <summary>
	/// Builds a new instance holding the per-field maximum of two bundles, covering the nine flat
	/// bonuses, nine percentage fields, five int fields and both extra rates. The drop, explore,
	/// talent, per-enemy, cooldown and shield fields stay zero in the result. For example,
	/// damagePercentageUp 10 vs 20 gives 20, but goldDropRateUp 5 vs 8 gives 0.
	/// </summary>
	public static BonusBattleInfo Max(BonusBattleInfo inputInfo1, BonusBattleInfo inputInfo2)
	{
		// The result comes from the default constructor, so it has three empty nested bundles
		// whatever the inputs hold.
		BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();
		// HelperTools.Max handles the BigDecimal fields, while System.Math covers the double and
		// int fields and UnityEngine.Mathf the float extra rates.
		bonusBattleInfo.HPBonus = HelperTools.Max(inputInfo1.HPBonus, inputInfo2.HPBonus);
		bonusBattleInfo.damageBonus = HelperTools.Max(inputInfo1.damageBonus, inputInfo2.damageBonus);
		bonusBattleInfo.damageReductionBonus = HelperTools.Max(inputInfo1.damageReductionBonus, inputInfo2.damageReductionBonus);
		bonusBattleInfo.dpsBonus = HelperTools.Max(inputInfo1.dpsBonus, inputInfo2.dpsBonus);
		bonusBattleInfo.hppsBonus = HelperTools.Max(inputInfo1.hppsBonus, inputInfo2.hppsBonus);
		bonusBattleInfo.criticalRateBonus = HelperTools.Max(inputInfo1.criticalRateBonus, inputInfo2.criticalRateBonus);
		bonusBattleInfo.CriticalDamageBonus = HelperTools.Max(inputInfo1.CriticalDamageBonus, inputInfo2.CriticalDamageBonus);
		bonusBattleInfo.parryRateBonus = HelperTools.Max(inputInfo1.parryRateBonus, inputInfo2.parryRateBonus);
		bonusBattleInfo.parryDamageBonus = HelperTools.Max(inputInfo1.parryDamageBonus, inputInfo2.parryDamageBonus);
		bonusBattleInfo.HPPercentageUp = Math.Max(inputInfo1.HPPercentageUp, inputInfo2.HPPercentageUp);
		bonusBattleInfo.damagePercentageUp = Math.Max(inputInfo1.damagePercentageUp, inputInfo2.damagePercentageUp);
		bonusBattleInfo.damageReducePercentageUp = Math.Max(inputInfo1.damageReducePercentageUp, inputInfo2.damageReducePercentageUp);
		bonusBattleInfo.criticalRatePercentageUp = Math.Max(inputInfo1.criticalRatePercentageUp, inputInfo2.criticalRatePercentageUp);
		bonusBattleInfo.criticalDamagePercentageUp = Math.Max(inputInfo1.criticalDamagePercentageUp, inputInfo2.criticalDamagePercentageUp);
		bonusBattleInfo.parryRatePercentageUp = Math.Max(inputInfo1.parryRatePercentageUp, inputInfo2.parryRatePercentageUp);
		bonusBattleInfo.parryDamagePercentageUp = Math.Max(inputInfo1.parryDamagePercentageUp, inputInfo2.parryDamagePercentageUp);
		bonusBattleInfo.dpsPercentageUp = Math.Max(inputInfo1.dpsPercentageUp, inputInfo2.dpsPercentageUp);
		bonusBattleInfo.hppsPercentageUp = Math.Max(inputInfo1.hppsPercentageUp, inputInfo2.hppsPercentageUp);
		bonusBattleInfo.multiStrikeLevel = Math.Max(inputInfo1.multiStrikeLevel, inputInfo2.multiStrikeLevel);
		bonusBattleInfo.assistantAttackLevel = Math.Max(inputInfo1.assistantAttackLevel, inputInfo2.assistantAttackLevel);
		bonusBattleInfo.blessingLevel = Math.Max(inputInfo1.blessingLevel, inputInfo2.blessingLevel);
		bonusBattleInfo.resistanceLevel = Math.Max(inputInfo1.resistanceLevel, inputInfo2.resistanceLevel);
		bonusBattleInfo.activeSkillPercentageUp = Math.Max(inputInfo1.activeSkillPercentageUp, inputInfo2.activeSkillPercentageUp);
		bonusBattleInfo.extraCriticalRate = Mathf.Max(inputInfo1.extraCriticalRate, inputInfo2.extraCriticalRate);
		bonusBattleInfo.extraParryRate = Mathf.Max(inputInfo1.extraParryRate, inputInfo2.extraParryRate);
		return bonusBattleInfo;
	}

	/// <summary>
	/// Takes the per-field minimum over the same subset of fields as Max, with the same zero values
	/// for the rest and empty nested bundles. For example, multiStrikeLevel 2 vs 3 gives 2.
	/// </summary>
	public static BonusBattleInfo Min(BonusBattleInfo inputInfo1, BonusBattleInfo inputInfo2)
	{
		BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();
		bonusBattleInfo.HPBonus = HelperTools.Min(inputInfo1.HPBonus, inputInfo2.HPBonus);
		bonusBattleInfo.damageBonus = HelperTools.Min(inputInfo1.damageBonus, inputInfo2.damageBonus);
		bonusBattleInfo.damageReductionBonus = HelperTools.Min(inputInfo1.damageReductionBonus, inputInfo2.damageReductionBonus);
		bonusBattleInfo.dpsBonus = HelperTools.Min(inputInfo1.dpsBonus, inputInfo2.dpsBonus);
		bonusBattleInfo.hppsBonus = HelperTools.Min(inputInfo1.hppsBonus, inputInfo2.hppsBonus);
		bonusBattleInfo.criticalRateBonus = HelperTools.Min(inputInfo1.criticalRateBonus, inputInfo2.criticalRateBonus);
		bonusBattleInfo.CriticalDamageBonus = HelperTools.Min(inputInfo1.CriticalDamageBonus, inputInfo2.CriticalDamageBonus);
		bonusBattleInfo.parryRateBonus = HelperTools.Min(inputInfo1.parryRateBonus, inputInfo2.parryRateBonus);
		bonusBattleInfo.parryDamageBonus = HelperTools.Min(inputInfo1.parryDamageBonus, inputInfo2.parryDamageBonus);
		bonusBattleInfo.HPPercentageUp = Math.Min(inputInfo1.HPPercentageUp, inputInfo2.HPPercentageUp);
		bonusBattleInfo.damagePercentageUp = Math.Min(inputInfo1.damagePercentageUp, inputInfo2.damagePercentageUp);
		bonusBattleInfo.damageReducePercentageUp = Math.Min(inputInfo1.damageReducePercentageUp, inputInfo2.damageReducePercentageUp);
		bonusBattleInfo.criticalRatePercentageUp = Math.Min(inputInfo1.criticalRatePercentageUp, inputInfo2.criticalRatePercentageUp);
		bonusBattleInfo.criticalDamagePercentageUp = Math.Min(inputInfo1.criticalDamagePercentageUp, inputInfo2.criticalDamagePercentageUp);
		bonusBattleInfo.parryRatePercentageUp = Math.Min(inputInfo1.parryRatePercentageUp, inputInfo2.parryRatePercentageUp);
		bonusBattleInfo.parryDamagePercentageUp = Math.Min(inputInfo1.parryDamagePercentageUp, inputInfo2.parryDamagePercentageUp);
		bonusBattleInfo.dpsPercentageUp = Math.Min(inputInfo1.dpsPercentageUp, inputInfo2.dpsPercentageUp);
		bonusBattleInfo.hppsPercentageUp = Math.Min(inputInfo1.hppsPercentageUp, inputInfo2.hppsPercentageUp);
		bonusBattleInfo.multiStrikeLevel = Math.Min(inputInfo1.multiStrikeLevel, inputInfo2.multiStrikeLevel);
		bonusBattleInfo.assistantAttackLevel = Math.Min(inputInfo1.assistantAttackLevel, inputInfo2.assistantAttackLevel);
		bonusBattleInfo.blessingLevel = Math.Min(inputInfo1.blessingLevel, inputInfo2.blessingLevel);
		bonusBattleInfo.resistanceLevel = Math.Min(inputInfo1.resistanceLevel, inputInfo2.resistanceLevel);
		bonusBattleInfo.activeSkillPercentageUp = Math.Min(inputInfo1.activeSkillPercentageUp, inputInfo2.activeSkillPercentageUp);
		bonusBattleInfo.extraCriticalRate = Mathf.Min(inputInfo1.extraCriticalRate, inputInfo2.extraCriticalRate);
		bonusBattleInfo.extraParryRate = Mathf.Min(inputInfo1.extraParryRate, inputInfo2.extraParryRate);
		return bonusBattleInfo;
	}

	/// <summary>
	/// Returns a scaled copy and leaves the input unchanged. Because CopyFrom skips the per-enemy,
	/// reduction, cooldown and shield fields, those are zero in the result rather than scaled.
	/// </summary>
	public static BonusBattleInfo Multiply(BonusBattleInfo inputBonusBattleInfo, double inputFactor)
	{
		BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();
		// Converts the factor once for the BigDecimal fields; the double fields use inputFactor
		// directly.
		BigDecimal bigDecimal = inputFactor;
		bonusBattleInfo.CopyFrom(inputBonusBattleInfo);
		bonusBattleInfo.HPBonus *= bigDecimal;
		bonusBattleInfo.damageBonus *= bigDecimal;
		bonusBattleInfo.damageReductionBonus *= bigDecimal;
		bonusBattleInfo.dpsBonus *= bigDecimal;
		bonusBattleInfo.hppsBonus *= bigDecimal;
		bonusBattleInfo.criticalRateBonus *= bigDecimal;
		bonusBattleInfo.CriticalDamageBonus *= bigDecimal;
		bonusBattleInfo.parryRateBonus *= bigDecimal;
		bonusBattleInfo.parryDamageBonus *= bigDecimal;
		bonusBattleInfo.HPPercentageUp *= inputFactor;
		bonusBattleInfo.damagePercentageUp *= inputFactor;
		bonusBattleInfo.damageReducePercentageUp *= inputFactor;
		bonusBattleInfo.criticalRatePercentageUp *= inputFactor;
		bonusBattleInfo.criticalDamagePercentageUp *= inputFactor;
		bonusBattleInfo.parryRatePercentageUp *= inputFactor;
		bonusBattleInfo.parryDamagePercentageUp *= inputFactor;
		bonusBattleInfo.dpsPercentageUp *= inputFactor;
		bonusBattleInfo.hppsPercentageUp *= inputFactor;
		bonusBattleInfo.goldDropRateUp *= inputFactor;
		bonusBattleInfo.expDropRateUp *= inputFactor;
		bonusBattleInfo.MFUp *= inputFactor;
		bonusBattleInfo.exploreUp *= inputFactor;
		bonusBattleInfo.talentUp *= inputFactor;
		// The int fields multiply by the factor truncated toward zero: a factor of 1.5 leaves a
		// level of 3 at 3, and 0.5 sets it to 0.
		bonusBattleInfo.multiStrikeLevel *= (int)inputFactor;
		bonusBattleInfo.assistantAttackLevel *= (int)inputFactor;
		bonusBattleInfo.blessingLevel *= (int)inputFactor;
		bonusBattleInfo.resistanceLevel *= (int)inputFactor;
		bonusBattleInfo.activeSkillPercentageUp *= (int)inputFactor;
		bonusBattleInfo.extraCriticalRate *= (float)inputFactor;
		bonusBattleInfo.extraParryRate *= (float)inputFactor;
		return bonusBattleInfo;
	}

	/// <summary>
	/// Scales only the nine flat bonuses by 1 + inputPercentageUp, so it takes a fraction: 0.2
	/// multiplies each bonus by 1.2. AddBonusBattleInfoOnlyWithPercentageUp takes whole percents
	/// instead.
	/// </summary>
	public void ApplyPercentageUpOnBonus(double inputPercentageUp)
	{
		HPBonus *= 1.0 + inputPercentageUp;
		damageBonus *= 1.0 + inputPercentageUp;
		damageReductionBonus *= 1.0 + inputPercentageUp;
		dpsBonus *= 1.0 + inputPercentageUp;
		hppsBonus *= 1.0 + inputPercentageUp;
		criticalRateBonus *= 1.0 + inputPercentageUp;
		CriticalDamageBonus *= 1.0 + inputPercentageUp;
		parryRateBonus *= 1.0 + inputPercentageUp;
		parryDamageBonus *= 1.0 + inputPercentageUp;
	}

	/// <summary>
	/// Multiplies each of this instance's flat bonuses by the matching percentage field of the
	/// argument, turning percent into a factor: damagePercentageUp 20 multiplies damageBonus by
	/// 1.2. Calling it twice compounds, giving 1.44. The argument's flat bonuses, drop fields and
	/// nested bundles are not read.
	/// </summary>
	public void AddBonusBattleInfoOnlyWithPercentageUp(BonusBattleInfo bonusInfo)
	{
		HPBonus *= 1.0 + bonusInfo.HPPercentageUp / 100.0;
		damageBonus *= 1.0 + bonusInfo.damagePercentageUp / 100.0;
		damageReductionBonus *= 1.0 + bonusInfo.damageReducePercentageUp / 100.0;
		criticalRateBonus *= 1.0 + bonusInfo.criticalRatePercentageUp / 100.0;
		parryRateBonus *= 1.0 + bonusInfo.parryRatePercentageUp / 100.0;
		CriticalDamageBonus *= 1.0 + bonusInfo.criticalDamagePercentageUp / 100.0;
		parryDamageBonus *= 1.0 + bonusInfo.parryDamagePercentageUp / 100.0;
		dpsBonus *= 1.0 + bonusInfo.dpsPercentageUp / 100.0;
		hppsBonus *= 1.0 + bonusInfo.hppsPercentageUp / 100.0;
	}

	/// <summary>
	/// Debug text of the flat bonuses, percentage fields, drop fields, levels and extra rates. The
	/// per-enemy, reduction, cooldown, shield and nested fields are not printed.
	/// </summary>
	public override string ToString()
	{
		string text = string.Format("HPBonus = " + HPBonus.ToString() + " damageBonus = " + damageBonus.ToString() + " damageReductionBonus " + damageReductionBonus.ToString() + " dpsBonus = " + dpsBonus.ToString() + " hppsBonus = " + hppsBonus.ToString() + " CriticalRateBonus = " + criticalRateBonus.ToString() + " CriticalDamageBonus = " + CriticalDamageBonus.ToString() + " ParryRateBonus = " + parryRateBonus.ToString() + " parryDamageBonus = " + parryDamageBonus.ToString());
		string text2 = text;
		return text2 + " HPPercentageUp = " + HPPercentageUp + " damagePercentageUp = " + damagePercentageUp + " damageReducePercentageUp = " + damageReducePercentageUp + " criticalRatePercentageUp = " + criticalRatePercentageUp + " criticalDamagePercentageUp = " + criticalDamagePercentageUp + " parryRatePercentageUp = " + parryRatePercentageUp + " parryDamagePercentageUp = " + parryDamagePercentageUp + " dpsPercentageUp = " + dpsPercentageUp + " hppsPercentageUp = " + hppsPercentageUp + " goldDropRateUp = " + goldDropRateUp + " expDropRateUp = " + expDropRateUp + " MFUp = " + MFUp + " exploreUp = " + exploreUp + " talentUp = " + talentUp + " multiStrikeLevel = " + multiStrikeLevel + " assistantAttackLevel = " + assistantAttackLevel + " blessingLevel = " + blessingLevel + " resistanceLevel = " + resistanceLevel + " activeSkillPercentageUp = " + activeSkillPercentageUp + " extraCriticalRate = " + extraCriticalRate + " extraParryRate = " + extraParryRate;
	}

	/// <summary>
	/// Returns a line for only the first positive percentage field, checked in the order HP,
	/// damage, damage reduction, critical rate, critical damage, parry rate, parry damage, dps,
	/// hpps, gold, exp, MF, explore, talent. The line is the value, "%", the localized label and a
	/// newline. For example, damagePercentageUp 15 with goldDropRateUp 5 yields only the damage
	/// line.
	/// </summary>
	public string GetPercentageUpChineseStringForEquipmentInfo()
	{
		if (HPPercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%" + LSCManager.GetLS(LSInfo.生命) + "\n";
		}
		if (damagePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.攻击) + "\n";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%" + LSCManager.GetLS(LSInfo.防御) + "\n";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%" + LSCManager.GetLS(LSInfo.暴击等级) + "\n";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%" + LSCManager.GetLS(LSInfo.格挡等级) + "\n";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n";
		}
		if (dpsPercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%" + LSCManager.GetLS(LSInfo.秒伤) + "\n";
		}
		if (hppsPercentageUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%" + LSCManager.GetLS(LSInfo.恢复) + "\n";
		}
		if (goldDropRateUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n";
		}
		if (expDropRateUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(expDropRateUp) + "%" + LSCManager.GetLS(LSInfo.经验获取) + "\n";
		}
		if (MFUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(MFUp) + "%" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n";
		}
		if (exploreUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(exploreUp) + "%" + LSCManager.GetLS(LSInfo.探索速度) + "\n";
		}
		if (talentUp > 0.0)
		{
			return HelperTools.TranslateDoubleToGString(talentUp) + "%" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n";
		}
		// This fallback label is returned when no percentage field is positive; zero and negative
		// values never print.
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Unlike the single-result variants, this joins one line for each positive percentage field,
	/// in the same order. When nothing is positive it returns an empty string, not the fallback
	/// label.
	/// </summary>
	public string GetPercentageUpChineseString()
	{
		string text = string.Empty;
		if (HPPercentageUp > 0.0)
		{
			// Each line has a bracketed tag before the label and another before the value. The "+"
			// is literal text, so every printed value shows a plus sign.
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%\n";
		}
		if (damagePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%\n";
		}
		if (damageReducePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%\n";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%\n";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%\n";
		}
		if (parryRatePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%\n";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%\n";
		}
		if (dpsPercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%\n";
		}
		if (hppsPercentageUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%\n";
		}
		if (goldDropRateUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%\n";
		}
		if (expDropRateUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%\n";
		}
		if (MFUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(MFUp) + "%\n";
		}
		if (exploreUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%\n";
		}
		if (talentUp > 0.0)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(talentUp) + "%\n";
		}
		return text;
	}

	/// <summary>
	/// Returns only the first positive field, like GetPercentageUpChineseStringForEquipmentInfo,
	/// with the same order and fallback. Here the label comes before the "+value%" and there are no
	/// tags.
	/// </summary>
	public string GetPercentageUpGrayChineseString()
	{
		if (HPPercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.生命) + "+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%\n";
		}
		if (damagePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.攻击) + "+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%\n";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.防御) + "+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%\n";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.暴击等级) + "+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%\n";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.暴击伤害) + "+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%\n";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.格挡等级) + "+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%\n";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.格挡减伤) + "+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%\n";
		}
		if (dpsPercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.秒伤) + "+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%\n";
		}
		if (hppsPercentageUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.恢复) + "+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%\n";
		}
		if (goldDropRateUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.金钱掉落) + "+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%\n";
		}
		if (expDropRateUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.经验获取) + "+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%\n";
		}
		if (MFUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.稀有掉落) + "+" + HelperTools.TranslateDoubleToGString(MFUp) + "%\n";
		}
		if (exploreUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.探索速度) + "+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%\n";
		}
		if (talentUp > 0.0)
		{
			return LSCManager.GetLS(LSInfo.悬赏奖励) + "+" + HelperTools.TranslateDoubleToGString(talentUp) + "%\n";
		}
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Emits three lines in fixed order, HP, dps and hpps, and does not skip zero values. Each
	/// entry also stores its bonus divided by the multiplier, the share CalculateBattlePower
	/// counts, but only the text of entries 0, 1 and 2 is read here.
	/// </summary>
	public string GetShortChineseString()
	{
		string text = string.Empty;
		List<AttributeValueShowing> list = new List<AttributeValueShowing>();
		list.Add(new AttributeValueShowing(HPBonus / BattleLogic.Instance.HPMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "\n"));
		list.Add(new AttributeValueShowing(dpsBonus / BattleLogic.Instance.dpsMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "\n"));
		list.Add(new AttributeValueShowing(hppsBonus / BattleLogic.Instance.hppsMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "\n"));
		text += list[0].showingAttribute;
		text += list[1].showingAttribute;
		return text + list[2].showingAttribute;
	}

	/// <summary>
	/// Comparison that orders entries by attributeValue from largest to smallest. It returns -1
	/// when a is larger so that a comes first, and puts a null entry after a non-null one.
	/// </summary>
	private static int CompareAttrubuteValue(AttributeValueShowing a, AttributeValueShowing b)
	{
		if (a == null && b != null)
		{
			return 1;
		}
		if (a != null && b == null)
		{
			return -1;
		}
		if (a.attributeValue > b.attributeValue)
		{
			return -1;
		}
		if (a.attributeValue < b.attributeValue)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns a header line, then one bulleted, tagged line for each flat bonus above zero. Zero
	/// or negative bonuses are left out, so an empty bundle yields only the header. Lines are
	/// separated by blank lines and each ends with "[-]".
	/// </summary>
	public string GetChineseStringForRetinueInfo()
	{
		string text = string.Empty;
		text = text + LSCManager.GetLS(LSInfo.主要属性) + " \n\n";
		// The BigDecimal is compared with the long 0, so only a strictly positive bonus produces a
		// line.
		if (HPBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "[-] \n\n";
		}
		if (damageBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "[-] \n\n";
		}
		if (damageReductionBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "[-] \n\n";
		}
		if (dpsBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "[-] \n\n";
		}
		if (hppsBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "[-] \n\n";
		}
		if (criticalRateBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "[-] \n\n";
		}
		if (CriticalDamageBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "[-] \n\n";
		}
		if (parryRateBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "[-] \n\n";
		}
		if (parryDamageBonus > 0L)
		{
			text = text + "[5e45de]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "[-] \n\n";
		}
		return text;
	}

	/// <summary>
	/// Same layout and filtering as GetChineseStringForRetinueInfo; only the opening tag of each
	/// line differs.
	/// </summary>
	public string GetChineseStringForEquipmentInfo()
	{
		string text = string.Empty;
		text = text + LSCManager.GetLS(LSInfo.主要属性) + " \n\n";
		if (HPBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "[-] \n\n";
		}
		if (damageBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "[-] \n\n";
		}
		if (damageReductionBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "[-] \n\n";
		}
		if (dpsBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "[-] \n\n";
		}
		if (hppsBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "[-] \n\n";
		}
		if (criticalRateBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "[-] \n\n";
		}
		if (CriticalDamageBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "[-] \n\n";
		}
		if (parryRateBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "[-] \n\n";
		}
		if (parryDamageBonus > 0L)
		{
			text = text + "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "[-] \n\n";
		}
		return text;
	}

	/// <summary>
	/// Returns the first positive percentage field as a bulleted, tagged line followed by a blank
	/// line. The field order and the fallback label are the same as in the other single-result
	/// methods.
	/// </summary>
	public string GetChineseStringForEquipmentInfoSpecialAbility()
	{
		if (HPPercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]\n\n";
		}
		if (damagePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]\n\n";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]\n\n";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]\n\n";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]\n\n";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]\n\n";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]\n\n";
		}
		if (dpsPercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]\n\n";
		}
		if (hppsPercentageUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]\n\n";
		}
		if (goldDropRateUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]\n\n";
		}
		if (expDropRateUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]\n\n";
		}
		if (MFUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]\n\n";
		}
		if (exploreUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.探索速度) + " +" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]\n\n";
		}
		if (talentUp > 0.0)
		{
			return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.悬赏奖励) + " +" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]\n\n";
		}
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Picks its field the same way as GetChineseStringForEquipmentInfoSpecialAbility; only the
	/// opening tag differs.
	/// </summary>
	public string GetGrayChineseStringForEquipmentInfoSpecialAbility()
	{
		if (HPPercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]\n\n";
		}
		if (damagePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]\n\n";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]\n\n";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]\n\n";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]\n\n";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]\n\n";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]\n\n";
		}
		if (dpsPercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]\n\n";
		}
		if (hppsPercentageUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]\n\n";
		}
		if (goldDropRateUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]\n\n";
		}
		if (expDropRateUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]\n\n";
		}
		if (MFUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]\n\n";
		}
		if (exploreUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.探索速度) + " +" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]\n\n";
		}
		if (talentUp > 0.0)
		{
			return "[808080]·  " + LSCManager.GetLS(LSInfo.悬赏奖励) + " +" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]\n\n";
		}
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Returns one tagged line for each positive flat bonus, with no header. When no bonus is
	/// positive it returns an empty string.
	/// </summary>
	public string GetChineseString()
	{
		string text = string.Empty;
		if (HPBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "\n";
		}
		if (damageBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "\n";
		}
		if (damageReductionBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "\n";
		}
		if (dpsBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "\n";
		}
		if (hppsBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "\n";
		}
		if (criticalRateBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "\n";
		}
		if (CriticalDamageBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "\n";
		}
		if (parryRateBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "\n";
		}
		if (parryDamageBonus > 0L)
		{
			text = text + "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "\n";
		}
		return text;
	}

	/// <summary>
	/// Returns the first positive percentage field, with the label and value on separate lines and
	/// no trailing newline. If none is positive it returns the same fallback label as the other
	/// single-result methods.
	/// </summary>
	public string GetChineseStringForSpecialAbility()
	{
		if (HPPercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%";
		}
		if (damagePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%";
		}
		if (dpsPercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%";
		}
		if (hppsPercentageUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%";
		}
		if (goldDropRateUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%";
		}
		if (expDropRateUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%";
		}
		if (MFUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(MFUp) + "%";
		}
		if (exploreUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%";
		}
		if (talentUp > 0.0)
		{
			return "[FFD995]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(talentUp) + "%";
		}
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Same selection as GetChineseStringForSpecialAbility, but with one opening tag for the whole
	/// text and a closing "[-]" after the value, which is not tagged again.
	/// </summary>
	public string GetGrayChineseStringForSpecialAbility()
	{
		if (HPPercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.生命) + "\n+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]";
		}
		if (damagePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.攻击) + "\n+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]";
		}
		if (damageReducePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.防御) + "\n+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]";
		}
		if (criticalRatePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.暴击等级) + "\n+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]";
		}
		if (criticalDamagePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]";
		}
		if (parryRatePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]";
		}
		if (parryDamagePercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]";
		}
		if (dpsPercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.秒伤) + "\n+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]";
		}
		if (hppsPercentageUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.恢复) + "\n+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]";
		}
		if (goldDropRateUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]";
		}
		if (expDropRateUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.经验获取) + "\n+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]";
		}
		if (MFUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n+" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]";
		}
		if (exploreUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.探索速度) + "\n+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]";
		}
		if (talentUp > 0.0)
		{
			return "[808080]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n+" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]";
		}
		return LSCManager.GetLS(LSInfo.无);
	}

	/// <summary>
	/// Pairs a numeric value with a finished display line; CompareAttrubuteValue orders such pairs
	/// by the number alone.
	/// </summary>
	private class AttributeValueShowing
	{
		/// <summary>
		/// In GetShortChineseString this is the bonus divided by its multiplier, and
		/// showingAttribute is the line built for that bonus.
		/// </summary>
		public BigDecimal attributeValue;

		public string showingAttribute;

		public AttributeValueShowing(BigDecimal inputValue, string inputShowingAttribute)
		{
			attributeValue = inputValue;
			showingAttribute = inputShowingAttribute;
		}
	}
}
