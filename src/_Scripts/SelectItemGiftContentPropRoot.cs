/*
 * Builds one prop per gift choice and keeps a single selection, switching the parent panel's
 * confirm button between gray and normal.
 */
using UnityEngine;

public class SelectItemGiftContentPropRoot : UICustomPropRoot {
	
	public SelectItemGiftPanel theParentPanel;
	
	public SelectItemGiftContentProp selectingProp;
	
	public void ApplyInfo(System.Collections.Generic.List<C_Item> inputItemList){
		
		this.CreateProp(inputItemList.Count);
		
		for(int i = 0; i<inputItemList.Count;i++){
			
			this.customPropList[i].GetComponent<SelectItemGiftContentProp>().ApplyInfo(inputItemList[i]);

			// Indices are 1-based, and the panel sends this index with the use request.
			this.customPropList[i].GetComponent<SelectItemGiftContentProp>().index = i+1;
			
		}
		
		// Clearing the selection on every fill keeps confirm gray until a choice is clicked.
		this.selectingProp = null;
		
		this.theParentPanel.ShowGrayBtn();
		
	}
	
	public void OnSinglePropClicked(SelectItemGiftContentProp targetProp){
		
		for (int i =0;i <this.customPropList.Count;i++ ){
			
			this.customPropList[i].GetComponent<SelectItemGiftContentProp>().selectMark.SetActive(false);
			
		}
		
		targetProp.selectMark.SetActive(true);
		
		this.selectingProp = targetProp;
		
		this.theParentPanel.ShowNormalBtn();
		
	}
	
}
