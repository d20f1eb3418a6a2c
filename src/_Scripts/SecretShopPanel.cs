/*
 * Drives the multi-tab store screen. ApplyInfo takes a refresh reply, fills the rows, alert marks
 * and currency labels, and selects the tab matching the reply's storeID. Tab buttons set
 * RecentShopType and request that store. The three refresh buttons request the current store with
 * different mode arguments after checking diamonds, VIP level or the cached refresh-stone count.
 * The RecentShopType setter keeps tab highlights, info roots and button layout in step with the
 * type, and clears that store's alert flag in GameData.
 */
using UnityEngine;

public class SecretShopPanel : MonoBehaviour {
	
	public SecretShopItemRoot theSecretShopItemRoot;
	
	public UILabel soulStone23NumLabel;

	public UILabel theArenaTokenNumLabel;
	
	public UILabel damageToeknNumLabel;

	public UILabel deathCoin26NumLabel;
	
	public UILabel refreshStone200003NumLabel;

	public UILabel anotherRefreshStoneLabel;

	/// <summary>
	/// Count of item 22, read in ApplyInfo and after each buy confirmation. OnRefreshBtnClicked
	/// sends a request only when it is above zero.
	/// </summary>
	private double refreshStoneNumCache;

	public GameObject deathCoinBtn;
	
	public GameObject activatedTabBtn_SecretShop;
	
	public GameObject activatedTabBtn_Arena;
	
	public GameObject activatedTabBtn_DamageLadder;

	public GameObject activatedTabBtn_DeathCoin;
	
	public SingleAlertMark singleAlertMakr_SecretShop;

	public SingleAlertMark singleAlertMakr_Arena;

	public SingleAlertMark singleAlertMakr_DamageLadder;

	public SingleAlertMark singleAlertMakr_DeathCoin;
	
	public GameObject secretShopInfoRoot;
	
	public GameObject arenaShopInfoRoot;
	
	public GameObject ladderShopInfoRoot;
	
	public GameObject deathCoinInfoRoot;

	public GameObject anotherSecretShopInfoRoot;
	
	public GameObject anotherArenaShopInfoRoot;

	public GameObject anotherLadderShopInfoRoot;

	public GameObject anotherDeathCoinInfoRoot;
	
	public GameObject descriptionRoot;
	
	public GameObject threeBtnTypeRoot;

	public GameObject oneBtnTypeRoot;

	
	/// <summary>
	/// The values match the store IDs used in requests and replies, so a reply's storeID casts
	/// directly to this enum.
	/// </summary>
	public enum SecretShopType{
		SecretShop = 2,
		ArenaShop = 1,
		DamageLadderShop = 3,
		DeathCoin =4,

	}
	
	private SecretShopType _recentShopType;
	
	public void ApplyInfo(C_SecretStoreRefreshResponse inputResponse){

		// The death-coin tab button appears only when death mode is available.
		this.deathCoinBtn.SetActive(FunctionVersionManager.Instance.DeathModeAvailable());
		
		this.theSecretShopItemRoot.ApplyInfo(inputResponse);
		
		this.singleAlertMakr_SecretShop.ApplyInfo(GameData.Instance.refreshSecretAlert);

		this.singleAlertMakr_Arena.ApplyInfo(GameData.Instance.refreshArenaAlert);

		this.singleAlertMakr_DamageLadder.ApplyInfo(GameData.Instance.refreshDamageAlert);

		// The death-coin alert also requires function 58 to be unlocked, the same check the tab
		// button uses.
		this.singleAlertMakr_DeathCoin.ApplyInfo(GameData.Instance.refreshDeathCoinAlert && 
			GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(58));
		
		this.soulStone23NumLabel.text = GameData.Instance.playerInfo.GetItemNum(23).ToString();

		this.theArenaTokenNumLabel.text = GameData.Instance.playerInfo.arenaToken.ToString();

		this.damageToeknNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();

		this.deathCoin26NumLabel.text = GameData.Instance.playerInfo.GetItemNum(26).ToString();
		
		this.refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);

		this.refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();

		// Both refresh-stone labels turn red when the count is zero.
		this.refreshStone200003NumLabel.color = (refreshStoneNumCache>0)? Color.white: Color.red;

		this.anotherRefreshStoneLabel.text = refreshStoneNumCache.ToString();

		this.anotherRefreshStoneLabel.color = (refreshStoneNumCache>0)? Color.white: Color.red;
		
		// Set last so the layout and alert clearing follow the store the server returned.
		this.RecentShopType = (SecretShopType)inputResponse.storeID;
		
	}
	
	public void OnGoldRefreshBtnClicked(){
		
		// Checks for at least 20 diamonds before sending refresh mode 2. A shortfall shows the
		// missing amount: 15 diamonds asks for 5.
		if( GameData.Instance.playerInfo.Diamond >=  20){
			
			GameMain.instance.EnterWaitServerPanel();
			
			NetSender.instance.SendSecretStoreRefresh((int)this.RecentShopType,false,2);
			
		}else{
			
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 -GameData.Instance.playerInfo.Diamond);
			
		}
		
	}
	
	public void OnAwesomeRefreshBtnClicked(){
		
		// Mode 3 requires VIP level 1 and 40 diamonds. Below VIP 1 it asks for VIP 1 without
		// checking diamonds.
		if(GameData.Instance.playerInfo.vipLevel >= 1){
			
			if( GameData.Instance.playerInfo.Diamond >=  40){
				
				GameMain.instance.EnterWaitServerPanel();
				
				NetSender.instance.SendSecretStoreRefresh((int)this.RecentShopType,false,3);
				
			}else{
				
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(40-GameData.Instance.playerInfo.Diamond);
				
			}
			
			
		}else{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(1);
		}
		
	}

	public void OnRefreshBtnClicked(){
		
		// With no refresh stones, only an error is logged and no prompt appears.
		if(this.refreshStoneNumCache >0){

			OnRefreshBtnImpl();

		}else{

			Debug.LogError("refreshStoneNumCache = "+this.refreshStoneNumCache);

		}

		
	}

	private void OnRefreshBtnImpl(){
		GameMain.instance.EnterWaitServerPanel();
		
		NetSender.instance.SendSecretStoreRefresh((int)this.RecentShopType,false,1);
	}
	
	/// <summary>
	/// Re-reads every currency label after a purchase, since the cost may have come from any of
	/// them. The rows update themselves through the root.
	/// </summary>
	public void OnServerConfirmed(C_SecretStoreBuyItemResponse result){
		
		this.theSecretShopItemRoot.OnServerConfirmed(result);
		
		this.soulStone23NumLabel.text =GameData.Instance.playerInfo.GetItemNum(23).ToString();

		this.theArenaTokenNumLabel.text = GameData.Instance.playerInfo.arenaToken.ToString();

		this.damageToeknNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();

		this.deathCoin26NumLabel.text = GameData.Instance.playerInfo.GetItemNum(26).ToString();
		
		this.refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);
		

		this.refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();
		
		this.refreshStone200003NumLabel.color = (refreshStoneNumCache>0)? Color.white: Color.red;

		this.anotherRefreshStoneLabel.text = refreshStoneNumCache.ToString();
		
		this.anotherRefreshStoneLabel.color = (refreshStoneNumCache>0)? Color.white: Color.red;

	}
	
	public void OnReturnBtnClicked(){
		
		UIMain.Instance.ReturnToLastUIState();
		
	}
	
	public void OnDescriptionBtnClicked(){
		
		descriptionRoot.SetActive(true);
		
	}
	
	public void OnDescriptionCloseBtnClicked(){
		
		descriptionRoot.SetActive(false);
		
	}
	
	public void OnTabBtnSecretShopClicked(){
		
		// Tab clicks set the type before the reply arrives and send mode 1 with the second
		// argument true. Unlike the refresh buttons, they show no wait panel.
		RecentShopType = SecretShopType.SecretShop;
		
		NetSender.instance.SendSecretStoreRefresh((int)SecretShopType.SecretShop,true,1);
		
	}
	
	public void OnTabBtnArenaClicked(){
		
		RecentShopType = SecretShopType.ArenaShop;
		
		NetSender.instance.SendSecretStoreRefresh((int)SecretShopType.ArenaShop,true,1);
		
	}
	
	public void OnTabBtnDamageLadderClicked(){
		
		RecentShopType = SecretShopType.DamageLadderShop;
		
		NetSender.instance.SendSecretStoreRefresh((int)SecretShopType.DamageLadderShop,true,1);
		
	}

	public void OnTabBtnDeathCoinClicked(){

		// The death-coin tab does nothing until function 58 is unlocked.
		if(HelperTools.CheckFunctionUnlocked(58)){
			RecentShopType = SecretShopType.DeathCoin;
			
			NetSender.instance.SendSecretStoreRefresh((int)SecretShopType.DeathCoin,true,1);

		}
		
	}
	
	
	
	public SecretShopType RecentShopType{
		
		get{
			return this._recentShopType;
		}
		set{
			_recentShopType = value;
			
			activatedTabBtn_SecretShop.SetActive(_recentShopType == SecretShopType.SecretShop);
			
			activatedTabBtn_Arena.SetActive(_recentShopType == SecretShopType.ArenaShop);
			
			activatedTabBtn_DamageLadder.SetActive(_recentShopType == SecretShopType.DamageLadderShop);

			activatedTabBtn_DeathCoin.SetActive(_recentShopType == SecretShopType.DeathCoin);
			
			// The first set of info roots is always hidden; only the another* roots follow the
			// tab.
			secretShopInfoRoot.SetActive(false);
			
			arenaShopInfoRoot.SetActive(false);
			
			ladderShopInfoRoot.SetActive(false);
			
			deathCoinInfoRoot.SetActive(false);
			
			// The death-coin store uses the single-button layout, and every other store uses the
			// three-button one.
			threeBtnTypeRoot.SetActive(_recentShopType != SecretShopType.DeathCoin);

			oneBtnTypeRoot.SetActive(_recentShopType == SecretShopType.DeathCoin);
			
			anotherSecretShopInfoRoot.SetActive(_recentShopType == SecretShopType.SecretShop);
			
			anotherArenaShopInfoRoot.SetActive(_recentShopType == SecretShopType.ArenaShop);
			
			anotherLadderShopInfoRoot.SetActive(_recentShopType == SecretShopType.DamageLadderShop);
			
			anotherDeathCoinInfoRoot.SetActive(_recentShopType == SecretShopType.DeathCoin);

			// Opening a store clears its refresh alert flag in GameData.
			if(_recentShopType == SecretShopType.SecretShop)
				GameData.Instance.refreshSecretAlert = false;
			
			if(_recentShopType == SecretShopType.ArenaShop)
				GameData.Instance.refreshArenaAlert = false;
			
			if(_recentShopType == SecretShopType.DamageLadderShop)
				GameData.Instance.refreshDamageAlert = false;
			
			if(_recentShopType == SecretShopType.DeathCoin)
				GameData.Instance.refreshDeathCoinAlert = false;
			
		}
		
	}
	
}
