/// <summary>
/// Holds seven integer stat fields plus curBreakRank, with helpers that total, print and zero the
/// stats.
/// </summary>
public class C_AlchemyAttribute
{
	public C_AlchemyAttribute()
	{
	}

	/// <summary>
	/// Adds the seven stat fields, leaving out curBreakRank; e.g. HP 100 and damageATK 20 with the
	/// rest 0 gives 120. This is plain int addition, so by default a very large total wraps instead
	/// of throwing.
	/// </summary>
	public int GetSum()
	{
		return this.HP + this.damageATK + this.damageReduction + this.criticalRate + this.criticalDamage + this.parryRate + this.parryDamage;
	}

	public override string ToString()
	{
		return string.Concat(new string[]
		{
			"HP ",
			this.HP.ToString(),
			" DamageATK = ",
			this.damageATK.ToString(),
			" damageReduction = ",
			this.damageReduction.ToString(),
			" CR = ",
			this.criticalRate.ToString(),
			" CD = ",
			this.criticalDamage.ToString(),
			" PR = ",
			this.parryRate.ToString(),
			" PD = ",
			this.parryDamage.ToString()
		});
	}

	/// <summary>
	/// Zeroes the seven stats but leaves curBreakRank as it was.
	/// </summary>
	public void Clear()
	{
		this.HP = 0;
		this.damageATK = 0;
		this.damageReduction = 0;
		this.criticalRate = 0;
		this.criticalDamage = 0;
		this.parryRate = 0;
		this.parryDamage = 0;
	}

	public int HP;

	public int damageATK;

	public int damageReduction;

	public int criticalRate;

	public int criticalDamage;

	public int parryRate;

	public int parryDamage;

	public int curBreakRank;
}
