/*
 * Shows one item entry: fills the shared item display, toggles the new marker, masks the entry
 * when the player holds none, and opens the item's tips on click.
 */
using UnityEngine;

public class FastImprovementItemProp : MonoBehaviour {

    public GeneralItem theGeneralItem;
    public GameObject newMark;
    public GameObject alreadyConsumedMask;

    private C_Item relatedItem;

    public void ApplyInfo(C_Item inputItem, bool isNew)
    {
        relatedItem = inputItem;

        theGeneralItem.ApplyInfo(inputItem);

        newMark.SetActive(isNew);

        double num = GameData.Instance.playerInfo.GetItemNum(inputItem.ItemID);
        // The mask follows the player's current count of this item, independent of isNew.
        if (num == 0) // already been consumed
        {
            alreadyConsumedMask.SetActive(true);
        } else
        {
            alreadyConsumedMask.SetActive(false);
        }
    }

    public void OnClick()
    {
        BattleManager.Instance.ShowTips(relatedItem, TipsFromScreenType.RecentGotInBattle);
    }
}
