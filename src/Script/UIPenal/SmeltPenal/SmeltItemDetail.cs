/*
 * Draws the shared smelt selection into the slot widgets: every slot is reset to empty, then each
 * selected item fills the slot with the same index.
 */
using UnityEngine;

public class SmeltItemDetail : MonoBehaviour
{
    public SmeltItemInfo[] theSmeltItemInfo;

    public void ApplyInfo()
    {
        ResetSmeltItem();
        if (CheckedItemRecord.checkedItemList.Count > 0)
        {
            for (int i = 0; i < CheckedItemRecord.checkedItemList.Count; i++)
            {
                theSmeltItemInfo[i].ApplyInfo(CheckedItemRecord.checkedItemList[i]);
            }
        }
    }

    public void ResetSmeltItem()
    {
        for (int i = 0; i < theSmeltItemInfo.Length; i++)
        {
            theSmeltItemInfo[i].ResetStatus();
        }
    }
}
