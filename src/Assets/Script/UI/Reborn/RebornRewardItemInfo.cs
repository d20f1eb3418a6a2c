/*
 * Fills one reward cell by choosing the icon atlas and sprite from the item's type code, setting
 * the count label and asking the parent grid to lay out again. Codes 1 to 5 are handled. Any other
 * code leaves the icon's atlas and sprite as they were, while the count is still written.
 */
using UnityEngine;

public class RebornRewardItemInfo : MonoBehaviour
{
    public UISprite itemIcon;
	public UILabel itemCountLabel;
    public void ApplyInfo(C_Item result)
    {
        if (result.type == 1)
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            EquipmentConfigManger.EquipmentConfig equipConfig = EquipmentConfigManger.GetEquipmentConfig(result.ItemID);
            // Equipment sprites are named by the config ID rather than by an icon field.
            itemIcon.spriteName = equipConfig.ID.ToString();
           
        }
        else if (result.type == 2)
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        }
        else if (result.type == 3)
        {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.ItemID);
            // Gems can live in either of two atlases, and the config's atlas string picks which
            // one.
            if (itemConfig.atlas == "GemAtlas2")
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            }
            else
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }
            itemIcon.spriteName = itemConfig.icon;
        }
        else if (result.type == 4)
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        }
        else if (result.type == 5)
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        }
		// This requires the cell's parent to carry a UIGrid. It runs on every fill, so the grid
		// re-lays out after each cell.
		transform.parent.GetComponent<UIGrid> ().repositionNow = true;
        itemCountLabel.text = result.Num.ToString();
        Debug.Log("Reborn Item :" + result.ItemID + " ---> " + result.Num + " ---> " + result.type);
    }
}
