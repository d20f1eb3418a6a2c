/*
 * Shows detail for either a bag item or a mystery stone fitted to a weapon, and which ApplyInfo
 * overload ran decides the mode. The item overload caches the C_Item and calls Refresh, which
 * reads the owned count from player data. The stone overload clears the item cache and stores the
 * stone, weapon and slot for the take-down request. Button handlers read these caches, so they
 * depend on the ApplyInfo call that came before them.
 */
using UnityEngine;

// 道具详情: 名称, 描述, 拥有数量; 在背包中可使用道具, 可跳转到获取途径; 装备上的秘石可卸下
public class TipsPanelDetialInfoPanel : MonoBehaviour
{
	public TipsPanel theTipsPanel;
	public GeneralItem theGeneralItem;
	public UILabel nameLabel;
	public UILabel descriptionLabel;
	public UILabel itemNumLabel;
	public GameObject useBtn;
	public GameObject howToGetItBtn;
	public GameObject takeDownBtn;

	/// <summary>
	/// A null itemCache marks stone mode; Refresh and the use button both rely on this.
	/// </summary>
	private C_Item itemCache;
	private C_MysteryStoneInfo mysteryStoneCache;
	private C_Weapon weaponCache;
	private int mysteryStoneSlotIDCache;

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}

	public void ApplyInfo(C_Item inputItem, TipsFromScreenType inputTipsFromScreenType)
	{
		Show();
		itemCache = inputItem;
		mysteryStoneCache = null;
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
		theGeneralItem.ApplyInfo(inputItem);
		nameLabel.text = itemConfig.name;
		descriptionLabel.text = itemConfig.description;
		// Items opened from the recent in-battle list get no how-to-get button.
		howToGetItBtn.SetActive(inputTipsFromScreenType != TipsFromScreenType.RecentGotInBattle);
		takeDownBtn.SetActive(false);
		Refresh();
	}

	public void ApplyInfo(C_MysteryStoneInfo inputMysteryStoneInfo, C_Weapon targetWeapon, int targetMysteryStoneSlotID, TipsFromScreenType inputType)
	{
		Show();
		itemCache = null;
		mysteryStoneCache = inputMysteryStoneInfo;
		weaponCache = targetWeapon;
		mysteryStoneSlotIDCache = targetMysteryStoneSlotID;
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputMysteryStoneInfo.stoneID);
		// A throwaway C_Item with count 1 lets the shared item icon render the stone.
		C_Item stoneItem = new C_Item();
		stoneItem.ItemID = inputMysteryStoneInfo.stoneID;
		stoneItem.type = (int)ItemConfigManager.ItemType.神秘石头;
		stoneItem.Num = 1;
		theGeneralItem.ApplyInfo(stoneItem);
		// There is no separator before the level: a name "Ruby" at level 3 becomes "RubyLv.3".
		nameLabel.text = itemConfig.name + "Lv." + inputMysteryStoneInfo.level.ToString();
		descriptionLabel.text = itemConfig.description;
		itemNumLabel.text = string.Empty;
		useBtn.SetActive(false);
		howToGetItBtn.SetActive(false);
		// Take-down is offered only when the panel was opened from equipment detail and a weapon
		// was given.
		takeDownBtn.SetActive(inputType == TipsFromScreenType.MysteryStoneFromEquipmentDetail && targetWeapon != null);
	}

	// 数量变化后刷新; 用完后隐藏使用按钮
	public void Refresh()
	{
		// In stone mode the count label stays empty and the use button stays hidden as set by
		// ApplyInfo.
		if (itemCache == null)
		{
			return;
		}
		double ownedNum = GameData.Instance.playerInfo.GetItemNum(itemCache.ItemID);
		itemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(ownedNum));
		// Use needs all three: a positive count, the main scene, and the bag screen as the current
		// UI state.
		useBtn.SetActive(ownedNum > 0 && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene
			&& UIMain.Instance.RecentUISTate == UIState.PackageState);
	}

	public void OnUseBtnClicked()
	{
		// A non-empty gift content string opens the gift selection panel instead of using the item
		// directly.
		if (!string.IsNullOrEmpty(ItemConfigManager.GetItemConfig(itemCache.ItemID).giftContentString))
		{
			UIMain.Instance.theSelectItemGiftPanel.ApplyInfo(itemCache);
			return;
		}
		// The flag is set before the request is sent, and one unit is used.
		UIMain.Instance.thePackagePanel.skipNextApplyInfoFromUseItem = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ITEM_USE(itemCache.ItemID, 1, -1);
	}

	public void OnHowToGetItBtnClicked()
	{
		theTipsPanel.OnTipsDetailInfoPanelJumpToHowToGetItBtnClicked(itemCache);
	}

	public void OnTakeDownBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The panel closes right after sending, without waiting for the server's reply.
		NetSender.instance.SendOperateMysteryStone(mysteryStoneCache.id, (int)OperateMysteryStoneType.卸下当前装备上次神秘石头, weaponCache.ItemID, mysteryStoneSlotIDCache);
		theTipsPanel.OnTipsDetailInfoPanelCloseBtnClicked();
	}

	public void OnCloseBtnClicked()
	{
		theTipsPanel.OnTipsDetailInfoPanelCloseBtnClicked();
	}
}
