/*
 * Creates one prop per entry in the list through the base root's CreateProp; only the list's count
 * is used, not its contents.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaneBattleEnterBattlePopUpWarriorPropRoot : UICustomPropRoot 
{
	public void ApplyInfo(List<int> inputInfoList)
	{
		this.CreateProp (inputInfoList.Count);
	}
}
