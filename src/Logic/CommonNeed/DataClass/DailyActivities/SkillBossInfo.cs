/*
 * One set of boss IDs and the time at which that set appears.
 */
using System.Collections.Generic;

public class SkillBossInfo
{
	public List<int> bossId;
	public long appearTime;
}
