/*
 * Drives the strengthen panel, which levels a weapon up to at most the player's level. ApplyInfo
 * caches the weapon and shows its name, stars, and level against the player level. It previews
 * attributes at LV+1 through a copied C_Weapon and precomputes how many levels the current gold
 * covers for the auto button. Click handlers send strengthen requests using the cached weapon and
 * count, and OnStrengthenBtnNetResponse reruns ApplyInfo with the weapon read back from player
 * data. The draggable equipment and the left/right buttons switch weapons by calling ApplyInfo
 * again.
 */
using UnityEngine;

public class EquipmentStrengthen : MonoBehaviour {
	
	public UILabel equipmentNameLabel;
	public UILabel equipmentRankLevelLabel;

	public EquipmentStrengthenPanelDraggableEquipment theDraggableEquipment;
	public UILabel equipmentLevelBeforeChangeNumLabel;

	public EquipmentStarRoot theStarRoot;
	
	public EquipmentAttributeChangeRoot attributeChangeRoot;
	
	public UILabel strengthenEquipmenConsumeGoldCountLabel;

  /// <summary>
  /// Weapon currently shown; ApplyInfo sets it, and UpdateRecentOperatingEquipmentCache can replace
  /// it without redrawing.
  /// </summary>
  private C_Weapon targetEquipmentCache;
	
	/// <summary>
	/// Levels the auto strengthen would buy; each ApplyInfo recomputes it.
	/// </summary>
	private int fastLevelUPTimesCache;
	
	public UIButton strengthenButton;
	public UIButton autoStrengthenButton;

	public SingleAlertMark awakeSingleAlertMark;

	
	public void ApplyInfo(C_Weapon targetEquipment)
	{
			targetEquipmentCache = targetEquipment;
			EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
			// Shown as equipment level over player level, e.g. "12/20".
			equipmentLevelBeforeChangeNumLabel.text = targetEquipment.LV.ToString() + "/" + GameData.Instance.playerInfo.Lv.ToString();
			equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, equipmentConfigCache.name,targetEquipment.awakeLevel);
			equipmentRankLevelLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, string.Empty, targetEquipment.awakeLevel);
			theStarRoot.SetStarNum(targetEquipment.raise);
			BonusBattleInfo bonusBeforeLevelUp = BattleLogic.CalculateSingleEquipmentBonus(targetEquipment,false);
			C_Weapon tempWeapon = new C_Weapon();
			tempWeapon.Copy(targetEquipment);
			tempWeapon.LV += 1;
			BonusBattleInfo bonusAfterLevelUp = BattleLogic.CalculateSingleEquipmentBonus(tempWeapon,false);
		
			theDraggableEquipment.ApplyInfo(targetEquipment);
			attributeChangeRoot.ApplyInfo(bonusBeforeLevelUp, bonusAfterLevelUp);
		
			// The cost of the single next level is keyed by the current LV.
			double needStrengthenGoldCost = EquipmentConfigManger.GetEquipmentLevelGoldCost(targetEquipment.LV);
			strengthenEquipmenConsumeGoldCountLabel.text = HelperTools.TranslateDoubleToGString(needStrengthenGoldCost);

		// Adds per-level costs from the current LV up to one below the player's level, stopping at
		// the first level whose running total exceeds gold and subtracting that cost back out.
		// Example: LV 5, player Lv 8, gold 100 and costs 30, 40, 50 give totals 30 and 70, which
		// fit, then 120, which does not, so fastLevelUPTimesCache is 2. When LV already equals the
		// player level, the loop body never runs and the count stays 0.
		double costGoldOfFastLevelUP = 0.0;
		int tempLevel = targetEquipment.LV;
		fastLevelUPTimesCache = 0;
		for(int i = targetEquipment.LV; i < GameData.Instance.playerInfo.Lv ; i++)
		{
				double eachLevelCost = EquipmentConfigManger.GetEquipmentLevelGoldCost(i);
				costGoldOfFastLevelUP += eachLevelCost;
				if(costGoldOfFastLevelUP <= GameData.Instance.playerInfo.Gold)
				{
						tempLevel = i+1;
						fastLevelUPTimesCache = tempLevel - targetEquipment.LV;

				}
				else
				{
						costGoldOfFastLevelUP -= eachLevelCost;
						break;
				}
		}

		if(fastLevelUPTimesCache > 0)
		{
				autoStrengthenButton.SetState(UIButtonColor.State.Normal, true);
		}
		else
		{
				autoStrengthenButton.SetState(UIButtonColor.State.Disabled, true);
		}
		
		// A single strengthen needs both enough gold for the next-level cost and LV+1 not above
		// the player level.
		if(needStrengthenGoldCost <= GameData.Instance.playerInfo.Gold
					&& ((targetEquipment.LV +1) <= GameData.Instance.playerInfo.Lv))
		{
				strengthenButton.SetState(UIButtonColor.State.Normal, true);
		}
		else
		{
				strengthenButton.SetState(UIButtonColor.State.Disabled, true);
		}
		awakeSingleAlertMark.ApplyInfo(targetEquipment.canAwake);
		}
	
		/// <summary>
		/// Returns to the last UI state first, then the detail panel redraws from its cache.
		/// </summary>
		public void OnCloseBtnClicked()
		{
				
				UIMain.Instance.ReturnToLastUIState();
				UIMain.Instance.theEquipmentDetailPanel.ApplyInfoUsingCache();
		}

		public void OnAwakeClicked()
		{
				// Opens the awake panel only when function 61 is reported unlocked; otherwise
				// nothing happens.
				if (HelperTools.CheckFunctionUnlocked (61)) {
				UIMain.Instance.FadeToAwakeDetailPanel(targetEquipmentCache);
				}
		}
	
		public void OnAutoStrengthenBtnClicked()
		{
				// Zero affordable levels means either gold is short or LV has reached the player
				// level, and comparing the player level with LV picks which message shows.
				if(fastLevelUPTimesCache > 0)
				{
						GameMain.instance.EnterWaitServerPanel();
						NetSender.instance.SEND_WEAPON_STRENGTHEN(targetEquipmentCache.ItemID, fastLevelUPTimesCache);

				}
				else
				{
						if(GameData.Instance.playerInfo.Lv > targetEquipmentCache.LV)
						{
								UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.金币不足_无法强化) + "[-]");
						}
						else
						{
								UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.已经强化到最高等级) + "," + LSCManager.GetLS(LSInfo.提升玩家等级以提高上限) + "[-]");
						}
				}
		}
	
		/// <summary>
		/// Sends one level; no gold or level check is made in this handler.
		/// </summary>
		public void OnStrengthenBtnClicked()
		{

				GameMain.instance.EnterWaitServerPanel();
				Debug.LogWarning("SEND_WEAPON_STRENGTHEN targetEquipmentCache.ItemID = " + targetEquipmentCache.ItemID.ToString());
				NetSender.instance.SEND_WEAPON_STRENGTHEN(targetEquipmentCache.ItemID, 1);
		}

		/// <summary>
		/// Looks the weapon up again by ItemID so the panel shows the level held in player data
		/// after the reply; if it is absent, only an error is logged.
		/// </summary>
		public void OnStrengthenBtnNetResponse()
		{

			C_Weapon tempWeapon = GameData.Instance.playerInfo.GetWeapon (targetEquipmentCache.ItemID);
				if (tempWeapon != null) {
						ApplyInfo (tempWeapon);
				} else
						Debug.LogError ("OnStrengthenBtnNetResponse called NotFound in Weapons");
		}

		/// <summary>
		/// Switches to the neighbouring weapon of the same item type and keeps the detail panel's
		/// cache in step.
		/// </summary>
		public void OnLeftBtnClicked()
		{
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipmentCache.ItemID);
				C_Weapon nextEquipment = HelperTools.GetLeftWeaponOfTargetWeaponType(equipmentConfigCache.itemType);
				ApplyInfo(nextEquipment);
				if(UIMain.Instance.theEquipmentDetailPanel != null)
				{
				UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(nextEquipment);
				}
		}

		public void OnRightBtnClicked()
		{
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetEquipmentCache.ItemID);
				C_Weapon nextEquipment = HelperTools.GetRightWeaponOfTargetWeaponType(equipmentConfigCache.itemType);
				ApplyInfo(nextEquipment);
				if(UIMain.Instance.theEquipmentDetailPanel != null)
				{
				UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(nextEquipment);
				}
		}

		/// <summary>
		/// Redraws from player data using the cached ItemID, which
		/// UpdateRecentOperatingEquipmentCache may have changed.
		/// </summary>
		public void RefreshScreen() 
	{	
				C_Weapon tempWeapon = GameData.Instance.playerInfo.GetWeapon (targetEquipmentCache.ItemID);
				ApplyInfo (tempWeapon);
	}

		/// <summary>
		/// Changes only the cached weapon, and nothing is redrawn until ApplyInfo or RefreshScreen
		/// runs. The draggable equipment calls this when a swipe finishes on the awake panel.
		/// </summary>
		public void UpdateRecentOperatingEquipmentCache(C_Weapon targetNewWeapon)
		{
				targetEquipmentCache = targetNewWeapon;
		}

}
