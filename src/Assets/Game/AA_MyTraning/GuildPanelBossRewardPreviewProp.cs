/*
 * Preview cell that hands both its display and its clicks to its GeneralItem.
 */
using UnityEngine;

public class GuildPanelBossRewardPreviewProp : UICustomProp
{
    public GeneralItem theGeneralItem;
    public void ApplyInfo(C_Item targetItem) {
        theGeneralItem.ApplyInfo(targetItem);
    }

    public new void OnClick() {
        theGeneralItem.OnClick();
    }
}
