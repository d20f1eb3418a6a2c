/*
 * Shows the wish ranking list. It sorts the rank entries by rank and then by item ID, creates one
 * prop per entry, and fills each prop with a one-count item built from the entry's item config
 * plus that entry's rank.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WishPanelRankPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_WishRankDetail> inputWishRankDetailList)
    {
        // Sorts the caller's list in place, so the list passed in (the root panel's rank cache)
        // keeps this order afterwards.
        inputWishRankDetailList.Sort(CompareWishRankDetail);

        this.CreateProp(inputWishRankDetailList.Count);
        for (int i = 0; i < inputWishRankDetailList.Count; ++i)
        {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputWishRankDetailList[i].itemID);
            C_Item cItem = new C_Item();
            cItem.ItemID = itemConfig.ID;
            cItem.type = itemConfig.itemType;
            cItem.Num = 1;
            this.customPropList[i].GetComponent<WishPanelRankProp>().ApplyInfo(cItem, inputWishRankDetailList, inputWishRankDetailList[i].rank);
        }
    }

    /// <summary>
    /// Puts non-null entries before null ones, then orders by ascending rank, then by ascending
    /// itemID; e.g. (rank 2, id 5), (rank 1, id 9), (rank 1, id 3) sort to (1, 3), (1, 9), (2, 5).
    /// </summary>
    private static int CompareWishRankDetail(C_WishRankDetail a, C_WishRankDetail b)
    {
        if (a == null && b != null)
        {
            return 1;
        }
        else if (a != null && b == null)
        {
            return -1;
        }
        else
        {
            if (a.rank < b.rank)
            {
                return -1;
            }
            else if (a.rank > b.rank)
            {
                return 1;
            }
            else
            {
                if (a.itemID < b.itemID)
                {
                    return -1;
                }
                else if (a.itemID > b.itemID)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
