/*
 * Plain data holder for the belief state: the current block index, dice and purchase counters,
 * belief and battle values, plus lists of blocks and IntIntProto pairs that start empty.
 */
using System.Collections.Generic;
using lanmetia;

public class C_BeliefInfo
{
	public C_BeliefInfo()
	{
	}

	public int currentBlockIndex;

	public int diceNum;

	public int buyDiceTimes;

	public int buyControlledDiceTimes;

	public int beliefPoint;

	public int beliefThisRound;

	public int beliefAddPct;

	public int battleAddPct;

	public int waitingForBuildIndex;

	public int beliefDecreasePt;

	public List<C_BeliefBlockInfo> blockList = new List<C_BeliefBlockInfo>();

	public List<IntIntProto> eventIds = new List<IntIntProto>();
}
