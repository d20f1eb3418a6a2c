/*
 * Holds the icon sprite and the name and cost labels for one ladder shop entry.
 */
using UnityEngine;

public class LadderShopItemInfo : MonoBehaviour
{
    public UISprite itemIcon;
    public UILabel itemNameLabel;
    public UILabel consumeCoinLabel;

    public void ApplyInfo()
    {

    }
}
