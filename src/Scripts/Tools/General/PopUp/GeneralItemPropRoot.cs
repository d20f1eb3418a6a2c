/*
 * Rebuilds the list with one cloned prop per item and fills each clone, in order, with its item.
 */
using System.Collections.Generic;

// 一列通用道具图示
public class GeneralItemPropRoot : UICustomPropRoot {

	public void ApplyInfo(List<C_Item> inputItemList)
	{
		CreateProp(inputItemList.Count);
		for (int i = 0; i < customPropList.Count; i++)
		{
			customPropList[i].GetComponent<GeneralItem>().ApplyInfo(inputItemList[i]);
		}
	}
}
