/// <summary>
/// Both sides' retinue damage and HP for one formation slot at a given second of an arena fight,
/// printed as one line by ToString.
/// </summary>
public class C_ArenaSecondDamageInfo
{
	public int formationID;
	public double second;
	public BigDecimal myRetinueDamage;
	public BigDecimal enemyRetinueDamage;
	public BigDecimal myRetinueHP;
	public BigDecimal enemyRetinueHP;
	public override string ToString ()
	{
		return "formationID = " + formationID + " second = " + second + 
			" myRetinueDamage = " + myRetinueDamage + " enemyRetinueDamage = " + enemyRetinueDamage + 
				" myRetinueHP = " + myRetinueHP + " enemyRetinueHP = " + enemyRetinueHP;
	}
}
