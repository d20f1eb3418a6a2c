/*
 * One slot in a draw-result view. Either overload shows the item, and reward types 6 and 7 turn on
 * the effect, turn off the item's own click and make OnClick forward the item to the owning root.
 * Each overload stores one root and clears the other, so a click only reaches the root that last
 * filled the slot.
 */
using UnityEngine;

public class ShopRewardItem : MonoBehaviour {
	public GeneralItem theGeneralItem;
	public GameObject  theEffect;
	public bool isEntireRetinueOrEquipment = false;

	public C_DrawCardReward drawCardRewardCache;
	public C_Item itemCache;
	
	private ShopRewardRoot theShopRewardRootCache;
	private TimeLimitAwesomeHeroDrawCardRewardRoot theActivityDrawCardRootCache;

	public void ApplyInfo(C_DrawCardReward inputDrawCardReward,ShopRewardRoot inputShopRewardRoot){
		
		// The shop path shows the crack version of the reward, not the reward itself.
		theGeneralItem.ApplyInfo(inputDrawCardReward.GetCItemCrackVersion());
		
		bool hasEffect = inputDrawCardReward.type == 6 ||inputDrawCardReward.type == 7;
		theEffect.SetActive(hasEffect);
		theGeneralItem.skipOnClick = hasEffect;
		isEntireRetinueOrEquipment = hasEffect;

		drawCardRewardCache = inputDrawCardReward;

		theShopRewardRootCache = inputShopRewardRoot;
		theActivityDrawCardRootCache = null;
	}

	public void ApplyInfo(C_Item inputItem,TimeLimitAwesomeHeroDrawCardRewardRoot inputDrawCardRewardRoot){
	
		theGeneralItem.ApplyInfo(inputItem);

		bool hasEffect = inputItem.type == 6 || inputItem.type == 7;
		theEffect.SetActive(hasEffect);
		theGeneralItem.skipOnClick = hasEffect;
		isEntireRetinueOrEquipment = hasEffect;
		
		itemCache = inputItem;
		
		theShopRewardRootCache = null;
		theActivityDrawCardRootCache = inputDrawCardRewardRoot;
	}

	/// <summary>
	/// Types other than 6 and 7 do nothing here.
	/// </summary>
	public void OnClick(){
		if(isEntireRetinueOrEquipment){
		
			if(theShopRewardRootCache != null)
				theShopRewardRootCache.OnEntireCardRewardItemClicked(drawCardRewardCache);

			if(theActivityDrawCardRootCache != null)
				theActivityDrawCardRootCache.OnEntireCardRewardItemClicked(itemCache);
		}
	}
}
