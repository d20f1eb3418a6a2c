/*
 * Plain data holder for one move result. moveByEvent has this same type, so one result can nest
 * another, and it starts null. buffIDList starts empty.
 */
using System.Collections.Generic;
using lanmetia;

public class C_BeliefGoResult
{
	public C_BeliefGoResult()
	{
	}

	public int result;

	public int currentIndex;

	public int beliefPoint;

	public int beliefThisRound;

	public int eventId;

	public int eventGainValue;

	public int bossId;

	public int difficulty;

	public int battleAddPct;

	public long seed;

	public int step;

	public bool isWaitingForBuild;

	public List<IntIntProto> buffIDList = new List<IntIntProto>();

	public C_BeliefGoResult moveByEvent;

	public int diceNum;

	public int beliefAddPct;

	public int beliefDecrease;
}
