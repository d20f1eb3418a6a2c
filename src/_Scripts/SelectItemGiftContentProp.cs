/*
 * One choice in a select-gift list. It shows an item with its mark cleared and forwards clicks to
 * the owning root.
 */
using UnityEngine;

public class SelectItemGiftContentProp : UICustomProp {
	
	public int index;
	
	public GeneralItem theGenralItem;
	
	public GameObject selectMark;
	
	public void ApplyInfo(C_Item inputItem){
		
		theGenralItem.ApplyInfo(inputItem);
		
		this.selectMark.SetActive(false);

	}
	
	public void OnSelectBtnClicked(){
		
		thePropRoot.GetComponent<SelectItemGiftContentPropRoot>().OnSinglePropClicked(this);
		
	}
	
}
