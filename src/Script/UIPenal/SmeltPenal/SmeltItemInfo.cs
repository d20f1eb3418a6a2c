/*
 * Drives one smelt slot. ApplyInfo shows an item's icon, count and rarity background and hides the
 * plus icon, while ResetStatus hides all of these and restarts the plus icon's animation.
 */
using UnityEngine;

public class SmeltItemInfo : MonoBehaviour {
	
	public UISprite     smeltItemRarityBack;
	public GameObject   shinningBack;
	public UISprite     smeltItemIcon;
	public UILabel      smeltItemCountLabel;
	public GameObject	clipIconObj;
	public GameObject	smeltPlusIconObj;

	public void ApplyInfo( C_Item result)
	{
		ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(result.ItemID) ;
		
		// The atlas follows the item type: 1 equipment and 2 retinue, both with clipIconObj shown;
		// 3 and 4 a gem atlas picked by the config's atlas name; 5 the item atlas. Any other type
		// keeps the previous atlas.
		if (result.type == 1)
		{
			smeltItemIcon.atlas     = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
			clipIconObj.SetActive(true);
		}
		else if (result.type == 2)
		{
			smeltItemIcon.atlas     = UIMain.Instance.theAtlasManager.retinueIconAtlas;
			clipIconObj.SetActive(true);
		}
		else if (result.type == 3 || result.type == 4)
		{
			if (config.atlas == "GemAtlas2")
			{
				smeltItemIcon.atlas     = UIMain.Instance.theAtlasManager.gemAtlas2;
			}
			else
			{
				smeltItemIcon.atlas     = UIMain.Instance.theAtlasManager.gemAtlas;
			}
		}
		else if (result.type == 5)
		{
			smeltItemIcon.atlas     = UIMain.Instance.theAtlasManager.itemIconAtlas;
		}
		smeltItemIcon.spriteName=config.icon;

		// The count appears only when a count label is assigned.
		if(smeltItemCountLabel!=null)
		{
			smeltItemCountLabel.gameObject.SetActive(true);
			smeltItemCountLabel.text=result.Num.ToString();	
		}
		smeltItemIcon.gameObject.SetActive(true);
		smeltPlusIconObj.SetActive(false);
		
		smeltItemRarityBack.gameObject.SetActive(true);
		// The background sprite name is built from the rarity name.
		smeltItemRarityBack.spriteName ="ItemBack_"+HelperTools.GetRarityName(config.rarity);
		// Rarity 9 and up also shows the shinning background.
		shinningBack.SetActive((config.rarity>=9));		
	}

	public void  ResetStatus()
	{
		smeltItemRarityBack.gameObject.SetActive(false);
		shinningBack.SetActive(false);
		smeltItemIcon.gameObject.SetActive(false);
		smeltItemCountLabel.gameObject.SetActive(false);
		clipIconObj.gameObject.SetActive(false);
		smeltPlusIconObj.SetActive(true);
		// Stop and then Play restarts the animation from the start.
		smeltPlusIconObj.GetComponent<Animation>().Stop();
		smeltPlusIconObj.GetComponent<Animation>().Play();
	}
}
