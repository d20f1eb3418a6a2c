/*
 * Result code and boss groups with appear times for starting a skill battle.
 */
using System.Collections.Generic;

public class C_SkillBattleBeginResponse
{
	public int result;
	public List<SkillBossInfo> bossInfo;
}
