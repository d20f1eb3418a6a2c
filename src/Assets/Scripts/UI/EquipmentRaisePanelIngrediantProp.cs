/*
 * Formats an ingredient as owned/needed, reading the owned count from player data. ApplyInfo also
 * sets the icon sprite, while the static GetString only returns the text, which
 * EquipmentRaisePanel puts on its own labels.
 */
using UnityEngine;

public class EquipmentRaisePanelIngrediantProp : MonoBehaviour {

		public UISprite ingrediantIcon;
		public UILabel numLabel;

		public void ApplyInfo(int itemID, int neededNum)
		{
				ItemConfigManager.ItemConfig itemConfigCache = ItemConfigManager.GetItemConfig(itemID);
				ingrediantIcon.spriteName = itemConfigCache.icon;
				double ownedItemNum = GameData.Instance.playerInfo.GetItemNum(itemConfigCache.ID);
				// An owned count below the needed count gets the [FF0000] color tag: own 3, need 5
				// gives "[FF0000]3/5", while own 5, need 5 gives "5/5".
				if(ownedItemNum >= neededNum)
				{
						numLabel.text = ownedItemNum.ToString() + "/" + neededNum.ToString();
				}
				else
				{
						numLabel.text = "[FF0000]" + ownedItemNum.ToString() + "/" + neededNum.ToString();
				}
		}

		public static string GetString(int itemID, int neededNum)
		{
				ItemConfigManager.ItemConfig itemConfigCache = ItemConfigManager.GetItemConfig(itemID);
				double ownedItemNum = GameData.Instance.playerInfo.GetItemNum(itemConfigCache.ID);
				if(ownedItemNum >= neededNum)
				{
						return  ownedItemNum.ToString() + "/" + neededNum.ToString();
				}
				else
				{
						return "[FF0000]" + ownedItemNum.ToString() + "/" + neededNum.ToString();
				}
		}

}
