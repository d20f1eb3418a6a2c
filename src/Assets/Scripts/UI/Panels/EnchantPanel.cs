/*
 * Drives the weapon enchant screen: it shows the chosen weapon, its enchant slots, two material
 * costs and the diamond price for refreshing all slots, and it sends refresh requests to the
 * server. Its layout follows GameData.Instance.playerInfo.tempWeaponEnchant, where a weaponID
 * above zero shows the after-change view and pins selection to the slot ID stored there.
 * ApplyInfo() reads that state, ApplyInfo(C_Weapon) fills the slots and costs, and SelectSlot then
 * highlights one slot and picks the second material. Refresh repeats that sequence with the weapon
 * and slot already held.
 */
using UnityEngine;

public class EnchantPanel : MonoBehaviour
{
	public EnchantPanelSelectedItem theSelectedItem;
	public GeneralItem materialItem1;
	public GeneralItem materialItem2;

	public GameObject notYetChangeRoot;
	public GameObject changeBtn;
	public GameObject changeBtnGray;
	public GameObject changeAllBtn;
	public GameObject changeAllBtnGray;
	public GameObject changeAllCostRoot;
	public UILabel changeAllCostLabel;

	public GameObject afterChangeRoot;
	
	public GameObject notYetSelectedAEquipmentRoot;
	public GameObject alreadySelectedEquipmentRoot;

	public EnchantPanelEnchantProp[] enchantProps;

	private C_Weapon operatingWeapon;
	/// <summary>
	/// Slot number sent with every single-slot refresh request; it is set only when SelectSlot gets
	/// past its guard.
	/// </summary>
	private int operatingSlotID;
	int changeAllCostCache;
	
	public void ApplyInfo()
	{
		// Cleared first so that, on the no-weapon path, the buttons and Refresh do not keep acting
		// on a weapon from an earlier visit.
		operatingWeapon = null;

		// A weaponID of zero or below means there is no pending result, so the panel shows its
		// empty layout with both action buttons grayed and both material slots hidden.
		if (GameData.Instance.playerInfo.tempWeaponEnchant.weaponID <= 0)
		{
			notYetSelectedAEquipmentRoot.SetActive(true);
			alreadySelectedEquipmentRoot.SetActive(false);
			theSelectedItem.ApplyInfo(null);

			changeBtn.SetActive(false);
			changeBtnGray.SetActive(true);
			changeAllBtn.SetActive(false);
			changeAllBtnGray.SetActive(true);
			changeAllCostRoot.SetActive(false);

			notYetChangeRoot.SetActive(true);
			afterChangeRoot.SetActive(false);

			materialItem1.Hide();
			materialItem2.Hide();
		}
		else
		{
			C_Weapon theWeaponToUpdate = GameData.Instance.playerInfo.GetWeapon(GameData.Instance.playerInfo.tempWeaponEnchant.weaponID);
			ApplyInfo(theWeaponToUpdate);

			// Re-selects the slot stored with the pending result. This must run after
			// ApplyInfo(C_Weapon), because SelectSlot rejects every other slot while a result is
			// pending.
			SelectSlot(GameData.Instance.playerInfo.tempWeaponEnchant.enchantInfo.ID);
		}
	}
	
	public void ApplyInfo(C_Weapon inputWeapon)
	{
		operatingWeapon = inputWeapon;

		notYetSelectedAEquipmentRoot.SetActive(false);
		alreadySelectedEquipmentRoot.SetActive(true);

		for (int i = 0; i < enchantProps.Length;i++)
		{
			enchantProps[i].ApplyInfo(i+1, inputWeapon);
		}

		theSelectedItem.ApplyInfo(inputWeapon);


		// The first material is one item of the weapon config's crackID with a required count of
		// 1, and it is set on every call.
		EquipmentConfigManger.EquipmentConfig theWeaponConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		C_Item fusion1TheItem = new C_Item();
		fusion1TheItem.ItemID = theWeaponConfig.crackID;
		fusion1TheItem.type = 1;
		fusion1TheItem.Num = 1;
		materialItem1.ApplyInfo(fusion1TheItem);
		materialItem1.generalItemNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(theWeaponConfig.crackID, 1);

		CaculateRebornCost(inputWeapon);

		// With a pending result only the two roots are switched, and the action buttons keep
		// whatever state they already had.
		if (GameData.Instance.playerInfo.tempWeaponEnchant.weaponID > 0)
		{
			notYetChangeRoot.SetActive(false);
			afterChangeRoot.SetActive(true);
		}
		else
		{
			notYetChangeRoot.SetActive(true);
			afterChangeRoot.SetActive(false);

			changeBtn.SetActive(true);
			changeBtnGray.SetActive(false);
			changeAllBtn.SetActive(true);
			changeAllBtnGray.SetActive(false);
			changeAllCostRoot.SetActive(true);
		}
	}

	/// <summary>
	/// Highlights the chosen slot and sets the second material to ten of a slot-specific item. A
	/// slot number outside 1 to 4 still updates the highlight and operatingSlotID but leaves the
	/// second material unchanged.
	/// </summary>
	public void SelectSlot(int targetSlot)
	{
		//if slot one active ,and click another active
		if (GameData.Instance.playerInfo.tempWeaponEnchant.weaponID > 0
			&& GameData.Instance.playerInfo.tempWeaponEnchant.enchantInfo.ID != targetSlot)
		{
			// While a result is pending for one slot, picking a different slot only shows this red
			// NGUI-colored message and changes nothing else.
			UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.请选择替换或保留));
			return;
		}

		operatingSlotID = targetSlot;

		for (int i = 0; i < enchantProps.Length; i++)
		{
			if (enchantProps[i].slotNo == targetSlot)
			{
				enchantProps[i].SetToHighlightVersion();
			}
			else
			{
				enchantProps[i].SetToNormalVersion();
			}
		}

		if (targetSlot == 1)
		{
			C_Item materialItem2TheItem = new C_Item();
			materialItem2TheItem.ItemID = 50008;
			materialItem2TheItem.type = 5;
			materialItem2TheItem.Num = 10;
			materialItem2.ApplyInfo(materialItem2TheItem);
			materialItem2.generalItemNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50008, 10);
		}
		else if (targetSlot == 2)
		{
			C_Item materialItem2TheItem = new C_Item();
			materialItem2TheItem.ItemID = 50009;
			materialItem2TheItem.type = 5;
			materialItem2TheItem.Num = 10;
			materialItem2.ApplyInfo(materialItem2TheItem);
			materialItem2.generalItemNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50009, 10);
		}
		else if (targetSlot == 3)
		{
			C_Item materialItem2TheItem = new C_Item();
			materialItem2TheItem.ItemID = 50010;
			materialItem2TheItem.type = 5;
			materialItem2TheItem.Num = 10;
			materialItem2.ApplyInfo(materialItem2TheItem);
			materialItem2.generalItemNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50010, 10);
		}
		else if (targetSlot == 4)
		{
			C_Item materialItem2TheItem = new C_Item();
			materialItem2TheItem.ItemID = 50011;
			materialItem2TheItem.type = 5;
			materialItem2TheItem.Num = 10;
			materialItem2.ApplyInfo(materialItem2TheItem);
			materialItem2.generalItemNumLabel.text = EquipmentRaisePanelIngrediantProp.GetString(50011, 10);
		}
	}

	#region button
	/// <summary>
	/// Sends a refresh for the selected slot with a last argument of 1;
	/// OnContinueToChangeBtnClicked sends the identical request.
	/// </summary>
	public void OnChangeBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_ENCHANT_REFRESH(operatingWeapon.ItemID, operatingSlotID, 1);
	}
	public void OnChangeAllBtnClicked()
	{
		// Checks against the cached price. If the player is short, the popup gets the missing
		// amount, e.g. a cost of 60 with 45 diamonds passes 15.
		if (GameData.Instance.playerInfo.Diamond >= changeAllCostCache)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_WEAPON_ENCHANT_ALLREFRESH(operatingWeapon.ItemID);
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(changeAllCostCache - GameData.Instance.playerInfo.Diamond);
		}
	}
	public void OnContinueToChangeBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_ENCHANT_REFRESH(operatingWeapon.ItemID, operatingSlotID, 1);
	}
	public void OnAcceptChangeBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_ENCHANT_REFRESH(operatingWeapon.ItemID, operatingSlotID, 2);
	}
	public void OnKeepOldBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_ENCHANT_REFRESH(operatingWeapon.ItemID, operatingSlotID, 3);
	}
	/// <summary>
	/// Passed as the confirm callback from EnchantPanelSelectedItem. It sends the keep-old request
	/// and fades to the equipment list at once, without waiting for the server reply.
	/// </summary>
	public void KeepOldAndChooseAnother()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_ENCHANT_REFRESH(operatingWeapon.ItemID, operatingSlotID, 3);
		UIMain.Instance.FadeToUIState(UIState.EquipmentListStateForEnchantPanel);
	}
	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
	#endregion
	/// <summary>
	/// Rebuilds from tempWeaponEnchant when no weapon is held. Otherwise it reapplies the held
	/// weapon and reselects the held slot, which SelectSlot rejects if the pending result belongs
	/// to another slot.
	/// </summary>
	public void Refresh()
	{
		if (operatingWeapon == null)
		{
			ApplyInfo();
		}
		else
		{
			ApplyInfo(operatingWeapon);
			SelectSlot(operatingSlotID);
		}
	}

	/// <summary>
	/// Maps the rank's rarityColorID to a price: 2 gives 10, 3 gives 30, 4 gives 60, and 5 or more
	/// gives 100. Below 2 neither the cache nor the label changes, so the previous price stays.
	/// </summary>
	void CaculateRebornCost(C_Weapon targetWeapon)
	{
		EquipmentConfigManger.EquipmentRankConfig weaponCurrentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);

		if (weaponCurrentRankConfig.rarityColorID == 2)
		{
			changeAllCostCache = 10;
			changeAllCostLabel.text = changeAllCostCache.ToString();
		}
		else if (weaponCurrentRankConfig.rarityColorID == 3)
		{
			changeAllCostCache = 30;
			changeAllCostLabel.text = changeAllCostCache.ToString();
		}
		else if (weaponCurrentRankConfig.rarityColorID == 4)
		{
			changeAllCostCache = 60;
			changeAllCostLabel.text = changeAllCostCache.ToString();
		}
		else if (weaponCurrentRankConfig.rarityColorID >= 5)
		{
			changeAllCostCache = 100;
			changeAllCostLabel.text = changeAllCostCache.ToString();
		}
	}
}
