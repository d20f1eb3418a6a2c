/*
 * Creates 16 deity slots and fills each from the retinue's godhood list by position; slots beyond
 * the list's length get null and show as locked.
 */
using UnityEngine;

public class RetinueDetailDeityPopUpDeityPropRoot : UICustomPropRoot 
{
	public void ApplyInfo(C_Retinue inputRetinueInfo)
	{
		CreateProp(16);

		for(int i = 0; i < customPropList.Count; i++)
		{
			if(i < inputRetinueInfo.godHoodsInfo.godHoodInfoList.Count)
			{
				customPropList[i].GetComponent<RetinueDetailDeityPopUpDeityProp>().ApplyInfo(i, inputRetinueInfo, inputRetinueInfo.godHoodsInfo.godHoodInfoList[i]);
			}
			else
			{
				customPropList[i].GetComponent<RetinueDetailDeityPopUpDeityProp>().ApplyInfo(i, inputRetinueInfo, null);
			}
		}
	}
}
