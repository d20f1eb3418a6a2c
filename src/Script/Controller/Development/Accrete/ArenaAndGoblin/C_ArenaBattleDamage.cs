/// <summary>
/// One hit in an arena fight, from one position to an enemy position, printable through ToString.
/// </summary>
public class C_ArenaBattleDamage
{
	public int enemyPosition;
	public BigDecimal damage;
	public int fromPosition;
	public override string ToString ()
	{
		return "enemyPosition = " + enemyPosition + " damage = " + damage + " fromPosition = " + fromPosition;
	}
}
