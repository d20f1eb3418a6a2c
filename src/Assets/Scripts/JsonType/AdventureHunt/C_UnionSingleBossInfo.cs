/// <summary>
/// One union boss: ids, level, points, status, needed guild level, point and reward flags, and
/// required points.
/// </summary>
public class C_UnionSingleBossInfo {
	public int instID;
	public int bossID;
	public int level;
	public int points;
	public int status;
	public int needGuildLevel;
	public bool hasEnoughPoints;
	public bool hasReward;
	public int requeiredPoints = 0;
}
