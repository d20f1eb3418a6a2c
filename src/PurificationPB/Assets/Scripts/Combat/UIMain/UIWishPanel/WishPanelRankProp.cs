/*
 * Fills one ranking row: the item icon, the given rank, and the server-wide and own counts from
 * the entry whose itemID matches the item.
 */
using UnityEngine;
using System.Collections.Generic;

// 夙愿榜单中的一行: 名次, 道具, 全服与自己的夙愿次数
public class WishPanelRankProp : UICustomProp
{
	public GeneralItem theGeneralItem;
	public UILabel rankLabel;
	public UILabel serverWishedTimesLabel;
	public UILabel myWishedTimesLabel;

	public void ApplyInfo(C_Item inputItem, List<C_WishRankDetail> inputWishRankDetailList, int inputRank)
	{
		theGeneralItem.ApplyInfo(inputItem);
		rankLabel.text = inputRank.ToString();
		// With no matching entry, both count labels keep whatever text they had.
		for (int i = 0; i < inputWishRankDetailList.Count; i++)
		{
			if (inputWishRankDetailList[i].itemID == inputItem.ItemID)
			{
				serverWishedTimesLabel.text = inputWishRankDetailList[i].totalServerWishedTimes.ToString();
				myWishedTimesLabel.text = inputWishRankDetailList[i].myNum.ToString();
			}
		}
	}
}
