/// <summary>
/// Result code, boss, damage and rank when entering the damage ladder.
/// </summary>
public class C_DamageLadderEnterResponse
{
	public int result;
	public int bossID;	
	public BigDecimal damage;
	public int rank;//排名
}
