/*
 * Runs the mining screen. ApplyInfo reads the player's mine data from GameData. It fills in the
 * ore-level progress, the reset hint and the gold prices for three buttons: mine once, mine up to
 * ten times, and mine as many times as affordable. It also records how a reset would be paid. The
 * button handlers send requests through NetSender behind a wait panel. When the server confirms,
 * OnServerConfirm starts the pickaxe coroutine while MinerResult queues crit and luck hints. The
 * reward panel opens only after both the animation and the hint pop-ups have reported finished.
 * Assigning RecentState switches between the legacy, back-yard and cliff-mountain sub-panels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MiningPanel : MonoBehaviour {

	public UISlider oreLevelProgressSlider;
	public UILabel oreLevelProgressRecentValueLabel;
	public UILabel oreLevelProgressNeedValueLabel;

	public UILabel oreLevelLabel;
	public UILabel mineOnceLabel;
	public UILabel mineTenTimesLabel;
	public UILabel mineAMAPTimesLabel;
	public UILabel specialRewardLabel;

	public GameObject shadePanel;

	public UISprite pickaxeIcon;
	public ParticleSystem pickaxeEffect;
	/// <summary>
	/// Hint strings for the current mining result. Clear empties this list and MinerResult fills
	/// it. If it is non-empty, it is handed to AttributeChangeManager to pop up before the rewards.
	/// </summary>
	List<string> specailRewardLabelList = new List<string>();

	/// <summary>
	/// Static, so it is shared by every MiningPanel instance. Clear resets it to zero alongside the
	/// reward list.
	/// </summary>
	public static int rewardListIndex = 0;
	/// <summary>
	/// Static reward accumulator. MinerResult fills it, Clear empties it before each result, and
	/// PopUpRewardItemEvent shows it.
	/// </summary>
	public static List<C_Item> miningRewardList = new List<C_Item>();

	/// <summary>
	/// Count sent by the ten-times button. ApplyInfo computes it as the longest affordable run of
	/// at most ten mines.
	/// </summary>
	int canMiningTimes;
	public UILabel mineTenTimesBtnLabel;

	/// <summary>
	/// Count sent by the as-many-as-affordable button. ApplyInfo computes it over the whole
	/// remaining cost table.
	/// </summary>
	int canMiningAMAPTimes;
	public UILabel mineAMAPTimesBtnLabel;

	public UILabel mineRestTimesLabel;

	/// <summary>
	/// Mines already done today. The next mine's cost entry is todayMiningTimes + 1, and a value of
	/// zero makes the reset button refuse.
	/// </summary>
	int todayMiningTimes;

	MinePanelState _recentState;

	public MiningDescription descriptinRoot;

	public GameObject legacyMiningTab;
	public GameObject backYardMiningTab;
	public GameObject cliffMountainMiningTab;

	public GameObject legacyMiningTabSelectedMark;
	public GameObject backYardMiningTabSelectedMark;
	public GameObject cliffMountainMiningTabSelectedMark;

	/// <summary>
	/// Set on every ApplyInfo and read by OnResetBtnClick to choose between resetting directly,
	/// buying times first, or showing a VIP prompt.
	/// </summary>
	private MineResetType recentMineResetTyep;

	public GameObject theLegacyMiningPanel;
	public BackYardMiningFieldPanel theBackYardMiningFieldPanel;
	public CliffMountainMiningFieldPanel theCliffMountainMiningFieldPanel;

	/// <summary>
	/// The setter calls ApplyMinePanelState on every assignment, even when the value is unchanged,
	/// so assigning is also how the sub-panels get re-shown.
	/// </summary>
	MinePanelState RecentState
	{
		get
		{
			return _recentState;
		}
		set
		{
			_recentState = value;
			ApplyMinePanelState();
		}
	}

	/// <summary>
	/// Rebuilds every label from GameData. It must run after the player data changes, and it ends
	/// by forcing the legacy sub-panel.
	/// </summary>
	public void ApplyInfo()
	{
		// The legacy tab is shown when either of the other mining modes is available, because it
		// is only needed as a way back.
		legacyMiningTab.SetActive(FunctionVersionManager.Instance.MyMineAvailable()
		                          || FunctionVersionManager.Instance.CliffMountainAvailable());

		backYardMiningTab.SetActive(FunctionVersionManager.Instance.MyMineAvailable());
		cliffMountainMiningTab.SetActive(FunctionVersionManager.Instance.CliffMountainAvailable());
		//Ore Info
		int recentOreLevel = GameData.Instance.playerInfo.mineInfo.level;
		int recentMineTimes = GameData.Instance.playerInfo.mineInfo.mineTimes;

		todayMiningTimes = GameData.Instance.playerInfo.mineInfo.todayMineTimes;

		int recentOreNeedTimes = MiningConfigManager.GetOreLevelNeedTimes(recentOreLevel);

		// Before any battle or purchase the hint reads as free. The type is still NeedToBuyTimes,
		// so a reset still goes through the buy-times request.
		if(GameData.Instance.playerInfo.mineChallengeInfo.battleTimes + GameData.Instance.playerInfo.mineChallengeInfo.buyTimes == 0)
		{
			mineRestTimesLabel.text = LSCManager.GetLS(LSInfo.本次免费);
			recentMineResetTyep = MineResetType.NeedToBuyTimes;
		}
		else
		{
			Debug.Log(string.Concat("GameData.Instance.playerInfo.Items.Items.Count:",GameData.Instance.playerInfo.Items.Items.Count));
			
			// A reset ticket takes priority over buying with diamonds whenever at least one is
			// held.
			double ticketToResetCanMiningNum = GameData.Instance.playerInfo.GetItemNum((int)ItemConfigManager.SpecialItemID.MiningResetTicket);
			if(ticketToResetCanMiningNum > 0)
			{
				mineRestTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.挖矿重置卷_张),HelperTools.TranslateDoubleToGString(ticketToResetCanMiningNum));
				recentMineResetTyep = MineResetType.UseTicketToReset;
			}
			else
			{
				RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
				Debug.Log(string.Concat("GameData.Instance.playerInfo.vipLevel:",GameData.Instance.playerInfo.vipLevel," vipCanBuyTimes = ",vipConfig.buyMineTimes));
				Debug.Log(string.Concat("config.buyMineTimes:",vipConfig.buyMineTimes," battleTimes = ",GameData.Instance.playerInfo.mineChallengeInfo.battleTimes));
				// Purchases are allowed while buyTimes is below the VIP level's cap.
				if(GameData.Instance.playerInfo.mineChallengeInfo.buyTimes < vipConfig.buyMineTimes)
				{
					// The consume entry is the next purchase number. For example, battleTimes 1
					// plus buyTimes 1 reads entry 3. A cost of 0 shows the free hint instead of a
					// price.
					int buyMineConsume = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.mineChallengeInfo.battleTimes + GameData.Instance.playerInfo.mineChallengeInfo.buyTimes+1).mineConsume;
					if(buyMineConsume == 0)
					{
						mineRestTimesLabel.text = LSCManager.GetLS(LSInfo.本次免费);
						recentMineResetTyep = MineResetType.NeedToBuyTimes;
					}
					else
					{
						mineRestTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.花费_钻),buyMineConsume);
						recentMineResetTyep = MineResetType.NeedToBuyTimes;
					}
				}
				else
				{
					RechargeConfigManager.VipConfig topConfig = RechargeConfigManager.GetTopVIPConfig();
					// At the cap, the hint suggests raising VIP only if the top VIP level allows
					// more purchases than the current one. Otherwise it reports the hard limit.
					if(vipConfig.buyMineTimes < topConfig.buyMineTimes)
					{
						mineRestTimesLabel.text = "[ffd995]"+LSCManager.GetLS(LSInfo.提升VIP等级)+"[-]";
						recentMineResetTyep = MineResetType.VIPCap;
					}
					else
					{
						mineRestTimesLabel.text = "[ffd995]"+LSCManager.GetLS(LSInfo.已达次数上限)+"[-]";
						recentMineResetTyep = MineResetType.ReachTopVIPCap;
					}
				}
			}
		}
		// The float cast keeps the fraction. For example, 4 mines out of 10 needed gives a slider
		// value of 0.4.
		oreLevelProgressSlider.value = recentMineTimes / (float)recentOreNeedTimes;
		oreLevelProgressRecentValueLabel.text = recentMineTimes.ToString();
		oreLevelProgressNeedValueLabel.text = recentOreNeedTimes.ToString();

		SetOreLevel( recentOreLevel );

		// Cost of the next single mine. The label turns red when gold is below it, but the request
		// is not blocked here.
		BigDecimal mineOnceCost = MiningConfigManager.GetMiningCost(todayMiningTimes+1); 
		if(GameData.Instance.playerInfo.Gold < mineOnceCost)
		{
			mineOnceLabel.text = "[FF0000]";
		}
		else
		{
			mineOnceLabel.text =  "[FFFFFF]";
		}

		BigDecimal mineTenTimesCost = 0;
		BigDecimal mineAMAPTimesCost = 0;
		canMiningTimes = 0;
		canMiningAMAPTimes = 0;
		// Cleared so the ten-times label gets no colour prefix if all iterations are affordable
		// and the loop ends without breaking.
		mineTenTimesLabel.text = string.Empty;
		// Sums costs one mine at a time, stopping at ten or at the end of the cost table. For
		// example, with 100 gold and costs 20, 30 and 60, the third step totals 110. So
		// canMiningTimes becomes 2 and the shown cost is 50. If even the first mine is
		// unaffordable, the label goes red but still offers 1 mine at its full cost.
		for(int i = 1; i <= 10 && todayMiningTimes+i <= MiningConfigManager.GetTotalMiningCostConfigLength(); i++)
		{
			mineTenTimesCost = mineTenTimesCost + MiningConfigManager.GetMiningCost(todayMiningTimes+i);
			canMiningTimes = i;
			if(GameData.Instance.playerInfo.Gold < mineTenTimesCost)
			{
				Debug.Log(string.Concat("可以挖",i-1,"次！"));
				if(i == 1)
				{
					mineTenTimesLabel.text = "[FF0000]";
					canMiningTimes = i;
				}
				else
				{
					mineTenTimesLabel.text = "[FFFFFF]";
					canMiningTimes = i -1;
					mineTenTimesCost = mineTenTimesCost - MiningConfigManager.GetMiningCost(todayMiningTimes+i);
				}
				break; 
			}
		}
		mineAMAPTimesLabel.text = "[FFFFFF]";
		// Same idea as the ten-times loop, but it can run to the end of the cost table: at most
		// table length minus todayMiningTimes steps. If today's count already reaches the table
		// length, both counts stay 0.
		for(int i = 1; i <= MiningConfigManager.GetTotalMiningCostConfigLength() && todayMiningTimes+i <= MiningConfigManager.GetTotalMiningCostConfigLength(); i++)
		{
			BigDecimal miningTimesCost = MiningConfigManager.GetMiningCost(todayMiningTimes+i);
			canMiningAMAPTimes = i;
			// Zero-cost entries are counted in canMiningAMAPTimes but add nothing to the total and
			// cannot trigger the break.
			if(miningTimesCost > 0)
			{
				mineAMAPTimesCost = mineAMAPTimesCost + MiningConfigManager.GetMiningCost(todayMiningTimes+i);
				if(GameData.Instance.playerInfo.Gold < mineAMAPTimesCost)
				{
					Debug.Log(string.Concat("可以挖",i-1,"次！"));
					if(i == 1)
					{
						mineAMAPTimesLabel.text = "[FF0000]";
						canMiningAMAPTimes = i;
					}
					else
					{
						mineAMAPTimesLabel.text = "[FFFFFF]";
						canMiningAMAPTimes = i -1;
						mineAMAPTimesCost = mineAMAPTimesCost - MiningConfigManager.GetMiningCost(todayMiningTimes+i);
					}
					break; 
				}
			}
		}
		mineTenTimesBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.挖_次),canMiningTimes);
		mineAMAPTimesBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.挖_次),canMiningAMAPTimes);

		// Each label already holds a colour prefix (or nothing), so the formatted cost is appended
		// after it.
		mineOnceLabel.text += HelperTools.TranslateBigDecimalToGString(mineOnceCost);
		mineTenTimesLabel.text += HelperTools.TranslateBigDecimalToGString(mineTenTimesCost);
		mineAMAPTimesLabel.text += HelperTools.TranslateBigDecimalToGString(mineAMAPTimesCost);
		RecentState = MinePanelState.NormalMineState;
	}

	private void SetOreLevel( int inputOreLevel )
	{
		oreLevelLabel.text = inputOreLevel.ToString();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
	
	/// <summary>
	/// Collects one hint per mining detail: a combined luck and crit hint when both exceed 1, else
	/// crit only, else luck only, with nothing for plain results. All item lists go into the static
	/// reward list. It then either pops the hints up with PopUpStringFinished as the callback, or
	/// calls that callback at once when there are none.
	/// </summary>
	void MinerResult (C_MineResponse mineResponse)
	{
		Clear ();
		for(int resultNum = 0; resultNum < mineResponse.mineDetailList.Count; resultNum++)
		{
			if(mineResponse.mineDetailList[resultNum].critValue > 1 && mineResponse.mineDetailList[resultNum].luckValue > 1)
			{
				SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"![-]   [FF0000] "+LSCManager.GetLS(LSInfo.暴击)+"x" + mineResponse.mineDetailList[resultNum].critValue.ToString() + "[-]");
			}
			else if (mineResponse.mineDetailList[resultNum].critValue > 1)
			{
				SpecialReward("[FF0000]"+LSCManager.GetLS(LSInfo.暴击)+"x" + mineResponse.mineDetailList[resultNum].critValue.ToString() + "[-]");
			}
			else if (mineResponse.mineDetailList[resultNum].luckValue > 1)
			{
				SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"!");
			}
			miningRewardList.AddRange(mineResponse.mineDetailList[resultNum].itemList);
		}
		
		Debug.Log(string.Concat("mineResponse.mineDetailList.Count：",mineResponse.mineDetailList.Count," ,specailRewardLabelList.Count :",specailRewardLabelList.Count));
		if(specailRewardLabelList.Count>0)
		{
			AttributeChangeManager.PopUpStringLabel(specailRewardLabelList, PopUpStringFinished, null);
		}
		else
		{
			PopUpStringFinished();
		}
	}
	
	bool animationIsFinished = false;
	bool popUpStringIsFinished = false;

	/// <summary>
	/// Called from both completion paths. Whichever of the animation and the hint pop-up finishes
	/// second hides the baffle plate and shows the rewards, so the panel never opens twice or too
	/// early.
	/// </summary>
	void PickAxeAnimationFinished()
	{
		animationIsFinished = true;
		if(animationIsFinished && popUpStringIsFinished )
		{
			UIMain.Instance.HideBafflePlate();
			PopUpRewardItemEvent();
		}
	}

	void PopUpStringFinished()
	{
		popUpStringIsFinished = true;
		if(animationIsFinished && popUpStringIsFinished )
		{
			UIMain.Instance.HideBafflePlate();
			PopUpRewardItemEvent();
		}
	}

	void PopUpRewardItemEvent()
	{
		UIMain.Instance.PopUpGetItemPanel(miningRewardList);
	}

	/// <summary>
	/// Single-result variant: it shows a special hint for the first detail and waits 0.9 s only if
	/// that detail was lucky or critical. It then shows only the first item of that detail, so it
	/// needs a non-empty detail list and item list.
	/// </summary>
	IEnumerator MiningSingleResult(C_MineResponse mineResponse)
	{
		shadePanel.SetActive(true);
		float time = 0.9f;
		if(mineResponse.mineDetailList[0].critValue > 1 && mineResponse.mineDetailList[0].luckValue > 1)
		{
			SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"*" + mineResponse.mineDetailList[0].luckValue.ToString() + "[-]   [FF0000] "+LSCManager.GetLS(LSInfo.暴击)+"*" + mineResponse.mineDetailList[0].critValue.ToString() + "[-]");
		}
		else if (mineResponse.mineDetailList[0].critValue > 1)
		{
			SpecialReward("[FF0000]"+LSCManager.GetLS(LSInfo.暴击)+"*" + mineResponse.mineDetailList[0].critValue.ToString() + "[-]");
		}
		else if (mineResponse.mineDetailList[0].luckValue > 1)
		{
			SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"*" + mineResponse.mineDetailList[0].luckValue.ToString() + "[-]");
		}
		else
		{
			time  = 0.0f;
		}
		yield return new WaitForSeconds(time);
		UIMain.Instance.PopUpGetItemPanel(mineResponse.mineDetailList[0].itemList[0]);
		shadePanel.SetActive(false);
	}
	
	/// <summary>
	/// Multi-result variant that walks the details in order and collects items into its own local
	/// list, separate from the static miningRewardList.
	/// </summary>
	IEnumerator MiningResult(C_MineResponse mineResponse)
	{
		int times = mineResponse.mineDetailList.Count;
		float time = 0.15f;
		List<C_Item> miningRewardList = new List<C_Item>();
		shadePanel.SetActive(true);
		while(times > 0)
		{
			// Count minus times indexes the details from 0 upward as times counts down.
			if(mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].critValue > 1 
			   && mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].luckValue > 1)
			{
				SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"*" + mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].luckValue.ToString() + "[-]   [FF0000] "+LSCManager.GetLS(LSInfo.暴击)+"*" + mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].critValue.ToString() + "[-]");
			}
			else if (mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].critValue > 1)
			{
				SpecialReward("[FF0000]"+LSCManager.GetLS(LSInfo.暴击)+"*" + mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].critValue.ToString() + "[-]");
			}
			else if (mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].luckValue > 1)
			{
				SpecialReward("[FF8200]"+LSCManager.GetLS(LSInfo.幸运)+"*" + mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].luckValue.ToString() + "[-]");
			}
			else if(times > 2)
			{
				time = 0.0f;
			}
			yield return new WaitForSeconds(time);
			bool typeFlag = false;
			time = 0.15f;
			// This sets the wait for the next iteration. When two remain, the final detail waits
			// 0.8 s. For example, with 3 details the pauses are 0.15 s (or 0 s if the first is
			// plain), then 0.15 s, then 0.8 s.
			if(times == 2)
			{
				time = 0.8f;
			}
			if(!typeFlag)
			{
				miningRewardList.AddRange(mineResponse.mineDetailList[(mineResponse.mineDetailList.Count-times)].itemList);
			}
			// The reward panel opens once, after the last detail has been added.
			if(times == 1)
			{
				UIMain.Instance.PopUpGetItemPanel(miningRewardList);
			}
			times --;
		}
		shadePanel.SetActive(false);
	}
	
	/// <summary>
	/// Both flags are reset before MinerResult because MinerResult may call PopUpStringFinished
	/// synchronously when there are no hints. The pickaxe sequence takes 0.9 + 0.4 + 1.0 = 2.3 s
	/// before it reports finished.
	/// </summary>
	IEnumerator MineResult (C_MineResponse mineResponse)
	{
		animationIsFinished = false;
		popUpStringIsFinished = false;
		
		pickaxeIcon.gameObject.SetActive(true);
		MinerResult(mineResponse);
		yield return new WaitForSeconds(0.9f);
		pickaxeEffect.gameObject.SetActive(true);
		pickaxeEffect.Play();
		yield return new WaitForSeconds(0.4f);
		pickaxeIcon.gameObject.SetActive(false);
		yield return new WaitForSeconds(1.0f);
		pickaxeEffect.gameObject.SetActive(false);
		
		PickAxeAnimationFinished();
	}
	
	/// <summary>
	/// Blocks input with the baffle plate, which one of the completion callbacks hides later.
	/// </summary>
	public void OnServerConfirm(C_MineResponse mineResponse)
	{
		UIMain.Instance.ShowBafflePlate();
		StartCoroutine(MineResult(mineResponse));
		// ApplyInfo runs immediately, not after the animation, so labels refresh while the pickaxe
		// plays, and the view returns to the legacy sub-panel.
		ApplyInfo();
	}
	
	void Clear()
	{
		specailRewardLabelList.Clear();
		miningRewardList.Clear();
		rewardListIndex = 0;
	}
	
	public void SpecialReward(string rewardHint)
	{
		specailRewardLabelList.Add(rewardHint);
	}
	
	/// <summary>
	/// Each mining button shows the wait panel first, then sends its count. The multi-mine buttons
	/// reuse the counts from the last ApplyInfo.
	/// </summary>
	public void OnMineOnceBtn()
	{
		Debug.Log ("OnMineOnceBtn called");
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendMineRequest(1);
	}
	
	public void OnMineTenTimesBtn()
	{
		Debug.Log ("OnMineTenTimesBtn called");
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendMineRequest(canMiningTimes);
	}
	
	public void OnMineAMAPTimesBtn()
	{
		Debug.Log ("OnMineAMAPTimesBtn called");
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendMineRequest(canMiningAMAPTimes);
	}

	/// <summary>
	/// Dispatches on the reset type chosen by the last ApplyInfo. No reset is attempted before
	/// today's first mine.
	/// </summary>
	public void OnResetBtnClick()
	{
		if(todayMiningTimes == 0)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无需重置),LSCManager.GetLS(LSInfo.当前还未曾挖矿_不需要重置));
		}
		else if(recentMineResetTyep == MineResetType.FreeToReset)
		{
			ResetMineImpl();
		}
		else if(recentMineResetTyep == MineResetType.UseTicketToReset)
		{
			ResetMineImpl();
		}
		else if(recentMineResetTyep == MineResetType.NeedToBuyTimes)
		{
			// The callback is registered before sending, so the buy-times response triggers the
			// actual reset request.
			UIMain.Instance.RegisterBuyTimesServerResponse(ResetMineImpl);
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendBuyTimes((int)BuyOperationType.挖矿重置);
		}
		else if(recentMineResetTyep == MineResetType.VIPCap)
		{
			RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
			int vipCanBuyTimes = vipConfig.buyMineTimes;
			// Scans VIP levels 0 to 19 for the first one allowing more purchases than the player's
			// level. For example, with a current cap of 3, where levels 0 to 4 allow 3 and level 5
			// allows 5, it prompts for level 5.
			for(int i = 0; i < 20; i ++)
			{
				RechargeConfigManager.VipConfig maybeVipConfig = RechargeConfigManager.GetVipConfig(i);
				if(maybeVipConfig.buyMineTimes > vipCanBuyTimes)
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(i);
					break;
				}
			}
		}
		else if(recentMineResetTyep == MineResetType.ReachTopVIPCap)
		{

		}
	}

	void ResetMineImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendMineRest();
	}

	public void OnDescriptionBtnClick()
	{
		descriptinRoot.OpenBtnClick();
	}

	/// <summary>
	/// Hides all three sub-panels first, then shows the one matching RecentState and moves the
	/// selected mark to its tab.
	/// </summary>
	void ApplyMinePanelState()
	{
		theLegacyMiningPanel.SetActive(false);
		theBackYardMiningFieldPanel.gameObject.SetActive(false);
		theCliffMountainMiningFieldPanel.gameObject.SetActive(false);

		if(RecentState == MinePanelState.NormalMineState)
		{
			theLegacyMiningPanel.SetActive(true);
			legacyMiningTabSelectedMark.SetActive(true);
			backYardMiningTabSelectedMark.SetActive(false);
			cliffMountainMiningTabSelectedMark.SetActive(false);
		}
		else if(RecentState == MinePanelState.BackYardState)
		{
			theBackYardMiningFieldPanel.gameObject.SetActive(true);
			legacyMiningTabSelectedMark.SetActive(false);
			backYardMiningTabSelectedMark.SetActive(true);
			cliffMountainMiningTabSelectedMark.SetActive(false);
		}
		else if(RecentState == MinePanelState.CliffMountainState)
		{
			theCliffMountainMiningFieldPanel.gameObject.SetActive(true);
			legacyMiningTabSelectedMark.SetActive(false);
			backYardMiningTabSelectedMark.SetActive(false);
			cliffMountainMiningTabSelectedMark.SetActive(true);
		}
	}

	public void OnLegacyMineTabBtnClicked()
	{
		RecentState = MinePanelState.NormalMineState;
	}

	public void OnBackYardTabBtnClicked()
	{
		// The request is sent only when the back-yard function is unlocked. The state changes
		// later, in EnterBackYardMiningField_ServerResponse.
		if(HelperTools.CheckFunctionUnlocked((int)FunctionUnlockChecker.UnlockedFunctionTagInBackend.BackYardMine))
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.Send_EnterBackYardMine();
		}
	}

	public void EnterBackYardMiningField_ServerResponse(C_BackYardMineInfo inputInfo)
	{
		// The state is switched before ApplyInfo so the sub-panel is active when its info is
		// applied.
		RecentState = MinePanelState.BackYardState;
		theBackYardMiningFieldPanel.ApplyInfo(inputInfo);
	}

	public void OnBackYardMiningField_UpgradeResult(C_BackYardMineUpgradeResponse response)
	{
		theBackYardMiningFieldPanel.OnUpgradeServerResponse(response);
	}

	public void OnCliffMountainTabBtnClicked()
	{
		// Mirrors the back-yard tab: unlock check, then a request whose response switches the
		// state.
		if(HelperTools.CheckFunctionUnlocked((int)FunctionUnlockChecker.UnlockedFunctionTagInBackend.CliffMountainMine))
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.Send_EnterCliffMountain();
		}
	}

	public void EnterCliffMountainMiningField_ServerResponse(C_CliffMountainInfo inputInfo)
	{
		RecentState = MinePanelState.CliffMountainState;
		theCliffMountainMiningFieldPanel.ApplyInfo(inputInfo);
	}

	enum MinePanelState
	{
		NormalMineState,
		BackYardState,
		CliffMountainState,
	}

	/// <summary>
	/// NeedToBuyTimes pays with diamonds. VIPCap means a higher VIP level would allow more
	/// purchases. ReachTopVIPCap means no purchase is possible at any VIP level.
	/// </summary>
	enum MineResetType
	{
		FreeToReset,
		UseTicketToReset,
		NeedToBuyTimes,//钻石重置
		VIPCap,//VIP次数未达上限 可使用VIP等级提升重置
		ReachTopVIPCap,//VIP次数已达上限 无法完成重置
	}
}
