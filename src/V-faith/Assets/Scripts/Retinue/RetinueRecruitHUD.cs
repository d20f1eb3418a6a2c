/*
 * Drives one recruit panel. ApplyInfo caches the card-bag detail, picks box-item or diamond
 * currency for the icons and for the free-draw cooldown, and fills the reward slots and cost
 * labels. It also hands this HUD to the two draw buttons, for 1 and 10 draws. Update recomputes
 * the elapsed seconds once a second, and DisplayRestTime shows either the free label or an
 * HH:MM:SS countdown to the next free draw. OnDrawCardBtnClicked checks VIP level and diamonds
 * before sending a draw, and Refresh merges the response back into the cache and reapplies it.
 */
using UnityEngine;

public class RetinueRecruitHUD : MonoBehaviour {
	public UILabel totalCountLabel;
	public UILabel limitTimeLabel;
	public GameObject singleConsumeCostRoot;
	public UILabel nextFreeTimeLabel;

	public UILabel surelyGetItemsLabel;

	public UILabel consumeOneTimeLabel;
	public UILabel consumeTenTimesLabel;

	public UISprite totalCountIcon;
	public UISprite consumeOneTimeIcon;
	public UISprite consumeTenTimesIcon;

	public DrawCardRewardClick[] drawCardClick;


	public GeneralItem[] rewardGeneralItems;

	public SingleAlertMark theSingleAlertMark;

	/// <summary>
	/// Free-draw cooldown in seconds, set by ApplyInfo: 600 for box currency, 10800*16 = 172800 for
	/// diamonds.
	/// </summary>
	int limitTime = 0;

	bool canDrawFree = false;

	private long nowTimeStamp;
	private long lastRecruitTime;
	/// <summary>
	/// Static, so every HUD shares one elapsed value; whichever Update or DisplayRestTime call ran
	/// last sets it.
	/// </summary>
	private static long totalSeconds;

	private float timer = 0f;

	/// <summary>
	/// Set when this HUD sends a draw; RetinueRecruitProp reads it to decide whether a draw
	/// response is merged into the cache.
	/// </summary>
	public bool waitingForNetResult;

	Color c = new Color(1f, 0.8509804f, 0.58431375f);

	C_CardBagDetail cardBagDetailCache = new C_CardBagDetail();

	public void ApplyInfo(C_CardBagDetail result){

		// These labels may be written again by the DisplayRestTime call further down.
		if(result.cardType != 2){
			if(limitTimeLabel != null)
				limitTimeLabel.text = string.Empty;
			if(nextFreeTimeLabel != null)
				nextFreeTimeLabel.text = string.Empty;
		}

		// While function 39 is locked, both timer labels stay blank; DisplayRestTime makes the
		// same check.
		if(!GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(39)){
			if(limitTimeLabel != null)
				limitTimeLabel.text = string.Empty;
			if(nextFreeTimeLabel != null)
				nextFreeTimeLabel.text = string.Empty;
		}

		cardBagDetailCache = result;

		double haveToUse = 0;

		// consumeType 1 counts item 50005 and lights the alert mark when any are held; every other
		// type uses the diamond balance.
		if(result.consumeType == 1){//Use Box
			haveToUse = GameData.Instance.playerInfo.GetItemNum(50005);

			if(totalCountIcon != null)
				totalCountIcon.spriteName = "50005";

			if(consumeOneTimeIcon != null)
				consumeOneTimeIcon.spriteName = "50005";
			if(consumeTenTimesIcon != null)
				consumeTenTimesIcon.spriteName = "50005";

			limitTime = 600;

			if(theSingleAlertMark != null)
				if(haveToUse > 0)
				theSingleAlertMark.Show();
				else
				theSingleAlertMark.Hide();

		}else{//Use Diamond
			haveToUse = GameData.Instance.playerInfo.Diamond;
			if(totalCountIcon != null)
				totalCountIcon.spriteName = "CrystalIcon";

			if(consumeOneTimeIcon != null)
				consumeOneTimeIcon.spriteName = "CrystalIcon";
			if(consumeTenTimesIcon != null)
				consumeTenTimesIcon.spriteName = "CrystalIcon";

			limitTime = 10800 * 16;
		}

		if(totalCountLabel != null)
			totalCountLabel.text = haveToUse.ToString();

		nowTimeStamp = GetTimeStamp();
		lastRecruitTime = result.lastRecruitTime;

		// Slot 0 takes the week card and slots 1 onward take the draw rewards. Rewards beyond the
		// last slot are dropped, and a missing week card leaves slot 0 as it was.
		if(rewardGeneralItems.Length > 0){
			if(result.weekCard != null){
				C_Item weekCardReward = new C_Item();

				weekCardReward.ItemID = result.weekCard.id;
				weekCardReward.type = result.weekCard.type;
				weekCardReward.Num = 1;

				rewardGeneralItems[0].ApplyInfo(weekCardReward);
			}

			for(int i = 0; i < result.drawCardRewardList.Count; i++){
				C_Item drawCardReward = new C_Item();

				drawCardReward.ItemID = result.drawCardRewardList[i].id;
				drawCardReward.type = result.drawCardRewardList[i].type;
				drawCardReward.Num = 1;

				if(i+1 < rewardGeneralItems.Length)
					rewardGeneralItems[i+1].ApplyInfo(drawCardReward);
			}
		}

		// Fills the timer labels at once, without waiting for the first one-second tick in Update.
		DisplayRestTime(nowTimeStamp,lastRecruitTime);


		if(surelyGetItemsLabel != null)
			surelyGetItemsLabel.text = result.sureTimes.ToString();

		if(consumeOneTimeLabel != null)
			consumeOneTimeLabel.text = result.consumeOneTime.ToString();
		if(consumeTenTimesLabel != null)
			consumeTenTimesLabel.text = result.consumeTenTimes.ToString();

		// The first button is wired for a single draw and the second for ten; missing or null
		// entries are skipped.
		if(drawCardClick.Length >= 1 && drawCardClick[0] != null)
			drawCardClick[0].GetDrawCardResult(this,result.cardType,1);

		if(drawCardClick.Length >= 2 && drawCardClick[1] != null)
			drawCardClick[1].GetDrawCardResult(this,result.cardType,10);


	}

	/// <summary>
	/// Milliseconds since the Unix epoch in UTC. lastRecruitTime is subtracted from this and
	/// divided by 1000, so it is used in the same unit.
	/// </summary>
	public static long GetTimeStamp()
	{
		return  System.Convert.ToInt64((System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
	}


	void Update() {
		
		timer += Time.deltaTime;
		if (timer >= 1.0f) {
			// Resetting to zero drops any overshoot past one second.
			timer = 0.0f;
			totalSeconds = (GetTimeStamp()-lastRecruitTime)/1000;
			DisplayRestTime();
		}
		
	}
	
	private void DisplayRestTime(){

		if(!GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(39)){
			if(limitTimeLabel != null)
				limitTimeLabel.text = string.Empty;
			if(nextFreeTimeLabel != null)
				nextFreeTimeLabel.text = string.Empty;
			return;
		}

		if(limitTimeLabel != null){
			// While free draws remain, the free label replaces the single-draw cost.
			if(cardBagDetailCache.freeRecruitTimes > 0){
				canDrawFree = true;
				limitTimeLabel.text = LSCManager.GetLS(LSInfo.本次免费);
				limitTimeLabel.color = c;
				if(singleConsumeCostRoot != null)
					singleConsumeCostRoot.SetActive(false);
				if(nextFreeTimeLabel != null)
					nextFreeTimeLabel.text = string.Empty;
			}
			else{
				canDrawFree = false;
				string middleString = string.Empty;
				// With a 600-second cooldown and 45 seconds elapsed, rest = 555, giving "00:",
				// then 555/60 = 9 → "09:", then 555%60 = 15 → "00:09:15". With 172800 and 100000
				// elapsed, rest = 72800 → "20:13:20".
				long formOneRest = limitTime - totalSeconds;

				
				if(formOneRest > 3600){
					if(formOneRest / 3600 > 9)
						middleString = (formOneRest / 3600).ToString() + ":";
					else
						middleString = "0" + (formOneRest / 3600) + ":";
				}
				else{
					middleString = "00:";
				}
				
				if(formOneRest % 3600 /60 > 9)
					middleString = middleString + (formOneRest % 3600 /60) + ":";
				else
					middleString = middleString + "0" + (formOneRest % 3600 /60) + ":";
				
				if(formOneRest % 3600 % 60 > 9){
					middleString = middleString + (formOneRest % 3600 % 60);
				}
				else{
					middleString = middleString + "0" + (formOneRest % 3600 % 60);
				}
				
				limitTimeLabel.text = string.Empty;

				if(singleConsumeCostRoot != null)
					singleConsumeCostRoot.SetActive(true);

				if(nextFreeTimeLabel != null){
					nextFreeTimeLabel.text = LSCManager.GetLS(LSInfo.下次免费) + " " + middleString;
					nextFreeTimeLabel.color = Color.red;
				}
			}
		}

		

	}
	/// <summary>
	/// Turns the millisecond gap into seconds in the shared field, then redraws.
	/// </summary>
	public void DisplayRestTime(long nowTimeStamp,long lastTimeStamp){

		totalSeconds = (nowTimeStamp-lastTimeStamp)/1000;
		DisplayRestTime();

	}

	public void OnDrawCardBtnClicked(int drawCardID,int drawCardTimes){

		waitingForNetResult = true;

		//Exchange Info And Diamond Check
		if(cardBagDetailCache.consumeType == 1){//Use Box
			// These static ShopRewardRoot fields tell the reward screen which icon and cost to
			// show. The cost is chosen by ShopRewardRoot.drawCardTimes as it stands before this
			// call, not by the drawCardTimes argument.
			ShopRewardRoot.consumeIconTypeName = "50005";
		}else{//Use Diamond
			ShopRewardRoot.consumeIconTypeName = "CrystalIcon";
		}

		if(ShopRewardRoot.drawCardTimes <= 1){
			ShopRewardRoot.consumeTokenNum = cardBagDetailCache.consumeOneTime;
		}else{
			ShopRewardRoot.consumeTokenNum = cardBagDetailCache.consumeTenTimes;
		}
		int consumeNum = 0;
		// consumeNum is only set for consumeType 2. For box currency it stays 0, so the diamond
		// check below passes.
		if(cardBagDetailCache.consumeType == 2){
			if(drawCardTimes == 1){
				consumeNum = cardBagDetailCache.consumeOneTime;
			}
			if(drawCardTimes > 1){
				consumeNum = cardBagDetailCache.consumeTenTimes;
			}
		}

		//Events For Soul And Diamond VIP Level Not Fit
		if(GameData.Instance.playerInfo.vipLevel < cardBagDetailCache.vipLevel){
			// Too low a VIP level stops the draw before any network request.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(cardBagDetailCache.vipLevel);
			return;
		}

		

		// A free draw is sent even without enough diamonds. The wait panel opens before the
		// request, and waitingForNetResult stays true for RetinueRecruitProp.Refresh.
		if(GameData.Instance.playerInfo.Diamond >= consumeNum || canDrawFree){
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendDrawCard(drawCardID, drawCardTimes);
		}else{
			// Passes the diamond shortfall, consumeNum minus the balance.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeNum - GameData.Instance.playerInfo.Diamond);
		}
	}

	/// <summary>
	/// Only the free count, last recruit time and sure count are taken from the response; every
	/// other cached field keeps its value before the whole view is reapplied.
	/// </summary>
	public void Refresh(C_DrawCardResponse result){

		cardBagDetailCache.freeRecruitTimes = result.freeRecruitTimes;
		cardBagDetailCache.lastRecruitTime = result.lastRecruitTime;
		cardBagDetailCache.sureTimes = result.sureTimes;

		ApplyInfo(cardBagDetailCache);

	}

	/// <summary>
	/// Redraws from the cache without taking new server data.
	/// </summary>
	public void SimplyRefresh(){
		ApplyInfo(cardBagDetailCache);
	}
}
