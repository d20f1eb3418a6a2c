/*
 * Hit count, damage, current rank and reward items shown when entering a skill battle.
 */
using System.Collections.Generic;

public class C_SkillBattleEnterResponse
{
	public int hitNum;
	public BigDecimal damage;
	public int curRank;
	public List<C_Item> reward;
}
