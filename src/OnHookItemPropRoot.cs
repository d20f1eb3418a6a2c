/*
 * ApplyInfo destroys and rebuilds every icon from the hang-up item list. UpdateItemNum reuses the
 * icons and reapplies items by index when the counts match. When the list is null or its length
 * has changed, UpdateItemNum falls back to a full rebuild.
 */
using UnityEngine;
using System.Collections.Generic;

// 挂机面板: 挂机得到的道具列表
public class OnHookItemPropRoot : MonoBehaviour
{
	public GeneralItem itemTemplate;
	public UIGrid theGrid;

	private List<GeneralItem> propList = new List<GeneralItem>();

	public void ApplyInfo()
	{
		for (int i = 0; i < propList.Count; i++)
		{
			Destroy(propList[i].gameObject);
		}
		propList.Clear();
		itemTemplate.gameObject.SetActive(false);
		List<C_Item> itemList = GameData.Instance.playerInfo.hangUpPackageItemList;
		// A null list yields no rows.
		for (int i = 0; itemList != null && i < itemList.Count; i++)
		{
			GameObject go = NGUITools.AddChild(theGrid.gameObject, itemTemplate.gameObject);
			go.SetActive(true);
			GeneralItem prop = go.GetComponent<GeneralItem>();
			prop.ApplyInfo(itemList[i]);
			propList.Add(prop);
		}
		theGrid.Reposition();
	}

	public void UpdateItemNum()
	{
		List<C_Item> itemList = GameData.Instance.playerInfo.hangUpPackageItemList;
		if (itemList == null || itemList.Count != propList.Count)
		{
			ApplyInfo();
			return;
		}
		for (int i = 0; i < propList.Count; i++)
		{
			propList[i].ApplyInfo(itemList[i]);
		}
	}
}
