/*
 * Shows one retinue's portrait, rarity frame, name, stars, level and full-bonus attribute text;
 * the raise panel uses two of these for before and after. When rarityColorID is above 8, a shine
 * effect is created once above the rarity background and reused; otherwise an existing one is
 * hidden.
 */
using UnityEngine;

public class RetinueRaisePanelRetinueDetail : MonoBehaviour
{

	public UISprite retinueIcon;
	public UISprite retinueBackRaritySprite;
	public UILabel retinueNameLabel;
	public EntourageStarRoot theStarRoot;
	public UILabel retinueLevelLabel;
	public UILabel retinueAttributeLabel;
	
	/// <summary>
	/// Created on first need per instance, then only toggled.
	/// </summary>
	private GameObject shinningEffect;
	
	public void ApplyInfo(C_Retinue targetRetinue)
	{
			RetinueConfigManger.RetinueConfig currentConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
			
			RetinueConfigManger.RetinueRankConfig retinueRankConfigCache = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
			
			retinueBackRaritySprite.spriteName = "ItemBack_"+ HelperTools.GetRarityName(retinueRankConfigCache.rarityColorID);
			
			retinueIcon.spriteName = currentConfig.portrait;
			retinueNameLabel.text = 
				HelperTools.AssembleRetinueName(targetRetinue.rank, currentConfig.prefix + currentConfig.name, targetRetinue.awakeLevel);
			theStarRoot.SetStarNum(targetRetinue.raise);
			retinueLevelLabel.text = targetRetinue.LV.ToString();
			// Stats are computed from the passed retinue, so the raise-plus-one copy shows
			// next-star attributes.
			BonusBattleInfo brutalInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false) ;
			retinueAttributeLabel.text = brutalInfo.GetChineseString();
		
			//add shining effect here!
				if(RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8)
				{
						// A rarity of 9 or more gets the shine; 8 and below hide it.
						if(shinningEffect == null)
						{
								// Placed at the background's local position, scaled to its size
								// and drawn one depth above it.
								shinningEffect = UnityEngine.Object.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO) as GameObject;
								
								shinningEffect.transform.parent = retinueBackRaritySprite.transform.parent;
								
								shinningEffect.transform.localPosition = retinueBackRaritySprite.transform.localPosition;
								
								shinningEffect.transform.localScale = Vector3.one;
								
								UISprite effectSprite = shinningEffect.GetComponent<UISprite>();
								UISprite bgSprite = retinueBackRaritySprite.GetComponent<UISprite>();
								
								effectSprite.depth = bgSprite.depth + 1;
								effectSprite.width = bgSprite.width;
								effectSprite.height = bgSprite.height;
						}
						else
						{
								shinningEffect.SetActive(true);
						}
						HelperTools.SetShinningEffectColor(shinningEffect, RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID);
				}
				else
				{
						if(shinningEffect != null)
						{
								shinningEffect.SetActive(false);
						}
				}
	}
}
