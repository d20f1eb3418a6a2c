/*
 * Builds or refreshes shop rows from a list sorted by ascending ID; the sort reorders the caller's
 * list in place.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelShopRootItemPropRoot : UICustomPropRoot {

	public void ApplyInfo (List<C_GuildShopItem> inputItemList) {
		inputItemList.Sort(SortByID);
		CreateProp (inputItemList.Count);
		for (int i = 0; i < inputItemList.Count; i++) {
			customPropList [i].GetComponent<GuildPanelShopRootItemProp> ().ApplyInfo (inputItemList [i]);
		}
	}

	public void UpdateItemList (List<C_GuildShopItem> inputItemList) {
		// A changed count rebuilds the props; an equal count reuses the existing rows and only
		// reapplies the data in ID order.
		if (inputItemList.Count != customPropList.Count) {
			ApplyInfo (inputItemList);
		}
		else {
			inputItemList.Sort(SortByID);
			for (int i = 0; i < inputItemList.Count; i++) {
				customPropList [i].GetComponent<GuildPanelShopRootItemProp> ().ApplyInfo (inputItemList [i]);
			}
		}
	}

	public static int SortByID(C_GuildShopItem a, C_GuildShopItem b)
	{
		return a.ID.CompareTo(b.ID);
	}
}
