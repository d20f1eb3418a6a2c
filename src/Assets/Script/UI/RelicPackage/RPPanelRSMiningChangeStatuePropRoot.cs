/*
 * Creates one prop per statue in the list and fills each by index; the index check skips any prop
 * beyond the list's length.
 */
using UnityEngine;
using System.Collections.Generic;

public class RPPanelRSMiningChangeStatuePropRoot : UICustomPropRoot
{
	public void ApplyInfo(List<C_RelicStatue> inputStatueInfoList)
	{
		CreateProp(inputStatueInfoList.Count);
		
		for (int i = 0; i < customPropList.Count; i++)
		{
			if (i < inputStatueInfoList.Count)
			{
				customPropList[i].GetComponent<RPPanelRSMiningChangeStatueProp>().ApplyInfo(inputStatueInfoList[i]);
			}
		}
	}
}
