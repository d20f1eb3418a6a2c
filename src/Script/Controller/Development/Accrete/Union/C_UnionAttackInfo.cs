/// <summary>
/// A union attack entry's ID, damage and two treasure-claimed flags.
/// </summary>
public class C_UnionAttackInfo {
	public int ID;
	public double damage;
	public bool gottenMyTreasure;
	public bool gottenTotalTreasure;
}
