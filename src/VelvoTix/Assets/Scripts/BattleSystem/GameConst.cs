/// <summary>
/// Groups three nested enums under one static class; each numbers its values from 0 in declared
/// order, so RetinueSkillValueType.IncreaseCriticalRate is 18.
/// </summary>
public static class GameConst
{
	public enum FunctionListID
	{
		TalentChange,
	}

	public enum SpecialSkillConditionType
	{
		None,
		InFullHP,
		WithDebuff,
		HPUnder50Percent,
	}

	public enum RetinueSkillValueType
	{
		HpBonus,
		DamageBonus,
		ReduceDamageBonus,
		CriticalRateBonus,
		CriticalDamageBonus,
		ParryRateBonus,
		ParryDamageBonus,
		DpsBonus,
		HppsBonus,
		GoldDropBonus,
		ExpDropBonus,
		MFBonus,
		ExploreBonus,
		CandyDropPercentage,
		KeyDropPercentage,
		RareMaterialDropPercentage,
		ReduceSpecialAbilityCoolDownTime,
		ShieldBonus,
		IncreaseCriticalRate,
	}
}
