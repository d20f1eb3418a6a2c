/// <summary>
/// Result code, damage or heal total, and rank after a damage ladder run.
/// </summary>
public class C_DamageLadderEndResponse
{
	public int result;
	public BigDecimal damage;//伤害治疗量
	public int rank;//排名
}
