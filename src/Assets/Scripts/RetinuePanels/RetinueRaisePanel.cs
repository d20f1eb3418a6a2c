/*
 * Raises a retinue's star level, either one step or as many as current holdings allow. ApplyInfo
 * caches the retinue and shows before and after details, the after side using a copy whose raise
 * is one higher. It reads the raise config for the current raise to gate the button on reborn
 * count and to show two ingredient costs, item 50003 and the retinue's crack item. It also sets
 * raiseStoneIsEnough, raiseStoneLackNum, crackIsEnough and oneBtnRaiseTimes, which the click
 * handlers read, so ApplyInfo must run before them. When item 50003 runs short, a confirmation
 * leads to a diamond purchase whose server response reapplies the panel and retries the raise.
 */
using UnityEngine;

public class RetinueRaisePanel : MonoBehaviour
{

		public GameObject previousRetinueBtn;
		public GameObject nextRetinueBtn;
		
		
		public RetinueRaisePanelRetinueDetail beforeRetinueDetail;
		public RetinueRaisePanelRetinueDetail afterRetinueDetail;
		
		public EquipmentRaisePanelIngrediantProp raiseStoneIngrediantProp;
		public EquipmentRaisePanelIngrediantProp crackIngrediantProp;
		
		public GeneralItem firstIngrediantGeneralItem;
		public UILabel firstIngrediantNumLabel;
		
		public GeneralItem secondIngrediantGeneralItem;
		public UILabel secondIngrediantNumLabel;
		
		/// <summary>
		/// Every handler reads ItemID and raise from this cached retinue.
		/// </summary>
		private C_Retinue operatingRetinueCache; 
		
		/// <summary>
		/// Start as empty items so tip calls have an object before ApplyInfo; when a cost is zero
		/// the previous item is kept.
		/// </summary>
		private C_Item firstIngrediantItemCache = new C_Item();
		private C_Item secondIngrediantItemCache = new C_Item();
		
		public UILabel limitOfRebornLabel;
		
		public GameObject raiseBtn_Normal;
		public GameObject raiseBtn_Gray;
		
		public GameObject oneBtnRaiseBtn_Normal;
		public GameObject oneBtnRaiseBtn_Gray;
		
		public UILabel oneBtnRaiseTimesLabel;
		
		/// <summary>
		/// Stays true when the current step needs none of item 50003.
		/// </summary>
		private bool raiseStoneIsEnough = false;	
		
		/// <summary>
		/// Updated only when the step needs item 50003; with 10 needed and 4 owned it becomes 6.
		/// </summary>
		private int raiseStoneLackNum = 0;
		
		private bool crackIsEnough = false;
		
		/// <summary>
		/// Count of consecutive star raises the player can afford right now, from
		/// CalculateOneBtnRaiseTimes.
		/// </summary>
		private int oneBtnRaiseTimes = 0;
		

		/// <summary>
		/// The raise config is keyed by the current raise and describes the cost of reaching the
		/// next star.
		/// </summary>
		public void ApplyInfo(C_Retinue targetRetinue)
		{				
						
				operatingRetinueCache = targetRetinue;
			
				
				// A separate retinue is filled by Copy and its raise bumped, so the after detail
				// shows the next star.
				C_Retinue afterRaiseRetinue = new C_Retinue();
				afterRaiseRetinue.Copy(targetRetinue);
				afterRaiseRetinue.raise ++;
				
				beforeRetinueDetail.ApplyInfo(targetRetinue);
				
				afterRetinueDetail.ApplyInfo(afterRaiseRetinue);
				
				RetinueConfigManger.RetinueConfig currentRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);

				RetinueConfigManger.RetinueRaiseConfig currentRaiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(targetRetinue.raise);
				
				//按钮变化
				if(currentRaiseConfig.needPlayerRebornTimes > 0)
				{
						// The reborn label shows only when the step has a reborn requirement; it
						// turns red and the raise button turns gray when the player's rebornTimes
						// is below it.
						limitOfRebornLabel.gameObject.SetActive(true);
						
						if(GameData.Instance.playerInfo.rebornTimes >= currentRaiseConfig.needPlayerRebornTimes)
						{
								limitOfRebornLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要_转), currentRaiseConfig.needPlayerRebornTimes);
								
								raiseBtn_Normal.SetActive(true);
								raiseBtn_Gray.SetActive(false);
						}
						else
						{
								limitOfRebornLabel.text = string.Format("[FF0000]" + LSCManager.GetLS(LSInfo.需要_转), currentRaiseConfig.needPlayerRebornTimes);
								
								raiseBtn_Normal.SetActive(false);
								raiseBtn_Gray.SetActive(true);
						}
				}
				else
				{
						limitOfRebornLabel.gameObject.SetActive(false);
						
						raiseBtn_Normal.SetActive(true);
						raiseBtn_Gray.SetActive(false);
				}
				
				// For 10 needed and 4 owned, raiseStoneIsEnough becomes false and
				// raiseStoneLackNum 6.
				if(currentRaiseConfig.raiseStoneNum > 0)
				{
						C_Item targetItem = new C_Item();
						targetItem.ItemID = 50003;
						targetItem.type = 5;
						targetItem.Num = currentRaiseConfig.raiseStoneNum;
						
						firstIngrediantItemCache = targetItem;
						
						firstIngrediantGeneralItem.ApplyInfo(targetItem);
						
						firstIngrediantNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50003, currentRaiseConfig.raiseStoneNum);
						
						raiseStoneIsEnough = (GameData.Instance.playerInfo.GetItemNum(50003) >= currentRaiseConfig.raiseStoneNum);
					
						//缺的羽毛的数量
						raiseStoneLackNum = currentRaiseConfig.raiseStoneNum - (int)GameData.Instance.playerInfo.GetItemNum(50003);
				}
				else
				{
						firstIngrediantGeneralItem.Hide();
						
						raiseStoneIsEnough = true;
				}
				
				// The second ingredient is the crack item tied to this retinue's config.
				if(currentRaiseConfig.crackNumNeeded > 0)
				{
						C_Item targetItem = new C_Item();
						targetItem.ItemID = currentRetinueConfig.relatedCrackNumID;
						targetItem.type = 2;
						targetItem.Num = currentRaiseConfig.crackNumNeeded;
						
						secondIngrediantItemCache = targetItem;
						
						secondIngrediantGeneralItem.ApplyInfo(targetItem);
						
						secondIngrediantNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(currentRetinueConfig.relatedCrackNumID, currentRaiseConfig.crackNumNeeded);
						
						if(GameData.Instance.playerInfo.GetItemNum(currentRetinueConfig.relatedCrackNumID) >= 
						currentRaiseConfig.crackNumNeeded)
						{
								crackIsEnough = true;
						}
						else
						{
								crackIsEnough = false;
						}
				}
				else
				{
						secondIngrediantGeneralItem.Hide();
						
						crackIsEnough = true;
				}
				
				//最后，一键升线当前可用次数和按钮需修改
				CalculateOneBtnRaiseTimes();
				
				// The one-button state depends only on the count just computed.
				if(oneBtnRaiseTimes > 0)
				{
						oneBtnRaiseBtn_Normal.SetActive(true);
						oneBtnRaiseBtn_Gray.SetActive(false);
				}
				else
				{
						oneBtnRaiseBtn_Normal.SetActive(false);
						oneBtnRaiseBtn_Gray.SetActive(true);
				}
				
				//这随从属于飞上了天了，整体显示与隐藏不同
				bool shouldBeChecked = false;
				// Previous and next buttons appear only when this retinue's ItemID is in the
				// player's formation list.
				for(int i = 0 ; i < GameData.Instance.playerInfo.retinueFormationList.Count; i ++)
				{
						if(targetRetinue.ItemID == GameData.Instance.playerInfo.retinueFormationList[i].retinueID)
						{
								shouldBeChecked = true;
						}
				}
				
				if(shouldBeChecked)
				{
						previousRetinueBtn.SetActive(true);
						
						nextRetinueBtn.SetActive(true);
				}
				else
				{
						previousRetinueBtn.SetActive(false);
						
						nextRetinueBtn.SetActive(false);
				}
				
		}
		

		public void OnReturnBtnClicked()
		{
			UIMain.Instance.ReturnToLastUIState();
		}
		
		/// <summary>
		/// Simulates raises from the current star, adding each step's costs to running totals and
		/// stopping at the first step whose reborn requirement is unmet or whose total cost exceeds
		/// holdings; that step is not counted.
		/// </summary>
		private void CalculateOneBtnRaiseTimes()
		{
				RetinueConfigManger.RetinueConfig currentRetinueConfig = 
					RetinueConfigManger.GetRetinueConfig(operatingRetinueCache.ItemID);
			
				oneBtnRaiseTimes = 0;
				
				int raiseStarCache = operatingRetinueCache.raise;
				
				int costRaiseStoneTotal = 0;
				
				int costCrackTotal = 0;
				
				// Holdings are read once, and every step is checked against these totals.
				double totalRaiseStone = GameData.Instance.playerInfo.GetItemNum(50003);
				double totallCrackNum = GameData.Instance.playerInfo.GetItemNum(currentRetinueConfig.relatedCrackNumID);
				while(true)
				{
						
					
					RetinueConfigManger.RetinueRaiseConfig currentRaiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(raiseStarCache);
						
						
						// A step with a reborn requirement the player lacks ends the count even if
						// the items suffice.
						if(currentRaiseConfig.needPlayerRebornTimes > 0 && 
									GameData.Instance.playerInfo.rebornTimes < currentRaiseConfig.needPlayerRebornTimes)
						{
								break;
						}
						
						// With 25 owned and steps costing 10 each, the totals reach 10, then 20,
						// then 30, and the third step stops the loop, giving 2.
						if(currentRaiseConfig.raiseStoneNum > 0)
						{
								costRaiseStoneTotal += currentRaiseConfig.raiseStoneNum;
								if(costRaiseStoneTotal > totalRaiseStone )
								{
										break;
								}
						}
						
						// The crack check comes after the stone total has already grown, but a
						// failing step breaks before it is counted.
						if(currentRaiseConfig.crackNumNeeded > 0)
						{
								costCrackTotal += currentRaiseConfig.crackNumNeeded;
								if(costCrackTotal > totallCrackNum )
								{
										break;
								}
						}
						
						//所有情况都涵盖了，往更高星升吧！
						raiseStarCache ++;
						oneBtnRaiseTimes ++;
				}
				
				// At zero the label is blanked.
				if(oneBtnRaiseTimes > 0)
				{
				
						oneBtnRaiseTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.可升_星), oneBtnRaiseTimes);
				}
				else
				{
						oneBtnRaiseTimesLabel.text = string.Empty;
				}
		}
		
		/// <summary>
		/// Checks run in a fixed order: reborn count, then cracks, then item 50003. A raise is sent
		/// with count 1 only when all three pass.
		/// </summary>
		public void OnRaiseBtnClicked()
		{
				RetinueConfigManger.RetinueRaiseConfig currentRaiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(operatingRetinueCache.raise);
			
				// A requirement of 0 passes for any reborn count.
				if(GameData.Instance.playerInfo.rebornTimes >= currentRaiseConfig.needPlayerRebornTimes)
				{
						if(crackIsEnough)
						{
								if(raiseStoneIsEnough)
								{
										GameMain.instance.EnterWaitServerPanel();
										
										NetSender.instance.Send_RetinueRunesStarUp(operatingRetinueCache.ItemID, operatingRetinueCache.raise, 1);
								}
								else
								{
										// The diamond price shown is twice raiseStoneLackNum, so a
										// lack of 6 shows 12.
										UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.购买) + ItemConfigManager.GetItemConfig(50003).name, 
			                         		string.Format(LSCManager.GetLS(LSInfo.您当前拥有的升星石不足_是否要花费_钻石补足), (2 * raiseStoneLackNum).ToString()), BuyRetinueRaiseStoneImpl, null);
								}
						}
						else
						{
								// A crack shortage opens the source guide for the cached crack
								// item.
								UIMain.Instance.ShowHowToGetIt(secondIngrediantItemCache);
						}
				}
				else
				{
						UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法升星), LSCManager.GetLS(LSInfo.主角转生次数不足));
				}
				
		}
		
		/// <summary>
		/// Buys exactly the missing amount of item 50003 with diamonds.
		/// </summary>
		private void BuyRetinueRaiseStoneImpl()
		{
						GameMain.instance.EnterWaitServerPanel();
						
						// The callback is registered before the purchase is sent, so the reply
						// reapplies the panel and retries the raise.
						UIMain.Instance.RegisterBuyTimesServerResponse(RefreshAndOnRaiseBtnClicked);
					
						NetSender.instance.DiamondBuyCommodity(50003, raiseStoneLackNum);
		}
		
		/// <summary>
		/// Reapplying recomputes the enough flags from the new item count before the raise is
		/// retried; if still short, the buy prompt appears again.
		/// </summary>
		private void RefreshAndOnRaiseBtnClicked()
		{
				//刷新界面
				ApplyInfo(operatingRetinueCache);
				
				//继续原有逻辑
				OnRaiseBtnClicked();
		}
		
		/// <summary>
		/// Sends the current raise with 0 as the last argument instead of 1, and only when at least
		/// one raise is affordable.
		/// </summary>
		public void OnOneBtnRaiseBtnClicked()
		{
				if(oneBtnRaiseTimes > 0)
				{
						GameMain.instance.EnterWaitServerPanel();
						
						NetSender.instance.Send_RetinueRunesStarUp(operatingRetinueCache.ItemID, operatingRetinueCache.raise, 0);
				}
		}
		
		/// <summary>
		/// Uses the item cached by ApplyInfo and routes through theTipsPanel, unlike the
		/// OnFirst/OnSecond handlers, which use the GeneralItem's own item.
		/// </summary>
		public void HowToGetFirstIngrediant()
		{
				print("First");
				UIMain.Instance.theTipsPanel.ShowHowToGetIt(firstIngrediantItemCache);
		}
		
		public void HowToGetSecondIngrediant()
		{
				print("Second");
				UIMain.Instance.theTipsPanel.ShowHowToGetIt(secondIngrediantItemCache);
		}
		
		/// <summary>
		/// Re-reads the retinue by ItemID from player data, so values changed after a server reply
		/// are shown.
		/// </summary>
		public void RefreshScreen()
		{
		
				C_Retinue targetRetinue = GameData.Instance.playerInfo.GetRetinue(operatingRetinueCache.ItemID);
			
				ApplyInfo(targetRetinue);
		}
		
		public void OnFirstIngrediantClickedShowTips()
		{
				UIMain.Instance.ShowHowToGetIt(firstIngrediantGeneralItem.OperatingItemCache);
		}
		
		public void OnSecondIngrediantClickedShowTips()
		{
				UIMain.Instance.ShowHowToGetIt(secondIngrediantGeneralItem.OperatingItemCache);
		}
		
		/// <summary>
		/// The neighbouring retinue comes from HelperTools, and the whole panel is reapplied for
		/// it.
		/// </summary>
		public void OnPreviousRetinueBtnClicked()
		{
				ApplyInfo(HelperTools.GetLeftRetinueOfTargetRetinue(operatingRetinueCache));
		}
		
		public void OnNextRetinueBtnClicked()
		{
				ApplyInfo(HelperTools.GetRightRetinueOfTargetRetinue(operatingRetinueCache));
		}
}
