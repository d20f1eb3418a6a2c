/*
 * A backpack cell that keeps the C_Item it shows, so a smelt click adds that same item to the
 * shared CheckedItemRecord selection and then asks the package panel to refresh its count.
 */
using UnityEngine;

// 背包中的一格: 显示道具与数量, 点击道具弹出道具详情(GeneralItem.OnClick); 熔炼时点击道具选中它
public class PackagePanelItemProp : UICustomProp
{
	public GeneralItem theGeneralItem;

	public C_Item itemCache;

	public void ApplyInfo(C_Item inputItem)
	{
		itemCache = inputItem;
		theGeneralItem.ApplyInfo(inputItem);
	}

	// 熔炼时选中此道具(最多6个), 已选择物品的数量随之变化
	public void OnCheckedForSmelt(GameObject go)
	{
		if (CheckedItemRecord.checkedItemConut < 6 && !CheckedItemRecord.checkedItemList.Contains(itemCache))
		{
			CheckedItemRecord.checkedItemList.Add(itemCache);
			CheckedItemRecord.checkedItemConut++;
			UIMain.Instance.thePackagePanel.theCheckedItemRecord.CheckedItemCountChange();
		}
	}
}
