/*
 * ApplyInfo builds one prop per item with a positive count. In smelt mode, each item's click
 * selects it for smelting. SimplyRefreshItemOfTargetID updates only the rows for one item id from
 * the player's counts, hiding any that reach zero.
 */
using UnityEngine;
using System.Collections.Generic;

// 背包面板(熔炼时只列出可熔炼的道具): 每格一个道具, 使用道具后只刷新相关的格子
public class PackagePanel : UICustomPropRoot
{
	public UIScrollView theScrollView;
	public UILabel titleLabel;
	public GameObject emptyMark;
	public CheckedItemRecord theCheckedItemRecord;	// 熔炼时: 已选择物品的数量与确定按钮

	// 从道具详情使用道具时置为true: 服务器返回后只刷新用掉与得到的道具所在的格子
	public bool skipNextApplyInfoFromUseItem = false;

	public void ApplyInfo(List<C_Item> inputItemList, bool isSmelt)
	{
		titleLabel.text = LSCManager.GetLS(isSmelt ? LSInfo.熔炼 : LSInfo.背包);
		theCheckedItemRecord.ApplyInfo(isSmelt);
		// Items with a zero or negative count are left out; for example, [A 3, B 0] shows only A.
		List<C_Item> shownItemList = inputItemList.FindAll(item => item.Num > 0);
		CreateProp(shownItemList.Count);
		for (int i = 0; i < shownItemList.Count; i++)
		{
			PackagePanelItemProp prop = customPropList[i].GetComponent<PackagePanelItemProp>();
			prop.ApplyInfo(shownItemList[i]);
			if (isSmelt)
			{
				// 熔炼时点击道具选中它, 不弹出道具详情
				prop.theGeneralItem.skipOnClick = true;
				// The assignment replaces any existing click handler on the item.
				UIEventListener.Get(prop.theGeneralItem.gameObject).onClick = prop.OnCheckedForSmelt;
			}
		}
		// The empty mark depends on the filtered list, not on the input list.
		emptyMark.SetActive(shownItemList.Count == 0);
		theScrollView.ResetPosition();
	}

	public void SimplyRefreshItemOfTargetID(int targetItemID)
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			PackagePanelItemProp prop = customPropList[i].GetComponent<PackagePanelItemProp>();
			// Every row with that id is updated, not just the first.
			if (prop.itemCache.ItemID == targetItemID)
			{
				prop.itemCache.Num = GameData.Instance.playerInfo.GetItemNum(targetItemID);
				// A count of zero hides the row instead of removing it.
				prop.gameObject.SetActive(prop.itemCache.Num > 0);
				prop.ApplyInfo(prop.itemCache);
			}
		}
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.MainState);
	}
}
