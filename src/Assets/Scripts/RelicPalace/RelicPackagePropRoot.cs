/*
 * Builds one relic cell for each entry of a given list and lets each cell open the relic detail
 * popup. ApplyInfo creates the cells, fills them in list order and resets the scroll view.
 * SimplyRefreshTargetInstID re-reads one relic from player data by its instance ID. A click on a
 * cell picks the popup mode from the current UI state.
 */
using UnityEngine;
using System.Collections.Generic;

// 圣物背包列表(圣物殿堂与为随从选择圣物时共用): 每格一个圣物, 点击弹出圣物详情
public class RelicPackagePropRoot : UICustomPropRoot
{
	public UIScrollView theScrollView;

	public void ApplyInfo(List<C_Relic> inputRelicList)
	{
		CreateProp(inputRelicList.Count);
		for (int i = 0; i < inputRelicList.Count; i++)
		{
			customPropList[i].GetComponent<RelicPackageProp>().ApplyInfo(inputRelicList[i]);
		}
		// Returns the view to its start after the cells have been rebuilt.
		theScrollView.ResetPosition();
	}

	// 圣物强化等操作后只刷新这一格
	public void SimplyRefreshTargetInstID(int targetInstID)
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			RelicPackageProp prop = customPropList[i].GetComponent<RelicPackageProp>();
			// Cells with no relic are skipped, and every matching cell is refreshed, not only the
			// first one.
			if (prop.relicCache != null && prop.relicCache.instID == targetInstID)
			{
				prop.ApplyInfo(GameData.Instance.playerInfo.GetRelic(targetInstID));
			}
		}
	}
}

public class RelicPackageProp : UICustomProp
{
	public GeneralItem theRelicItem;
	public GameObject equippedMark;

	public C_Relic relicCache;

	public void ApplyInfo(C_Relic inputRelic)
	{
		relicCache = inputRelic;
		theRelicItem.skipOnClick = true;
		theRelicItem.ApplyInfo(inputRelic);
		// The equipped mark shows only when the relic belongs to a retinue, which means its
		// relatedRetinueID is positive.
		equippedMark.SetActive(inputRelic.relatedRetinueID > 0);
	}

	public void OnClick()
	{
		// While choosing for a slot, the popup gets the operating retinue and the cached slot ID.
		// Otherwise it opens with no retinue and slot 0.
		if (UIMain.Instance.RecentUISTate == UIState.RelicPackageState)
		{
			UIMain.Instance.theRelicDetailPopUp.PopUp(relicCache, UIMain.Instance.theRetinueDetailPanel.OperatingRetinueCache,
				UIMain.Instance.theRelicPackagePanel.SlotIDCache, TipsFromScreenType.RelicFromRelicPackage);
		}
		else
		{
			UIMain.Instance.theRelicDetailPopUp.PopUp(relicCache, null, 0, TipsFromScreenType.RelicFromRelicPalace);
		}
	}
}
