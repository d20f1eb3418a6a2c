/*
 * Reward pop-up with a fixed number of item slots, an energy count and a title. The two
 * PopUpReward overloads differ only in the response type and the title key.
 */
using UnityEngine;

public class SecretPlacePopUpPanel : MonoBehaviour {
	public UILabel titleLabel;
	public UILabel gemEssenceNumLabel;
	public GeneralItem[] generalItems;
	
	/// <summary>
	/// Private, so the panel is opened only through the PopUpReward overloads. ApplyInfo fills the
	/// slots without opening it.
	/// </summary>
	private void PopUp(){
		this.gameObject.SetActive(true);
	}
	
	public void Close(){
		this.gameObject.SetActive(false);
	}
	
	public  void ApplyInfo(System.Collections.Generic.List<C_RewardItem> itemList){
		
		// Fills one slot per list entry and hides the rest. Entries beyond the slot count are
		// dropped: 5 slots and 7 items show the first 5.
		for(int i =0;i<this.generalItems.Length;i++){
			if( i < itemList.Count){
				this.generalItems[i].ApplyInfo( itemList[i]);	
			}else{
				this.generalItems[i].Hide();
			}
			
		}
		
		
	}
	
	
	public void PopUpReward(C_EndSecretPlaceResponse response){
		
		this.PopUp();
		
		for(int i=0;i<this.generalItems.Length;i++){
			if( i < response.itemList.Count){
				this.generalItems[i].ApplyInfo( response.itemList[i]);	
			}else{
				this.generalItems[i].Hide();
			}
			
		}
		
		this.gemEssenceNumLabel.text = response.energy.ToString();
		
		this.titleLabel.text = LSCManager.GetLS(LSInfo.秘境探索奖励);
		
	}
	
	public void PopUpReward(C_EndAutoUpResponse response){
		
		this.PopUp();
		
		for(int i=0;i<this.generalItems.Length;i++){
			if( i < response.itemList.Count){
				this.generalItems[i].ApplyInfo( response.itemList[i]);	
			}else{
				this.generalItems[i].Hide();
			}
			
		}
		
		this.gemEssenceNumLabel.text = response.energy.ToString();
		
		this.titleLabel.text = LSCManager.GetLS(LSInfo.自动探索奖励);
		
	}
	
	public void OnCloseBtnClicked(){
		this.Close();
	}

}
