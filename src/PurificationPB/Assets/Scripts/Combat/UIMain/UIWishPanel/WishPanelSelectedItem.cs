/*
 * Slot for the currently chosen wish target. A real item is shown through the general item view,
 * null shows a plus mark, and a click opens the target-selection panel.
 */
using UnityEngine;

public class WishPanelSelectedItem : MonoBehaviour
{
    public WishPanel theRootPanel;

    public GeneralItem theGeneralItem;

    public UILabel recentItemNumLabel;

    public GameObject greenPlusMark;

    private C_Item recentOperatingCItem;
    public C_Item RecentOperatingCItem { get { return this.recentOperatingCItem; } }

    public void ApplyInfo(C_Item targetItem)
    {
        // Stores the item even when it is null, so RecentOperatingCItem reports an empty slot.
        this.recentOperatingCItem = targetItem;
        if (targetItem != null)
        {
            this.theGeneralItem.ApplyInfo(targetItem);
            this.greenPlusMark.SetActive(false);
        }
        else
        {
            this.theGeneralItem.Hide();
            this.greenPlusMark.SetActive(true);
        }
    }

    public void OnClick()
    {
        this.theRootPanel.ShiftToSelectingTargetPanel();
    }
}
