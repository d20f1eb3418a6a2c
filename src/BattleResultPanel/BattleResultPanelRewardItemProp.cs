/*
 * One reward slot that hands its item to GeneralItem for display.
 */
using UnityEngine;

public class BattleResultPanelRewardItemProp : UICustomProp
{
    public GeneralItem theGeneralItem;

	public void ApplyInfo(C_Item inputItem)
    {
        this.theGeneralItem.ApplyInfo(inputItem);
    }
}
