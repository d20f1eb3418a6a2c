/// <summary>
/// Settings for one survivor wave: its boss, modifiers, difficulty and altar IDs.
/// </summary>
public class C_SurvivorWaveInfo
{
	public int waveID;
	public int bossID;
	public int prefixID;
	public int addSkillID;
	public int difficulty;
	public int altarID;
}
