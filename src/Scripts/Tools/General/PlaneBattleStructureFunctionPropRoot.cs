/*
 * Extends UICustomPropRoot with a public, parameterless ApplyInfo method.
 */
using UnityEngine;

public class PlaneBattleStructureFunctionPropRoot : UICustomPropRoot {

	public void ApplyInfo()
	{
	}
}
