/*
 * ApplyInfo caches the stone ID and the weapon and shows either the stone icon or the empty mark.
 * OnClick then uses both caches to open the stone tips or the stone bag for this slot.
 */
using UnityEngine;

// 装备详情中的秘石孔: 有秘石时点击查看, 空孔点击去秘石背包选择
public class EquipmentDetailMysteryStoneSlot : MonoBehaviour
{
	public int mysteryStoneSlotID;	// 装备上秘石孔的编号(5, 6)
	public GeneralItem theStoneItem;
	public GameObject emptyMark;

	private int mysteryStoneIDCache;
	private C_Weapon weaponCache;

	public void ApplyInfo(int mysteryStoneID, C_Weapon targetWeapon)
	{
		mysteryStoneIDCache = mysteryStoneID;
		weaponCache = targetWeapon;
		theStoneItem.gameObject.SetActive(mysteryStoneID > 0);
		emptyMark.SetActive(mysteryStoneID <= 0);
		if (mysteryStoneID > 0)
		{
			C_Item item = new C_Item();
			// The cached ID is looked up in playerInfo, and the icon shows that record's stoneID
			// as type 15 with count 1.
			item.ItemID = GameData.Instance.playerInfo.GetMysteryStoneInfo(mysteryStoneID).stoneID;
			item.type = 15;
			item.Num = 1;
			theStoneItem.ApplyInfo(item);
		}
	}

	void OnClick()
	{
		if (mysteryStoneIDCache > 0)
		{
			UIMain.Instance.ShowTipsForMysteryStone(GameData.Instance.playerInfo.GetMysteryStoneInfo(mysteryStoneIDCache), weaponCache, mysteryStoneSlotID, TipsFromScreenType.MysteryStoneFromEquipmentDetail);
		}
		else
		{
			UIMain.Instance.FadeToUIState(UIState.MysteryStoneBagState);
			UIMain.Instance.theMysteryStoneBagPanel.ApplyInfo(weaponCache, mysteryStoneSlotID);
		}
	}
}
