/*
 * Manages the smelt selection. SelectItemType gathers the player's items of one type and keeps
 * equipment and retinue fragments only when the matching equipment or retinue is owned and not in
 * use. It sorts the candidates by rarity and puts up to six into the shared CheckedItemRecord
 * list, which SmeltItemDetail draws and BeginSmelt sends. When the melt reply arrives,
 * ApplyMeltReward resets the slots, empties the selection and pops up the received items. The four
 * Add methods select types 1 to 4.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SmeltDetail : MonoBehaviour
{
	public SmeltItemDetail    theSmeltItemDetail;
	public SmeltRewardDetail  smeltRewardRoot;



	// Inner class to record cItem info
	public class ComparableCItem
	{
		public C_Item targetItem;
		public int		rarity;
		/// <summary>
		/// Rarity is looked up once here, so sorting needs no further config lookups.
		/// </summary>
		public ComparableCItem(C_Item inputItem)
		{
			targetItem = inputItem;
			ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig( inputItem.ItemID );
			rarity = config.rarity;

		}
	}
	
	/// <summary>
	/// Candidates, rebuilt on each SelectItemType call.
	/// </summary>
	List<ComparableCItem> citemsList = new List<ComparableCItem>();
	
	public void AddSmeltItem()
	{
		UIMain.Instance.FadeToSmeltPanel(true);
	}

	public void ApplyInfo()
	{
		theSmeltItemDetail.ResetSmeltItem();
	}

	public void ApplyMeltReward(C_MeltResponse response)
	{
		ApplyInfo();

		// The slots were reset just before this, so the screen and the emptied selection agree.
		CheckedItemRecord.checkedItemList.Clear();

		UIMain.Instance.PopUpGetItemPanel(response.itemList);
	}
	
	public void SmeltItemShow()
	{
		theSmeltItemDetail.ApplyInfo();
	}

	public void SelectItemType( int type )
	{
		citemsList.Clear();
		List<C_Weapon> currentWeaponList = new List<C_Weapon>();
		currentWeaponList = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();
		List<C_Retinue> currentRetinueList = new List<C_Retinue>();
		currentRetinueList = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();

		for( int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; ++i )
		{
			C_Item curItem = GameData.Instance.playerInfo.Items.Items[i];
			ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(curItem.ItemID);
			// Items of any other type are skipped.
			if( curItem.type == type )
			{
				if( curItem.type == 1 )
				{
					bool haveThisItem = true;
					bool hadGotThisEquipment = false;

					// Its ID is compared with the owned, equipped and retinue-held weapons below.
					EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);
					
					for( int hasGotEquipmentIndex = 0; hasGotEquipmentIndex < GameData.Instance.playerInfo.Weapons.Weapons.Count; ++hasGotEquipmentIndex )
					{
						if( GameData.Instance.playerInfo.Weapons.Weapons[hasGotEquipmentIndex].ItemID == config.ID)
						{
							hadGotThisEquipment = true;
							break;
						}
					}
					// The fragment is kept only if that equipment is owned.
					if( !hadGotThisEquipment)
					{
						haveThisItem = false;
					}
					
					// It is dropped if that equipment is equipped or held by a retinue.
					for( int equipInfoIndex = 0; equipInfoIndex <GameData.Instance.playerInfo.equippedWeaponList.Count;++equipInfoIndex )
					{
						if( GameData.Instance.playerInfo.equippedWeaponList[equipInfoIndex].ItemID == config.ID )
						{
							haveThisItem = false;
						}
					}
					for( int i1 = 0; i1 < currentWeaponList.Count; ++i1 )
					{
						if( currentWeaponList[i1].ItemID == config.ID )
						{
							haveThisItem = false;
						}
					}
					if( haveThisItem)
					{
						citemsList.Add(new ComparableCItem(curItem));
					}
				}
				else if( curItem.type == 2 )
				{
					bool haveThisItem = true;
					bool hadGotThisRetinue = false;
					
					RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);
					
					for( int hasGotRetinueIndex = 0; hasGotRetinueIndex < GameData.Instance.playerInfo.retinueList.Count; ++hasGotRetinueIndex )
					{
						if( GameData.Instance.playerInfo.retinueList[hasGotRetinueIndex].ItemID == config.ID)
						{
							hadGotThisRetinue = true;
							break;
						}
					}
					if( !hadGotThisRetinue)
					{
						haveThisItem = false;
					}
					
					// A relatedFormationID above -1 means the retinue is in a formation, which
					// rules the fragment out.
					for( int retinueInfoIndex = 0; retinueInfoIndex < GameData.Instance.playerInfo.retinueList.Count  ; ++retinueInfoIndex )
					{
						if( GameData.Instance.playerInfo.retinueList[retinueInfoIndex].relatedFormationID > -1  &&  GameData.Instance.playerInfo.retinueList[retinueInfoIndex].ItemID == config.ID )
						{
							haveThisItem = false;
						}
					}
					for( int i2 = 0; i2 < currentRetinueList.Count; ++i2 )
					{
						if( currentRetinueList[i2].ItemID == config.ID )
						{
							haveThisItem = false;
						}
					}
					if( haveThisItem)
					{
						citemsList.Add(new ComparableCItem(curItem));
					}
				}
				else
				{
					// Types other than 1 and 2 are always candidates.
					citemsList.Add(new ComparableCItem(curItem));
				}
			}
		}
		
		// Ascending rarity, so the least rare items fill the six slots first.
		citemsList.Sort(CompareCItemByRarity);
		
		CheckedItemRecord.checkedItemList.Clear();

		bool isEnough = true;
		bool hasNoItem = true; //用于判断是否没有一种类型的碎片
		// At most six items are taken. Once a seventh candidate is reached, the slots are drawn
		// and isEnough turns false, so they are not drawn twice.
		for( int i = 0; i < citemsList.Count; ++i)
		{
			if(citemsList[i].targetItem.type ==type)
			{
				hasNoItem = false;
				if(CheckedItemRecord.checkedItemList.Count < 6)
				{
					CheckedItemRecord.checkedItemList.Add(citemsList[i].targetItem);
				}
				else
				{
					SmeltItemShow();
					isEnough = false;
					break;
				}
			}
		}
		
		//提示信息
		if (hasNoItem)
		{
			// Shown when no item of this type qualified; the slot view below still refreshes,
			// showing empty slots.
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.友情提示),LSCManager.GetLS(LSInfo.剩余碎片对应装备或随从您可能会用到_如需分解请手动自行放入));
		}
		
		if (isEnough)
		{
			SmeltItemShow();	
		}
	}

	public void AddEquipmentClip()
	{
		SelectItemType(1);
	}

	public void AddRetinueClip()
	{
		SelectItemType(2);
	}

	public void AddGem()
	{
		SelectItemType(3);
	}

	public void AddRune()
	{
		SelectItemType(4);
	}

	private static int CompareCItemByRarity(ComparableCItem a, ComparableCItem b)
	{
		// A null item sorts after a non-null one; otherwise the lower rarity comes first.
		if (a == null && b == null) return 0;
		if (a == null && b != null)
			return 1;
		if (a != null && b == null)
			return -1;
		return a.rarity.CompareTo(b.rarity);
	}

	public void BeginSmelt()
	{
		if (CheckedItemRecord.checkedItemList.Count > 0)
		{
			List<C_Item> resultList = new List<C_Item>();
			// The request gets its own list rather than the shared selection.
			resultList.AddRange(CheckedItemRecord.checkedItemList);

			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendBlackSmithMelt(resultList);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.请选择需要熔炼的物品));
		}
	}

	public void CloseRewardPOP()
	{
		// Hides the reward popup; Confirm does the same.
		smeltRewardRoot.gameObject.SetActive(false);
	}

	public void Confirm()
	{
		CloseRewardPOP();
	}

}
