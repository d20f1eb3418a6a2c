/*
 * Turns a list of stone records into one prop per record: it copies the list, asks the base root
 * to create that many props, and fills each prop in order with its stone.
 */
using UnityEngine;
using System.Collections.Generic;

public class MysteryStoneBagStonePropRoot : UICustomPropRoot 
{

    public void ApplyInfo(List<C_MysteryStoneInfo> inputInfoList)
    {
        var processedInfoList = PreProcessMysteryStoneInfoList(inputInfoList);
        CreateProp(processedInfoList.Count);

        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<MysteryStoneBagStoneProp>().ApplyInfo(processedInfoList[i]);
        }
    }

    /// <summary>
    /// Returns a new list with the same stone objects, so the order used here is kept apart from
    /// the caller's list.
    /// </summary>
    private List<C_MysteryStoneInfo> PreProcessMysteryStoneInfoList(List<C_MysteryStoneInfo> inputMysteryStoneInfoList)
    {
        List<C_MysteryStoneInfo> returnList = new List<C_MysteryStoneInfo>();
        returnList.AddRange(inputMysteryStoneInfoList);
        return returnList;
    }

}
