/*
 * Sorts personal or server targets in place, fills one prop for each, and relays claim responses
 * to every prop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AgePanelTargetPropRoot : UICustomPropRoot {

    public UIScrollView theScrollView;

    public void ApplyInfo(int inputType, List<C_TimesTargetItem> inputTargetItemList) {
		inputTargetItemList.Sort(SortTimesTargetItem);
		CreateProp(inputTargetItemList.Count);
		// The loop runs over the input count, so CreateProp must yield at least that many props.
		for (int i = 0; i < inputTargetItemList.Count; i++) {
			customPropList[i].GetComponent<AgePanelTargetProp>().ApplyInfo(inputType, inputTargetItemList[i]);
		}
        // Returns the scroll view to its start after the list is refilled.
        theScrollView.ResetPosition();
    }

	/// <summary>
	/// The negated comparison puts higher scores first: achieved unclaimed 3, achieved claimed 2,
	/// unachieved 1. Ties go by ascending id.
	/// </summary>
	public static int SortTimesTargetItem(C_TimesTargetItem a, C_TimesTargetItem b) {
		int aState = (a.achieved == true ? 2 : 0) + (a.gotten == true ? 0 : 1);
		int bState = (b.achieved == true ? 2 : 0) + (b.gotten == true ? 0 : 1);

		if (aState != bState) {
			return -aState.CompareTo(bState);
		}
		else {
			return a.id.CompareTo(b.id);
		}
	}

	public void HandleTimesTargetGetReward(C_TimesGetReward response) {
		for (int i = 0; i < customPropList.Count; i++) {
			customPropList[i].GetComponent<AgePanelTargetProp>().OnClaimRewardServerResponse(response);
		}
	}
}
