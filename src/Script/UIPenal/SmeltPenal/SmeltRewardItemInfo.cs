/*
 * Shows one reward item: the icon's atlas and sprite are chosen by item type, the parent grid is
 * asked to lay out again, and the count label shows the item's number.
 */
using UnityEngine;

public class SmeltRewardItemInfo : MonoBehaviour
{
	public  UISprite itemIcon;
	public  UILabel  itemCountLabel;

	public void ApplyInfo(C_Item result)
	{
		// Type 1 is looked up in the equipment config and uses its ID as the sprite name; the
		// other types use the item config's icon. Any type outside 1 to 5 leaves the atlas and
		// sprite unchanged.
		if (result.type == 1)
		{
			itemIcon.atlas     = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
			EquipmentConfigManger.EquipmentConfig conf = EquipmentConfigManger.GetEquipmentConfig(result.ItemID);
			itemIcon.spriteName= conf.ID.ToString();
		}
		else if (result.type == 2)
		{
			itemIcon.atlas     = UIMain.Instance.theAtlasManager.retinueIconAtlas;
			ItemConfigManager.ItemConfig conf = ItemConfigManager.GetItemConfig(result.ItemID);

			itemIcon.spriteName= conf.icon;
		}
        else if (result.type == 3)
        {
            ItemConfigManager.ItemConfig conf = ItemConfigManager.GetItemConfig(result.ItemID);
            // Type 3 chooses between the two gem atlases by the config's atlas name.
            if (conf.atlas == "GemAtlas2")
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            }
            else
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;
            }
            itemIcon.spriteName = conf.icon;
        }
        else if (result.type == 4)
        {
            // Types 4 and 5 both use the item atlas here, while SmeltItemInfo puts type 4 on a gem
            // atlas.
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            ItemConfigManager.ItemConfig conf = ItemConfigManager.GetItemConfig(result.ItemID);
            itemIcon.spriteName = conf.icon;
        }
        else if (result.type == 5)
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            ItemConfigManager.ItemConfig conf = ItemConfigManager.GetItemConfig(result.ItemID);
            itemIcon.spriteName = conf.icon;
        }

		// The parent must carry a UIGrid, which lays out its children again on its next update.
		transform.parent.GetComponent<UIGrid>().repositionNow=true;
		
		itemCountLabel.text= result.Num.ToString();
        Debug.Log("Smelt Reborn Item "
            + "ItemID = " + result.ItemID + " num " + result.Num + " type " + result.type);
	}
}
