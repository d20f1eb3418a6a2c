/// <summary>
/// Short union listing extending VellaVexPropData: name, level, icon, recruit text, exp, num and
/// master name.
/// </summary>
public class C_UnionSummary : VellaVexPropData {
	public int id;
	public string unionName;
	public int unionLevel;

	public int unionIcon;
	public string recruit;
	public double unionExp;

	public int num;

	public string guildMasterName;
}
