/// <summary>
/// Plain data holder of three int counters: monsterNum, eliteMonsterNum and bossNum.
/// </summary>
public class C_MonsterKillInfo
{
	public C_MonsterKillInfo()
	{
	}

	public int monsterNum;
	public int eliteMonsterNum;
	public int bossNum;
}
