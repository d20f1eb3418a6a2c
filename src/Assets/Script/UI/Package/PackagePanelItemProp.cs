using UnityEngine;

// 背包中的一格: 显示道具与数量, 点击道具弹出道具详情(GeneralItem.OnClick)
public class PackagePanelItemProp : UICustomProp
{
	public GeneralItem theGeneralItem;

	public C_Item itemCache;

	public void ApplyInfo(C_Item inputItem)
	{
		itemCache = inputItem;
		theGeneralItem.ApplyInfo(inputItem);
	}
}
