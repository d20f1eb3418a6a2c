/*
 * Sorts epic targets in place, creates one prop for each, and relays claim responses to every
 * prop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AgePanelEpicTargetPropRoot : UICustomPropRoot {

	public void ApplyInfo(int inputType, List<C_TimesTargetItem> inputTargetItemList) {
		inputTargetItemList.Sort(SortTimesTargetItem);
		CreateProp(inputTargetItemList.Count);
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList[i].GetComponent<AgePanelEpicTargetProp>().ApplyInfo(inputType, inputTargetItemList[i]);
		}
	}

	/// <summary>
	/// Lower scores sort first. A row held by this player gets -100, achieved adds -2 and not
	/// gotten adds -1, and ties go by ascending id. An achieved unclaimed row scores -3, achieved
	/// claimed -2 and unachieved -1, so claimable rows lead.
	/// </summary>
	public static int SortTimesTargetItem(C_TimesTargetItem a, C_TimesTargetItem b) {
		int aState = 0;
		int bState = 0;

		aState -= a.peakID != GameData.Instance.playerInfo.ID ? 0 : 100;
		bState -= b.peakID != GameData.Instance.playerInfo.ID ? 0 : 100;

		aState -= (a.achieved == true ? 2 : 0) + (a.gotten == true ? 0 : 1);
		bState -= (b.achieved == true ? 2 : 0) + (b.gotten == true ? 0 : 1);

		if (aState != bState) {
			return aState.CompareTo(bState);
		}
		else {
			return a.id.CompareTo(b.id);
		}
	}

	public void HandleTimesTargetGetReward(C_TimesGetReward response) {
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList[i].GetComponent<AgePanelEpicTargetProp>().OnClaimRewardServerResponse(response);
		}
	}
}
