/*
 * Plain data holder for hang-up progress, plus PostProcess, which works out lastCalculationTime
 * from the local clock.
 */
using System.Collections.Generic;
using UnityEngine;

public class C_NormalStageHangUpInfo
{
	public C_NormalStageHangUpInfo()
	{
		
	}
	public long hangUpBeginTime;
	public long hangUpEndTime;
	public long lastCalculationTime;
	public bool isHangUp;
	public int killMonsterNum;
	public List<C_Item> itemList;
	public double gold;
	public double exp;
	public long accumulatedHangUpTime;
	public long currentHangUpTime;
	/// <summary>
	/// Sets lastCalculationTime to GameTimeManager's Local_MS minus currentHangUpTime; e.g. a clock
	/// of 100000 with currentHangUpTime 30000 gives 70000.
	/// </summary>
	public void PostProcess()
	{
		lastCalculationTime = GameTimeManager.instance.Local_MS - currentHangUpTime;
	}
}
