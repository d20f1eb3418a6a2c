/*
 * Builds one row per contract player entry and fills each row with its entry and the main ID,
 * which is passed through for that row's own actions.
 */
using System;
using System.Collections.Generic;

public class SoulContractSlavePropRoot : UICustomPropRoot
{
    public SoulContractSlavePropRoot()
    {

    }

    public void ApplyInfo(List<C_ContractPlayerInfo> inputInfoList, int inputMainID)
    {
        this.CreateProp(inputInfoList.Count);
        for (int i = 0; i < inputInfoList.Count; i++)
        {
            (this.customPropList[i].GetComponent<SoulContractSlaveProp>()).ApplyInfo(inputInfoList[i], inputMainID);
        }
    }
}
