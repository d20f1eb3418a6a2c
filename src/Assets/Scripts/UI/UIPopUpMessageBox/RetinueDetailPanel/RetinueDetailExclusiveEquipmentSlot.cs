/*
 * Shows a retinue's exclusive-equipment slot and maps it to one of six statuses that decide what a
 * click does. ApplyInfo looks up the retinue's exclusive equipment in config, then picks the
 * status from the retinue's rank, the equipment id passed in, and whether the player owns the
 * weapon and has it equipped anywhere. The cached retinue, equipment id and equipment name let
 * OnClick act without being passed arguments again. Clicking shows an unlock note, a how-to-get
 * hint, a direct hand-over request, a confirm before taking the weapon off the player, or the item
 * tips.
 */
using UnityEngine;

public class RetinueDetailExclusiveEquipmentSlot : MonoBehaviour 
{
	public UISprite equipmentRaritySprite;
	public UISprite equipmentIconSprite;
	public UISprite lockedMark;
	public UISprite equipmentExpectedSprite;
	public UISprite plusMark;
	public GameObject shinningBack;

	/// <summary>
	/// None marks a null retinue; NotOpen marks a rank below 11; the other values apply from rank
	/// 11 upward.
	/// </summary>
	enum ExclusiveEquipmentStatus
	{
		None = -1, NotOpen, LackEquipment, NotYetEquippedAndNotEquippedInPlayer, NotYetEquippedButEquippedInPlayer, Equipped
	}

	ExclusiveEquipmentStatus exclusiveEquipmentStatus;

	C_Retinue baseRetinueCache;

	int equipmentIDCache;

	string equipmentNameCache;

	public void ApplyInfo(C_Retinue inputBaseRetinue, int inputEquipmentID)
	{
		baseRetinueCache = inputBaseRetinue;
		equipmentIDCache = inputEquipmentID;
		// A null retinue shows only the lock mark and returns before any config lookup, which
		// would need the retinue's id.
		if(inputBaseRetinue == null)
		{
			lockedMark.gameObject.SetActive(true);
			equipmentRaritySprite.gameObject.SetActive(false);
			equipmentIconSprite.gameObject.SetActive(false);
			equipmentExpectedSprite.gameObject.SetActive(false);
			plusMark.gameObject.SetActive(false);
			shinningBack.SetActive(false);
			exclusiveEquipmentStatus = ExclusiveEquipmentStatus.None;
			return;
		}

		RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(inputBaseRetinue.ItemID);
		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(retinueConfig.exclusiveEquipment);

		equipmentNameCache = equipmentConfig.name;

		// The slot opens at rank 11; lower ranks show the lock and the NotOpen status.
		if(inputBaseRetinue.rank >= 11)
		{
			lockedMark.gameObject.SetActive(false);
			// A positive id counts as equipped. The rarity background and glow come from the
			// player's own weapon entry for that id, through its rank config.
			if(inputEquipmentID > 0)
			{
				EquipmentConfigManger.EquipmentConfig equipConfig = EquipmentConfigManger.GetEquipmentConfig(inputEquipmentID);
				equipmentIconSprite.gameObject.SetActive(true);
				equipmentIconSprite.spriteName = equipConfig.ID.ToString();
				
				C_Weapon weapon = GameData.Instance.playerInfo.GetWeapon(equipConfig.ID);
				EquipmentConfigManger.EquipmentRankConfig equipmentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(weapon.rank);
				equipmentRaritySprite.gameObject.SetActive(true);
				equipmentRaritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(equipmentRankConfig.rarityColorID);
				equipmentExpectedSprite.gameObject.SetActive(false);
				plusMark.gameObject.SetActive(false);
				exclusiveEquipmentStatus = ExclusiveEquipmentStatus.Equipped;

				// Rarity color ids of 9 and above also get the shining back, tinted for that
				// rarity.
				if(equipmentRankConfig.rarityColorID >= 9)
				{
					shinningBack.SetActive(true);
					HelperTools.SetShinningEffectColor(shinningBack, equipmentRankConfig.rarityColorID);
				}
				else
				{
					shinningBack.SetActive(false);
				}
			}
			else
			{
				equipmentIconSprite.gameObject.SetActive(false);
				equipmentRaritySprite.gameObject.SetActive(false);
				equipmentExpectedSprite.gameObject.SetActive(false);



				// The player's weapon matching the retinue's exclusive equipment decides the plus
				// colour. An ItemID above zero counts as owned, and ownership alone shows green
				// unless the weapon is in any of the three equipped sets.
				C_Weapon weapon = GameData.Instance.playerInfo.GetWeapon(equipmentConfig.ID);
				if(weapon.ItemID > 0)
				{
					bool inEquipmentIDsGetIn = false;
					bool inEquipmentIDsHangUpGetIn = false;
					bool inEquipmentIDsPeakGetIn = false;

					// Checks the main equipped list by ItemID, then the hang-up and peak equipped
					// sets. A match in any of them means handing the weapon over takes it from the
					// player, so the click must confirm first.
					for(int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++)
					{
						if(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID == weapon.ItemID)
						{
							inEquipmentIDsGetIn = true;
							break;
						}
					}
					inEquipmentIDsHangUpGetIn = GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Contains(weapon.ItemID);
					inEquipmentIDsPeakGetIn = GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Contains(weapon.ItemID);
					if(inEquipmentIDsGetIn || inEquipmentIDsHangUpGetIn || inEquipmentIDsPeakGetIn)
					{
						plusMark.gameObject.SetActive(true);
						plusMark.spriteName = "yellowPlus";
						exclusiveEquipmentStatus = ExclusiveEquipmentStatus.NotYetEquippedButEquippedInPlayer;
					}
					else
					{
						plusMark.gameObject.SetActive(true);
						plusMark.spriteName = "greenPlus";
						exclusiveEquipmentStatus = ExclusiveEquipmentStatus.NotYetEquippedAndNotEquippedInPlayer;
					}
				}
				else
				{
					plusMark.gameObject.SetActive(true);
					plusMark.spriteName = "yellowPlus";
					exclusiveEquipmentStatus = ExclusiveEquipmentStatus.LackEquipment;
				}

				shinningBack.SetActive(false);
			}
		}
		else
		{
			lockedMark.gameObject.SetActive(true);
			equipmentRaritySprite.gameObject.SetActive(false);
			equipmentIconSprite.gameObject.SetActive(false);
			equipmentExpectedSprite.gameObject.SetActive(false);
			plusMark.gameObject.SetActive(false);
			shinningBack.SetActive(false);
			exclusiveEquipmentStatus = ExclusiveEquipmentStatus.NotOpen;
		}
	}

	/// <summary>
	/// None does nothing on click, so slots without a retinue are inert.
	/// </summary>
	public void OnClick()
	{
		if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.None)
		{

		}
		else if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.NotOpen)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.槽位未解锁), string.Format(LSCManager.GetLS(LSInfo.专属装备槽位尚未解锁_需要随从进阶至紫色后开启_此随从的专属装备是_将专属装备交给出阵随从后_它会如同装备在主角身上一样提供属性_并能够触发套装效果),equipmentNameCache));
		}
		else if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.LackEquipment)
		{
			RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(baseRetinueCache.ItemID);
			EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(retinueConfig.exclusiveEquipment);
			ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(equipmentConfig.crackID);
			
			// Builds a placeholder item from the equipment's crackID for the how-to-get view; Num
			// is 0 because the player has none, and type is set to 1.
			C_Item item = new C_Item();
			item.ItemID = itemConfig.ID;
			item.Num = 0;
			item.type = 1;
			UIMain.Instance.ShowHowToGetIt(item);
		}
		else if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.NotYetEquippedAndNotEquippedInPlayer)
		{
			SendRetinueMyWeaponOnImpl();
		}
		else if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.NotYetEquippedButEquippedInPlayer)
		{
			RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(baseRetinueCache.ItemID);
			EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(retinueConfig.exclusiveEquipment);

			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), 
			                                string.Format(LSCManager.GetLS(LSInfo.你正装备着这件装备_你确定要将_交给_吗_在_出阵时_它会如同装备在主角身上一样提供属性和触发套装效果), equipmentConfig.name, retinueConfig.name), 
			                                SendRetinueMyWeaponOnImpl);
		}
		else if(exclusiveEquipmentStatus == ExclusiveEquipmentStatus.Equipped)
		{
			// Describes the equipped item with type 6 and a count of 1, using the id cached by
			// ApplyInfo.
			C_Item item = new C_Item();
			item.ItemID = equipmentIDCache;

			item.type = 6;
			item.Num = 1;

			UIMain.Instance.theTipsPanel.ShowTips(item, TipsFromScreenType.RetinueDetail);
		}
		else
		{
			Debug.LogError("NotExpcted");
		}
	}

	/// <summary>
	/// Shows the wait panel and sends only the retinue id; the server side chooses the weapon, and
	/// the response is handled outside this class.
	/// </summary>
	void SendRetinueMyWeaponOnImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.Send_RetinueMyweaponOn(baseRetinueCache.ItemID);
	}
}
