/*
 * Drives the panel that raises one weapon's raise value, either one step at a time or by as many
 * steps as the player can afford at once. ApplyInfo is the hub: it caches the weapon and reads its
 * raise config. It then gates the raise button on reborn count, fills the before/after previews
 * and the two ingredient rows, sets the enough-flags and runs CalculateOneBtnRaiseTimes. The click
 * handlers read those cached flags and counts, so ApplyInfo must run before any of them. Server
 * replies and the stone purchase come back through OnRaiseBtnNetResponse or
 * RefreshAndOnRaiseBtnClicked, and both rerun ApplyInfo.
 */
using UnityEngine;

public class EquipmentRaisePanel : MonoBehaviour {


		public GameObject previousEquipmentBtn;
		public GameObject nextEquipmentBtn;

		public EquipmentRaisePanelEquipmentDetail beforeEquipmentDetail;
		public EquipmentRaisePanelEquipmentDetail afterEquipmentDetail;

		public GeneralItem firstIngrediantGeneralItem;
		public UILabel firstIngrediantNumLabel;

		public GeneralItem secondIngrediantGeneralItem;
		public UILabel secondIngrediantNumLabel;

		/// <summary>
		/// Ingredient items last built by ApplyInfo, passed on by the how-to-get handlers. Until a
		/// cost has been shown they are freshly constructed C_Item instances, and when a later
		/// weapon hides a row the cache keeps the earlier item.
		/// </summary>
		C_Item firstIngrediantItemCache = new C_Item();
		C_Item secondIngrediantItemCache = new C_Item();

	/// <summary>
	/// Weapon currently shown. Only ApplyInfo sets it, and the click handlers read its ItemID and
	/// raise from here.
	/// </summary>
	private C_Weapon targetEquipmentCache;

		public UILabel limitOfRebornLabel;

		public GameObject raiseBtn_Normal;
		public GameObject raiseBtn_Gray;

		public GameObject oneBtnRaiseBtn_Normal;
		public GameObject oneBtnRaiseBtn_Gray;
		public UILabel oneBtnTimesLabel;

	/// <summary>
	/// Cached by ApplyInfo for OnRaiseBtnClicked: whether the owned count of item 50001 covers this
	/// step, and how many are missing. The missing count is zero or negative when there are enough,
	/// and keeps its previous value when the step needs none.
	/// </summary>
	private bool raiseStoneIsEnough;
	private int raiseStoneLackNum;
		/// <summary>
		/// True when the second ingredient is owned in sufficient number or is not needed at all.
		/// </summary>
		private bool crackNumIsEnough;

		/// <summary>
		/// Consecutive raises affordable right now, from CalculateOneBtnRaiseTimes; zero greys out
		/// the one-button raise.
		/// </summary>
		private int oneBtnRaiseTimes;

		/// <summary>
		/// Looks the weapon up again by the cached ItemID so raise and counts come from current
		/// player data. ApplyInfo must have run once so that the cache is set.
		/// </summary>
		public void Refresh()
		{
				C_Weapon tempWeapon = GameData.Instance.playerInfo.GetWeapon (targetEquipmentCache.ItemID);
				ApplyInfo (tempWeapon);
		}

		public void ApplyInfo(C_Weapon targetEquipment)
		{
				targetEquipmentCache = targetEquipment;
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
				EquipmentConfigManger.EquipmentRaiseConfig equipmentRaiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig(targetEquipment.raise);
				// A positive needPlayerRebornTimes always shows the requirement label. While the
				// player's rebornTimes is below it, the text gets the [FF0000] color tag and the
				// grey button replaces the normal one.
				if(equipmentRaiseConfig.needPlayerRebornTimes > 0)
				{
						limitOfRebornLabel.gameObject.SetActive(true);
						if(GameData.Instance.playerInfo.rebornTimes >= equipmentRaiseConfig.needPlayerRebornTimes)
						{
								limitOfRebornLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要_转),equipmentRaiseConfig.needPlayerRebornTimes);
								raiseBtn_Normal.SetActive(true);
								raiseBtn_Gray.SetActive(false);
						}
						else
						{
								limitOfRebornLabel.text = "[FF0000]" + string.Format(LSCManager.GetLS(LSInfo.需要_转),equipmentRaiseConfig.needPlayerRebornTimes);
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

				// The after preview is a separate C_Weapon filled by Copy with raise one higher;
				// for example, raise 4 is previewed as 5.
				C_Weapon afterEquipment = new C_Weapon();
				afterEquipment.Copy(targetEquipment);
				afterEquipment.raise++;
		
				beforeEquipmentDetail.ApplyInfo(targetEquipment);
				afterEquipmentDetail.ApplyInfo(afterEquipment);

				// Costs are looked up by the current raise value, the same key used for the reborn
				// check above.
				EquipmentConfigManger.EquipmentRaiseConfig equipmentRaiseConfigCache = EquipmentConfigManger.GetEquipmentRaiseConfig(targetEquipment.raise);
				if(equipmentRaiseConfigCache.raiseStoneNum > 0)
				{
						C_Item tempFirstIngrediant = new C_Item();
						tempFirstIngrediant.ItemID = 50001;
						tempFirstIngrediant.type = 5;
						tempFirstIngrediant.Num = equipmentRaiseConfigCache.raiseStoneNum;
						firstIngrediantItemCache = tempFirstIngrediant;

						firstIngrediantGeneralItem.ApplyInfo(tempFirstIngrediant);
						firstIngrediantNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50001, equipmentRaiseConfigCache.raiseStoneNum);
						// Example: needing 4 with 3 owned gives raiseStoneIsEnough false and
						// raiseStoneLackNum 1; owning 6 gives true and -2. The owned count is cast
						// to int for the difference.
						raiseStoneIsEnough = (GameData.Instance.playerInfo.GetItemNum(50001) >= equipmentRaiseConfigCache.raiseStoneNum);
						raiseStoneLackNum = equipmentRaiseConfigCache.raiseStoneNum - (int)GameData.Instance.playerInfo.GetItemNum(50001);
				}
				else
				{
						firstIngrediantGeneralItem.Hide();
						// With no stone cost the row is hidden and the flag forced true, so that
						// check passes in OnRaiseBtnClicked.
						raiseStoneIsEnough = true;
				}

				if(equipmentRaiseConfigCache.crackNumNeeded > 0)
				{
						C_Item tempSecondIngrediant = new C_Item();
						// The second ingredient's ID comes from the weapon config's crackID,
						// unlike the fixed 50001 above.
						tempSecondIngrediant.ItemID = equipmentConfigCache.crackID;
						tempSecondIngrediant.type = 1;
						tempSecondIngrediant.Num = equipmentRaiseConfigCache.crackNumNeeded;
						secondIngrediantItemCache = tempSecondIngrediant;

						secondIngrediantGeneralItem.ApplyInfo(tempSecondIngrediant);
						secondIngrediantNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(equipmentConfigCache.crackID, equipmentRaiseConfigCache.crackNumNeeded);
						if(GameData.Instance.playerInfo.GetItemNum(equipmentConfigCache.crackID) >= equipmentRaiseConfigCache.crackNumNeeded)
						{
								crackNumIsEnough = true;
						}
						else
						{
								crackNumIsEnough = false;
						}
				}
				else
				{
						secondIngrediantGeneralItem.Hide();
						crackNumIsEnough = true;
				}

				// Must run after targetEquipmentCache is set, because the simulation reads the
				// raise and ItemID from it.
				CalculateOneBtnRaiseTimes();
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

				// Previous/next navigation is offered only when equippedWeaponList contains the
				// shown weapon.
				if(GameData.Instance.playerInfo.equippedWeaponList.Contains(targetEquipment))
				{
						previousEquipmentBtn.SetActive(true);
						nextEquipmentBtn.SetActive(true);
				}
				else
				{
						previousEquipmentBtn.SetActive(false);
						nextEquipmentBtn.SetActive(false);
				}
		}

		/// <summary>
		/// Returns to the previous UI state first, then has the detail panel redraw from its own
		/// cache, which the next/previous handlers keep in step.
		/// </summary>
		public void OnCloseBtnClicked()
		{
				UIMain.Instance.ReturnToLastUIState();
				UIMain.Instance.theEquipmentDetailPanel.ApplyInfoUsingCache();
		}

		/// <summary>
		/// Simulates successive raises from the current raise without sending anything. Each step
		/// must pass its reborn gate, and the running totals of both costs must stay within what is
		/// owned. Example: 10 stones owned and steps costing 4, 5 and 6 give totals 4 and 9, which
		/// fit, then 15, which does not, so oneBtnRaiseTimes is 2.
		/// </summary>
		void CalculateOneBtnRaiseTimes()
		{
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipmentCache.ItemID);

				oneBtnRaiseTimes = 0;
				int simulationRaise = targetEquipmentCache.raise;
				int stoneCost = 0;
				int crackCost = 0;
				double ownStone = GameData.Instance.playerInfo.GetItemNum(50001);
				double ownCrack = GameData.Instance.playerInfo.GetItemNum(equipmentConfigCache.crackID);

				while(true)
				{
						EquipmentConfigManger.EquipmentRaiseConfig equipmentRaiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig(simulationRaise);

						// A reborn gate stops the count even when the materials would suffice.
						if(equipmentRaiseConfig.needPlayerRebornTimes > 0
							 && GameData.Instance.playerInfo.rebornTimes < equipmentRaiseConfig.needPlayerRebornTimes)
						{
								break;
						}

						if(equipmentRaiseConfig.raiseStoneNum > 0)
						{
								stoneCost += equipmentRaiseConfig.raiseStoneNum;
								if(ownStone < stoneCost)
								{
										break;
								}
						}

						if(equipmentRaiseConfig.crackNumNeeded > 0)
						{
								crackCost += equipmentRaiseConfig.crackNumNeeded;
								if(ownCrack < crackCost)
								{
										break;
								}
						}

						simulationRaise++;
						oneBtnRaiseTimes++;
				}


				if(oneBtnRaiseTimes > 0)
				{
						oneBtnTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.可升_星),oneBtnRaiseTimes);
				}
				else
				{
						oneBtnTimesLabel.text = string.Empty;
				}
		}

		public void OnRaiseBtnClicked()
		{
				EquipmentConfigManger.EquipmentRaiseConfig equipmentRaiseConfigCache = EquipmentConfigManger.GetEquipmentRaiseConfig(targetEquipmentCache.raise);

				// Checks run in order: reborn count, second ingredient, then stone. A missing
				// second ingredient opens the how-to-get view, and only the stone shortfall can be
				// bought.
				if(GameData.Instance.playerInfo.rebornTimes >= equipmentRaiseConfigCache.needPlayerRebornTimes)
				{
						if(crackNumIsEnough)
						{
								if(raiseStoneIsEnough)
								{
										GameMain.instance.EnterWaitServerPanel();
										NetSender.instance.SEND_WEAPON_RAISEUP(targetEquipmentCache.ItemID, 1);
								}
								else
								{
										// The prompt's amount is 2 * raiseStoneLackNum, e.g. 6
										// when 3 are missing; confirming calls
										// BuyEquipmentRaiseStoneImpl.
										UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.购买)+ItemConfigManager.GetItemConfig(50001).name,
																									string.Format(LSCManager.GetLS(LSInfo.您当前拥有的升星石不足_是否要花费_钻石补足),2 * raiseStoneLackNum),
																									BuyEquipmentRaiseStoneImpl,
																									null);
								}
						}
						else
						{
								UIMain.Instance.ShowHowToGetIt(secondIngrediantItemCache);
						}
				}
				else
				{
						UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法升星),
																	 LSCManager.GetLS(LSInfo.主角转生次数不足));
				}
		}

		/// <summary>
		/// The retry callback is registered before the purchase is sent, so that the server's buy
		/// reply leads to RefreshAndOnRaiseBtnClicked.
		/// </summary>
		void BuyEquipmentRaiseStoneImpl()
		{
				GameMain.instance.EnterWaitServerPanel();
				UIMain.Instance.RegisterBuyTimesServerResponse(RefreshAndOnRaiseBtnClicked);
				NetSender.instance.DiamondBuyCommodity(50001, raiseStoneLackNum);
		}

		/// <summary>
		/// ApplyInfo recomputes raiseStoneIsEnough from the new counts before the raise is
		/// attempted again; if stones are still short, the prompt appears again.
		/// </summary>
		void RefreshAndOnRaiseBtnClicked()
		{
				ApplyInfo(targetEquipmentCache);
				OnRaiseBtnClicked();
		}

		/// <summary>
		/// Sends the same raise request as a single raise, but with 0 as the second argument;
		/// nothing is sent when the simulation found no affordable step.
		/// </summary>
		public void OnOneBtnRaiseBtnClicked()
		{
				if(oneBtnRaiseTimes > 0)
				{
						GameMain.instance.EnterWaitServerPanel();
						NetSender.instance.SEND_WEAPON_RAISEUP(targetEquipmentCache.ItemID, 0);
				}
		}

		/// <summary>
		/// These two use theTipsPanel with the ingredient caches built by ApplyInfo. The
		/// OnFirst/OnSecondIngrediantClickedShowTips pair below use UIMain.ShowHowToGetIt with each
		/// GeneralItem's OperatingItemCache instead.
		/// </summary>
		public void HowToGetFirstIngrediant()
		{
				Debug.Log("First");
				UIMain.Instance.theTipsPanel.ShowHowToGetIt(firstIngrediantItemCache);
		}
		public void HowToGetSecondIngrediant()
		{
				Debug.Log("Second");
				UIMain.Instance.theTipsPanel.ShowHowToGetIt(secondIngrediantItemCache);
		}

		/// <summary>
		/// Looks the weapon up again by ItemID so the panel shows player data as it stands after
		/// the reply; a missing weapon only logs an error and leaves the panel unchanged.
		/// </summary>
		public void OnRaiseBtnNetResponse()
		{
			C_Weapon tempWeapon = GameData.Instance.playerInfo.GetWeapon (targetEquipmentCache.ItemID);
			if (tempWeapon != null) {
				ApplyInfo (tempWeapon);
	} else
		Debug.LogError ("OnRaiseBtnNetResponse called NotFound in Weapons");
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
		/// The neighbour is found by the item type in the shown weapon's config. The detail panel's
		/// cache is updated too, so that closing this panel shows the same weapon.
		/// </summary>
		public void OnNextEquipmentBtnClicked()
		{
				int currentEquipmentType =  EquipmentConfigManger.GetEquipmentConfig(targetEquipmentCache.ItemID).itemType;
				C_Weapon nextEquipment = HelperTools.GetRightWeaponOfTargetWeaponType(currentEquipmentType);
				ApplyInfo(nextEquipment);
				if(UIMain.Instance.theEquipmentDetailPanel != null)
				{
				UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(nextEquipment);
				}
		}

		/// <summary>
		/// Mirror of the next handler, using the left neighbour.
		/// </summary>
		public void OnPreviousEquipmentBtnClicked()
		{
				int currentEquipmentType =  EquipmentConfigManger.GetEquipmentConfig(targetEquipmentCache.ItemID).itemType;
				C_Weapon previousEquipment = HelperTools.GetLeftWeaponOfTargetWeaponType(currentEquipmentType);
				ApplyInfo(previousEquipment);
				if(UIMain.Instance.theEquipmentDetailPanel != null)
				{
				UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(previousEquipment);
				}
		}

}
