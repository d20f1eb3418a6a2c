/*
 * One row of a store. ApplyInfo caches the entry, store ID and position, then shows the entry
 * either as a relic (relicPosition above zero) or as a plain item, along with its price, currency
 * icon and sold-out mark. OnBuyButtonClicked checks the sold flag and two local balances before
 * sending the buy request. OnServerConfirmed runs on every row and marks only the matching row as
 * sold. OnClick opens relic details for relic rows.
 */
using UnityEngine;

public class SecretShopItemProp : UICustomProp {
	
	public GeneralItem theGeneralItemOnSale;
	
	public UISprite priceIcon;
	
	public UILabel priceLabel;
	
	public GameObject soldOutMark;
	
	private C_SecretStoreItem secretStoreItemCache;
	
	private int storeIDCache;
	
	private int itemPositionCache;


	public GameObject relicStarNumRangeRoot;
	
	public UILabel relicStarNumRangeLabel;

	public void ApplyInfo(C_SecretStoreItem inputItem, int inputStoreID,int inputItemPosition){
		
		this.secretStoreItemCache = inputItem;
		
		this.storeIDCache = inputStoreID;
		
		this.itemPositionCache = inputItemPosition;
		
		// For a relic row, a display-only relic is built with instance ID -1, no attributes, and
		// level and experience of zero, using the store's type, star and rank.
		if(inputItem.relicPosition >0){
			//装备
			C_Relic theRelic = new C_Relic();
			theRelic.instID = -1;
			theRelic.type = inputItem.relicType;
			theRelic.attributeList = new System.Collections.Generic.List<C_RelicAttribute>();
			theRelic.isLocked = false;
			theRelic.lv =0;
			theRelic.exp =0;
			theRelic.star = inputItem.relicStar;
			theRelic.rank = inputItem.relicRank;
			theRelic.position = inputItem.relicPosition;
			
			theGeneralItemOnSale.ApplyInfo(theRelic);
			// The item's own star mark is hidden. The star-range label below shows the star value
			// instead.
			theGeneralItemOnSale.relicStarMark.gameObject.SetActive(false);
			
			this.priceLabel.text = inputItem.relicPrice.ToString();

			// The range root may be unset on the prefab, so both branches check it for null before
			// use.
			if(relicStarNumRangeRoot!= null){
				relicStarNumRangeRoot.SetActive(true);

				relicStarNumRangeLabel.text = HelperTools.TranslateRelicStarRangeNumToString(inputItem.relicStar);
			}
		}else{
			//道具
			C_Item theItem = new C_Item();
			
			theItem.ItemID = inputItem.relatedItemID;
			
			theItem.Num = inputItem.num;

			theItem.type = inputItem.type;

			theGeneralItemOnSale.ApplyInfo(theItem);
			
			// Item rows are priced from cost; relic rows use relicPrice.
			this.priceLabel.text = inputItem.cost.ToString();

			if(relicStarNumRangeRoot!= null){
				relicStarNumRangeRoot.SetActive(false);
			}
			
		}
		
		// Maps costType 1 to 8 to a sprite name. Any other value leaves the previous sprite
		// unchanged.
		if( inputItem.costType == 1){
			
			this.priceIcon.spriteName = "CrystalIcon";
			
		}else if(inputItem.costType== 2 ){
			
			this.priceIcon.spriteName = "50001";
			
		}else if(inputItem.costType== 3 ){
			
			this.priceIcon.spriteName = "50003";
			
		}else if(inputItem.costType == 4){
			
			this.priceIcon.spriteName = "ArenaTokenIcon";
			
		}else if(inputItem.costType == 5){
			
			this.priceIcon.spriteName = "LadderTokenIcon";
			
		}else if(inputItem.costType == 6){
			
			this.priceIcon.spriteName = "23";
		}else if(inputItem.costType == 7){
			
			this.priceIcon.spriteName = "26";
			
		}else if(inputItem.costType == 8){
			
			this.priceIcon.spriteName = "31";
			
		}
		this.soldOutMark.SetActive(inputItem.isSold);
		
	}
	
	public void OnBuyButtonClicked(){
		
		if(!this.secretStoreItemCache.isSold){

			// Only costType 1 (compared with Diamond) and costType 6 (compared with the count of
			// item 23) are checked locally. Other cost types go straight to the request.
			if(this.secretStoreItemCache.costType ==1 &&
				GameData.Instance.playerInfo.Diamond < this.secretStoreItemCache.cost){
			
				//弹出一个钻石对话框。。
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough((int)this.secretStoreItemCache.cost - GameData.Instance.playerInfo.Diamond);
				return;
			}

			// For costType 6, a shortfall opens the how-to-get view for item 23 instead of sending
			// the request.
			if(this.secretStoreItemCache.costType ==6){

				double soulStoneNum = GameData.Instance.playerInfo.GetItemNum(23);

				if(soulStoneNum< secretStoreItemCache.cost){
				
					C_Item theItem = new C_Item();
					theItem.Num = 1;
					theItem.type = 23;
					theItem.ItemID = 23;


					UIMain.Instance.ShowHowToGetIt(theItem);

					return;
				}



			}
		
			
			GameMain.instance.EnterWaitServerPanel();
			
			NetSender.instance.SendSecretStoreBuyItem(this.storeIDCache,this.secretStoreItemCache.storeItemID);
			
		}else{

			UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]"+ LSCManager.GetLS(LSInfo.该商品已售完)+ "[-]");
			
		}
		
	}
	
	public void OnServerConfirmed( C_SecretStoreBuyItemResponse result){
		
		// The root passes every reply to every row; the matching storeItemID picks out the bought
		// row.
		if(result.storeItemID == this.secretStoreItemCache.storeItemID){
			
			// Marking the cached entry as sold means a later click shows the sold-out message
			// without sending a request.
			this.secretStoreItemCache.isSold = true;
			
			C_Item theItem = new C_Item();
			
			theItem.ItemID = this.secretStoreItemCache.relatedItemID;
			
			theItem.Num = this.secretStoreItemCache.num;
			
			theItem.type = this.secretStoreItemCache.type;

			this.soldOutMark.SetActive(true);
			
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.购买成功));

			// A positive getRelicID is shown as a single item of type 33 with that ID.
			if(result.getRelicID > 0){

				C_Item thePopUpItem = new C_Item();
				thePopUpItem.type = 33;
				thePopUpItem.ItemID = result.getRelicID;
				thePopUpItem.Num = 1;
				
				UIMain.Instance.PopUpGetItemPanel(thePopUpItem);
			}

		}

	}

	public void OnClick(){
		Debug.LogError("OnClick");
		// Only relic rows open a detail pop-up; clicks on item rows do nothing here.
		if(secretStoreItemCache.relicPosition > 0){

			UIMain.Instance.theRelicDetailPopUp.PopUp(this.secretStoreItemCache.relicType, 
				this.secretStoreItemCache.relicStar,
                                                      this.secretStoreItemCache.relicRank,
                                                      this.secretStoreItemCache.relicPosition);
		}
	}

	
}
