/*
 * Builds one prop per weekly gift in ascending level order and relays server confirmations to
 * every prop.
 */
using System.Collections.Generic;
using UnityEngine;

public class VIPWeeklyRewardPorpRoot : UICustomPropRoot {

	public void ApplyInfo(List<C_WeeklyGiftItem> inputInfoList) {
		CreateProp(inputInfoList.Count);
		// cache is the caller's own list, so the sort reorders it in place. Rows are filled in
		// level order: levels 5, 1, 3 fill the rows as 1, 3, 5.
		List<C_WeeklyGiftItem> cache = inputInfoList;
		cache.Sort(SortByLevel);
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList[i].GetComponent<VIPWeeklyRewardPorp>().ApplyInfo(cache[i]);
		}
	}

	public static int SortByLevel(C_WeeklyGiftItem a, C_WeeklyGiftItem b) {
		return a.level.CompareTo(b.level);
	}

	public void OnServerConfirmed(C_WeeklyGiftResponse response) {
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList[i].GetComponent<VIPWeeklyRewardPorp>().OnServerConfirmed(response);
		}
	}
}
