/// <summary>
/// One relic statue: id, name, quality, level, experience progress and activity flags.
/// </summary>
public class C_RelicStatue  {
	public int ID;
	public string name;
	public int quality;
	public int level;
	public double curExp;
	public double totalExp;
	public int addNum;
	public bool isActive;
	public bool alwaysEffective;
}
