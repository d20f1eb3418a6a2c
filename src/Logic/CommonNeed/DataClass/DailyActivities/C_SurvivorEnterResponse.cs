/*
 * Best level, best survival time, countdown, rewards, rank and reset count when entering survivor
 * mode.
 */
using System.Collections.Generic;

public class C_SurvivorEnterResponse
{
	public int highestLevel;
	public long highestSurvivalTime;
	public long countDownTime;
	public List<C_Item> reward;
	public int curRank;
	public int resetTimes;
}
