/*
 * Lays out store rows from a refresh reply and passes each buy confirmation to every row.
 */
using UnityEngine;

public class SecretShopItemRoot : UICustomPropRoot {
	
	
	public void ApplyInfo(C_SecretStoreRefreshResponse result){
		
		// Caps the list at six rows, so eight entries show the first six. Each row receives the
		// store ID and its 1-based position.
		this.CreateProp( Mathf.Min(result.secretStoreItemList.Count,6));
		
		for( int i=0;i< this.customPropList.Count;i++){
			
			this.customPropList[i].GetComponent<SecretShopItemProp>().ApplyInfo(result.secretStoreItemList[i], result.storeID,i+1);
			
		}

	}
	
	public void OnServerConfirmed(C_SecretStoreBuyItemResponse result){
		
		for(int i=0;i< this.customPropList.Count;i++){
			
			this.customPropList[i].GetComponent<SecretShopItemProp>().OnServerConfirmed(result);
			
		}
		
	}
	
}
