/// <summary>
/// Result code, hit count, damage and rank after a skill battle ends.
/// </summary>
public class C_SkillBattleEndResponse
{
	public int result;
	public int hitNum;
	public BigDecimal damage;
	public int rank;
}
