/*
 * Creates one approval row per applicant in the given list and fills each row from the entry at
 * the same index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class SoulContractSolveApprovePropRoot : UICustomPropRoot
{
    public SoulContractSolveApprovePropRoot()
    {

    }

    public void ApplyInfo(List<C_ContractPlayerInfo> inputInfoList)
    {
        this.CreateProp(inputInfoList.Count);
        for (int i = 0; i < inputInfoList.Count; i++)
        {
            (this.customPropList[i].GetComponent<SoulContractSolveApproveProp>()).ApplyInfo(inputInfoList[i]);
        }
    }
}
