/*
 * Drives the secret-place screen. ApplyInfo reads the current floor, highest floor and challenge
 * counters from GameData, looks up that floor's config, and fills the labels, the reward item, the
 * enemy model and the auto-up state. The challenge, reset and auto-up buttons each show the wait
 * panel and send a request through NetSender, and the PopUpReward overloads display what comes
 * back. When challenge times run out, the buy-times prompt registers the original button handler
 * with UIMain, so the same check runs again once the purchase reply arrives. ApplyInfo sets
 * gemTipsClick and OnTipsClick reads it.
 */
using UnityEngine;

public class SecretPlacePanel : MonoBehaviour {
	
	public UILabel recentFloorNumLabel;
	public UILabel restTimesLabel;
	public UILabel topFloorLabel;
	public UILabel gemEssenceNumLabel;
	public UISprite gemIconSprite;
	public GameObject gemAppearInfo;
	public GeneralItem gemEssenceItem;
	/// <summary>
	/// Set in ApplyInfo, and true only on floors whose ID is a multiple of five. OnTipsClick opens
	/// the gem tips panel only while it is true.
	/// </summary>
	private bool gemTipsClick;
	public SecretPlaceGemTips gemTipsPanel;
	public UIAtlas secretPlaceAtlas;
	public UILabel enemyNameLabel;
	public UILabel enemyLevelLabel;
	public SecretPlacePopUpPanel thePopUpPanel;
	public SecretPlaceAutoUpPanel theAutoUpPanel;
	
	public void ApplyInfo (){
		
		// Elsewhere in this class floor 0 means no run is in progress. Clamping to 1 makes the
		// config lookup and the floor label use floor 1 in that case, so a currentFloor of 0
		// displays floor 1.
		int currentFloor = Mathf.Max(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor,1);
		
		SecretPlaceInfoConfigManager.SecretPlaceInfoConfig theSecretPlaceInfoConfig = SecretPlaceInfoConfigManager.GetSecretPlaceInfo(currentFloor);
		
		this.topFloorLabel.text = GameData.Instance.playerInfo.secretPlaceInfo.highestFloor.ToString();
		
		this.recentFloorNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_层),currentFloor.ToString());
		
		int battleTime = GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes;
		int totalTime = GameData.Instance.playerInfo.secretPlaceChallengeInfo.totalTimes;
		
		// Shows remaining over total. For example, 2 battles used out of 5 gives "3/5".
		this.restTimesLabel.text = (totalTime-battleTime).ToString() + "/" + totalTime.ToString();
		
		Debug.LogWarning("battleTime = " + battleTime.ToString() + " totalTime = " + totalTime.ToString());
		
		// Closed on every refresh so a tips panel opened for an earlier floor does not stay on
		// screen.
		this.gemTipsPanel.Close();
		// Every fifth floor (5, 10, 15 and so on) shows a fixed gem icon from the secret-place
		// atlas instead of an energy item. Clicks on those floors go to the gem tips panel rather
		// than the item's own click handling.
		if( theSecretPlaceInfoConfig.floorID %5 == 0){

			this.gemIconSprite.atlas = secretPlaceAtlas;

			this.gemEssenceItem.skipOnClick = true;

			this.gemTipsClick = true;

			this.gemIconSprite.spriteName = "GemIcon";
			
		}else{
			
			// Other floors show an item built from the config's energy amount. skipOnClick false
			// keeps the item's own click behaviour.
			C_Item theItem = new C_Item();
			theItem.type = 5;
			theItem.Num = theSecretPlaceInfoConfig.energy;
			theItem.ItemID = 13;

			this.gemEssenceItem.skipOnClick = false;
		
			this.gemTipsClick = false;
	
			this.gemEssenceItem.ApplyInfo(theItem);
			
		}
		
		// Appends recentAgeRate2 as a green percentage using colour markup. For example, a rate of
		// 0.5 shows "+50%" after the energy amount.
		this.gemEssenceNumLabel.text = HelperTools.TranslateDoubleToGString(theSecretPlaceInfoConfig.energy) 
			+ string.Format("[00ff00]+{0}%[-]",GameData.Instance.recentAgeRate2*100);
		
		Debug.LogWarning("config.availableGem = " + theSecretPlaceInfoConfig.availableGem);

		// The gem-appear hint is hidden only when availableGem is exactly the string "0".
		this.gemAppearInfo.SetActive(theSecretPlaceInfoConfig.availableGem!="0");
		
		LoadingManager.Instance.ShiftSkyBoxToCaveVersion();
		
		
		// A positive enemyID selects a monster config; otherwise the floor's bossID is looked up
		// as a boss. Either way, the name label and the model created at the model camera come
		// from that config.
		if(theSecretPlaceInfoConfig.enemyID>0){
			
			MonsterConfigManager.MonsterConfig theMonsterConfig = MonsterConfigManager.GetMonsterConfig(theSecretPlaceInfoConfig.enemyID);
			
			this.enemyNameLabel.text = theMonsterConfig.name;
			
			LoadingManager.Instance.CreateModelAtModelCamera(theMonsterConfig.relatedPrefabName,0);
			
		}else{
			
			BossConfigManager.BossConfig theBossConfig = BossConfigManager.GetBossConfig(theSecretPlaceInfoConfig.bossID);
			
			this.enemyNameLabel.text = theBossConfig.name;
			
			LoadingManager.Instance.CreateModelAtModelCamera(theBossConfig.relatedPrefab,0);
			
		}
		
		this.enemyLevelLabel.text ="[ffd995]LV [-]"+ theSecretPlaceInfoConfig.enemyLevel.ToString();
	
		// Both pop-up panels are closed first so each refresh starts clean. The auto-up panel is
		// reopened just below if a run is still active.
		thePopUpPanel.Close();
		
		this.theAutoUpPanel.Close();


		
		// An autoUpEndTime above zero marks a running auto-up. The end time is passed unchanged to
		// the auto-up panel, so reopening this screen restores it.
		if( GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime >0){
			
			EnterAutoUp( GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime);
			
		}
		
	}
	public void OnReturnBtnClicked(){
		UIMain.Instance.ReturnToLastUIState();
	}
	/// <summary>
	/// Only sends the request; the result reaches the screen through the PopUpReward overloads or
	/// EnterAutoUp.
	/// </summary>
	public void OnAutoChallengeBtnClciked(){

		GameMain.instance.EnterWaitServerPanel();
		
		NetSender.instance.SendBeginSecretPlaceAutoUp();

	}
	
	public void OnResetBtnClicked(){


		// Reset needs a floor in progress. If challenge times remain, it sends the reset for the
		// current floor. Otherwise it offers to buy more times, asks for a higher VIP level, or
		// says nothing is left, in that order of preference.
		if(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor != 0){

			//检查一次挑战次数。
			if(GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes <
				GameData.Instance.playerInfo.secretPlaceChallengeInfo.totalTimes){
				
				GameMain.instance.EnterWaitServerPanel();
				
				NetSender.instance.SendResetSecretPlace(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
			
			}else{
				
				RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
	
				int maxBuyTimes = vipConfig.buySecretPlaceTimes;
				
				// A value above zero means some VIP level allows more buys than maxBuyTimes. It is
				// consulted only after buyTimes has reached maxBuyTimes.
				int nextLevelVIPLevel = RechargeConfigManager.GetHigherBuySecretPlaceTimsVIPConfigLevel(maxBuyTimes);
	
				if(GameData.Instance.playerInfo.secretPlaceChallengeInfo.buyTimes < maxBuyTimes){
	
					// The quoted price is for the next purchase, looked up by buyTimes + 1. For
					// example, after 2 buys it uses the third purchase's consume config.
					RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.secretPlaceChallengeInfo.buyTimes+1);
					
					// Registering this handler lets the buy-times reply re-run the reset check
					// with the updated counters.
					UIMain.Instance.RegisterBuyTimesServerResponse(OnResetBtnClicked);
					UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.剩余次数不足),
						string.Format(LSCManager.GetLS(LSInfo.您今日的秘境重置次数已用完_是否需要花费_钻石重置秘境),consumeConfig.secretPlaceConsume),
                                                        BuySecretPlaceTimes, null);
					
				}else if( nextLevelVIPLevel >0){
					
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(nextLevelVIPLevel);
					
				}else{
					
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日秘境挑战次数已满),LSCManager.GetLS(LSInfo.明天再来));
					
				}
				
			}


			
		}else{
			
			//当前没有挑战中的秘境，弹出一个提示面板。说明没可以重置的秘境。。
			
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.别闹),LSCManager.GetLS(LSInfo.当前尚未开始秘境));
			
		}
		
	}
	
	public void OnChallengeBtnClicked(){

		//检查一次挑战次数。
		Debug.LogWarning("GameData.Instance.playerInfo.secretPlaceInfo.currentFloor = "+GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);		
		// With a floor in progress, the challenge continues that floor without checking the
		// counters. Only when currentFloor is 0 are battleTimes compared with totalTimes.
		if(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor != 0){
			
			GameMain.instance.EnterWaitServerPanel();
			
			NetSender.instance.SendBeginSecretPlace(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
			
			
		}else{

			if(GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes <
				GameData.Instance.playerInfo.secretPlaceChallengeInfo.totalTimes){
				
				GameMain.instance.EnterWaitServerPanel();
				
				// currentFloor is 0 in this branch, so the begin request is sent with floor 0.
				NetSender.instance.SendBeginSecretPlace(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);

			}else{
				
				//弹出一个面板，要求用户购买挑战次数。
				
				RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.secretPlaceChallengeInfo.buyTimes+1);
				
				// Registering this handler lets the buy-times reply re-run the challenge check
				// with the updated counters.
				UIMain.Instance.RegisterBuyTimesServerResponse(OnChallengeBtnClicked);
				
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.秘境剩余次数不足), 
					string.Format(LSCManager.GetLS(LSInfo.花费_钻石购买次数),consumeConfig.secretPlaceConsume),
                                                BuySecretPlaceTimes, null);

			}

		}

	
		
	}
	
	private void BuySecretPlaceTimes(){
		
		GameMain.instance.EnterWaitServerPanel();
		
		// Both the challenge prompt and the reset prompt send this same request with argument 3.
		NetSender.instance.SendBuyTimes(3);
		
	}
	
	//奖励显示逻辑函数。
	
	public void PopUpReward(C_BeginAutoUpResponse response){

		// A null response shows nothing.
		if(response != null){
			
			C_Item theEnery = new C_Item();
			theEnery.ItemID = 13;
			theEnery.type = 13;
			theEnery.Num = response.energy;

			
			
			System.Collections.Generic.List<C_Item> theList = new System.Collections.Generic.List<C_Item>();
			
			theList.Sort(SortByID);
			
			// Energy goes first in the list, followed by the response items in the order they
			// arrived.
			theList.Add(theEnery);
			
			theList.AddRange(response.itemList);
			
			UIMain.Instance.PopUpGetItemPanel(theList);
			
		}
		
	}
	
	/// <summary>
	/// Comparer for descending ItemID. For example, IDs 3 and 7 order as 7 then 3.
	/// </summary>
	public static int SortByID(C_Item a,C_Item b){
		return -a.ItemID.CompareTo(b.ItemID);
	}
	
	public void PopUpReward(C_EndAutoUpResponse response){
		
		// Hides the auto-up panel before showing the rewards. Here the server items come first and
		// the energy entry last.
		this.theAutoUpPanel.gameObject.SetActive(false);
		
		//将response 组装成一个C_Item
		C_Item theEnery = new C_Item();
		theEnery.ItemID = 13;
		theEnery.type = 5;
		theEnery.Num = response.energy;
		
		System.Collections.Generic.List<C_Item> theList = new System.Collections.Generic.List<C_Item>();
		
		theList.AddRange(response.itemList);
		
		theList.Add(theEnery);

		UIMain.Instance.PopUpGetItemPanel( theList);
		
	}
	

	public void OnTipsClick(){
		
		// Reacts only on gem floors, based on the flag ApplyInfo set.
		if(gemTipsClick){
			gemTipsPanel.Show();	
		}
		
	}

	/// <summary>
	/// Also called from ApplyInfo when an auto-up run is already active.
	/// </summary>
	public void EnterAutoUp(long inputAutoUpEndTime){
		theAutoUpPanel.PopUp(inputAutoUpEndTime);
	}
	
	
}
