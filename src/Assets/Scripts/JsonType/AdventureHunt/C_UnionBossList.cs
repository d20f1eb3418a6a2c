/*
 * Union boss state: guild id, challenge count and a boss list that starts empty.
 */
using System.Collections.Generic;

public class C_UnionBossList {
	public int guildID;
	public int challengeTimes;
	public List<C_UnionSingleBossInfo> unionSingleBossInfoList = new List<C_UnionSingleBossInfo>();
}
