/*
 * Collects the unlockable functions from the reborn configs for the given count and the next two,
 * in that order. Entries whose functionVersionNeeded exceeds FunctionVersionManager's
 * FunctionVersion are skipped, and at most the first three collected entries are shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class RebornResultFunctionUnlockPropRoot : UICustomPropRoot
{
	public void ApplyInfo(int inputRebornTime)
	{
		List<PlayerEXPConfigManager.RebornUnlockFunctionInfo> tempRebornUnlockFunctionInfoList = new List<PlayerEXPConfigManager.RebornUnlockFunctionInfo>();
		
		for(int i = 0; i < 3; i ++)
		{
			PlayerEXPConfigManager.RebornConfig tempRebornConfig = PlayerEXPConfigManager.GetRebornConfig(inputRebornTime+i);
			
			for(int j = 0; j < tempRebornConfig.rebornUnlockFunctionInfoList.Count;j ++)
			{
				if(tempRebornConfig.rebornUnlockFunctionInfoList[j].functionVersionNeeded <= FunctionVersionManager.Instance.FunctionVersion)
				{
					tempRebornUnlockFunctionInfoList.Add(tempRebornConfig.rebornUnlockFunctionInfoList[j]);

				}
			}
		}
		
		// E.g. 2 entries give 2 props and 5 entries give 3. The loops below index the collected
		// list by prop position, so it must hold at least as many entries as customPropList.
		CreateProp(Mathf.Min(tempRebornUnlockFunctionInfoList.Count, 3));
		
		for(int i = 0;i < customPropList.Count;i ++)
		{
			customPropList[i].name = "RebornResultFunctionUnlockProp" + i;			
		}
		
		for(int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<RebornResultFunctionUnlockProp>().ApplyInfo(tempRebornUnlockFunctionInfoList[i]);
		}
	}
}
