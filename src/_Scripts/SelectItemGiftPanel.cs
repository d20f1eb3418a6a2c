/*
 * Pop-up for a gift that lets the player pick one item. ApplyInfo parses the item config's
 * semicolon-separated content string into items, fills the choice list and shows how many there
 * are. Confirm sends an item-use request carrying the selected choice's 1-based index.
 */
using UnityEngine;

public class SelectItemGiftPanel : UIBasePopUpPanel {
	
	public UILabel giftNameLabel;
	
	public UILabel giftContentLabel;
	
	public SelectItemGiftContentPropRoot thePropRoot;
	
	public GameObject confirmBtn;
	
	public GameObject confirmBtnGray;
	
	private C_Item itemCache;
	
	public void ApplyInfo(C_Item inputItem){
		
		this.itemCache = inputItem;
		
		this.gameObject.SetActive(true);
		
		this.PlayPopUpAnimation();

		ItemConfigManager.ItemConfig theItemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);

		giftNameLabel.text = theItemConfig.name;

		Debug.LogWarning("config.giftContentString = " + theItemConfig.giftContentString);

		System.Collections.Generic.List<C_Item> theItemList = GetContentCItemList(theItemConfig.giftContentString);

		this.giftContentLabel.text = string.Format(LSCManager.GetLS(LSInfo.请选择以下_个道具中的一个), theItemList.Count );

		thePropRoot.ApplyInfo(theItemList);
	}
	
	public void ShowNormalBtn(){
		
		this.confirmBtn.SetActive(true);
		
		this.confirmBtnGray.SetActive(false);
		
	}
	
	public void ShowGrayBtn(){
		
		this.confirmBtn.SetActive(false);
		
		this.confirmBtnGray.SetActive(true);
		
	}
	
	private System.Collections.Generic.List<C_Item> GetContentCItemList(string inputString){
		var returnValue = new System.Collections.Generic.List<C_Item>();
		// Each ';'-separated block becomes one item through C_Item's string constructor, so
		// "a;b;c" yields three items.
		var blks = inputString.Split(';');
		foreach (var blk in blks) {
			var newItem = new C_Item(blk);
			returnValue.Add(newItem);
		}
		return returnValue;
	}

	public void OnCloseBtnClicked(){
		
		this.PlayCloseAnimation();

	}
	
	public void OnConfirmBtnClicked(){
		
		var invIndex = thePropRoot.selectingProp.index;
		// Uses one of the cached gift item with the chosen index. This method does not close the
		// panel.
		NetSender.instance.SEND_ITEM_USE(itemCache.ItemID, 1, invIndex);

	}

	public override void OnCloseAnimationFinished(){
		this.gameObject.SetActive(false);
	}
}
