/*
 * Fills the preview slots in order from blackMarketInfo.showItemList, turning each entry into a
 * C_Item for GeneralItem. Slots past the list end are hidden, and all of them are hidden when the
 * info is null.
 */
using UnityEngine;

// 黑市: 展示栏, 显示服务器给出的展示物品(blackMarketInfo.showItemList); 砸出的物品飞入后刷新
public class BlackMarketGetRewardToPreview : MonoBehaviour
{
	public GeneralItem[] previewItems;

	public void Refresh()
	{
		C_BlackMarketInfo info = GameData.Instance.playerInfo.blackMarketInfo;
		for (int i = 0; i < previewItems.Length; i++)
		{
			bool show = info != null && i < info.showItemList.Count;
			previewItems[i].gameObject.SetActive(show);
			if (show)
			{
				C_Item item = new C_Item();
				item.ItemID = info.showItemList[i].storeItemID;
				item.type = info.showItemList[i].type;
				item.Num = info.showItemList[i].num;
				previewItems[i].ApplyInfo(item);
			}
		}
	}

	public void ApplyInfo()
	{
		gameObject.SetActive(true);
		Refresh();
	}
}
