/*
 * Confirmation pop-up that shows one gem's icon, owned count, name and description, and caches the
 * weapon, slot and gem. Insert sends these cached values behind the wait panel. With showInsertBtn
 * false the same pop-up is view-only.
 */
using UnityEngine;

// 镶嵌宝石的确认弹窗
public class EquipmentDetailGemInsertPanel : UIBasePopUpPanel
{
	public GeneralItem theGemItem;
	public UILabel gemNameLabel;
	public UILabel gemAttributeLabel;
	public GameObject insertBtn;

	private C_Weapon weaponCache;
	private int gemSlotNoCache;
	private int gemItemIDCache;

	public void PopUp(C_Weapon targetWeapon, int gemSlotNo, int gemItemID, bool showInsertBtn)
	{
		weaponCache = targetWeapon;
		gemSlotNoCache = gemSlotNo;
		gemItemIDCache = gemItemID;
		gameObject.SetActive(true);

		C_Item gemItem = new C_Item();
		gemItem.ItemID = gemItemID;
		gemItem.type = ItemType.Item_Gem;
		gemItem.Num = GameData.Instance.playerInfo.GetItemNum(gemItemID);
		theGemItem.ApplyInfo(gemItem);
		ItemConfigManager.ItemConfig gemConfig = ItemConfigManager.GetItemConfig(gemItemID);
		gemNameLabel.text = gemConfig.name;
		gemAttributeLabel.text = gemConfig.description;
		insertBtn.SetActive(showInsertBtn);
		PlayPopUpAnimation();
	}

	public void OnInsertBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The slot number goes out one higher than the cached value, so cached slot 0 is sent as
		// 1.
		NetSender.instance.SEND_WEAPON_DIMAND_INLAY(weaponCache.ItemID, gemSlotNoCache + 1, gemItemIDCache);
	}

	public void Close()
	{
		if (gameObject.activeSelf)
		{
			PlayCloseAnimation();
		}
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
