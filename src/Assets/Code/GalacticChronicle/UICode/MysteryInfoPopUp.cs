/*
 * Shows a popup for one mystery stone: its item icon, name with level, description, level-scaled
 * attribute bonuses, and the ore owned against the ore needed. It opens through one of two entry
 * points, from equipment detail (with a weapon and slot) or from the mystery bag. Each entry point
 * caches the stone, weapon and slot, and chooses which button background is shown. Refresh and the
 * button handlers read those cached values to send stone operations to the server, and they
 * register a panel refresh to run when the server confirms. Take-down and break-down wait to send
 * their requests until the close animation has finished, using a one-shot callback.
 */
using UnityEngine;

public class MysteryInfoPopUp : UIBasePopUpPanel {
	public GeneralItem theGeneralItem;
	public UILabel mysteryStoneNameLabel;
	public UILabel mysteryStoneDescriptionLabel;
	public UILabel mysteryAttributeLabel;
	public UILabel mysteryOreNumLabel;
    /// <summary>
    /// These caches are set only by the two ApplyInfo entry points and are read later by Refresh
    /// and the button handlers, so a popup must be opened through one of them before any button
    /// works.
    /// </summary>
    private C_MysteryStoneInfo targetMysteryStoneInfoCache;
    private C_Weapon targetWeaponCache;
    private int targetMysteryStonSlotCache;

    public GameObject normalVersionBack;
    public GameObject LongVersionBack_ChangeTakeOff;
    public GameObject LongVersionBack_BreakDown;
    /// <summary>
    /// True after ApplyInfoFromEquipmentDetail and false after ApplyInfoFromMysteryBag; Refresh
    /// uses it to decide which entry point to replay.
    /// </summary>
    bool isLongVersion;


    public void PopUp()
	{
		gameObject.SetActive(true);
        PlayPopUpAnimation();
		// The hide tag is released in OnCloseAnimationFinished, so each PopUp must be matched by a
		// finished close animation.
		UIMain.Instance.theFxHideFlagManager.Hide((int)UIFxHideFlagManager.HideTagBackend.MysteryBagInfoPopUp_138);
	}

    public void ApplyInfoFromEquipmentDetail(C_MysteryStoneInfo inputMysteryStoneInfo, C_Weapon inputWeapon, int inputMysteryStoneSlotID)
    {
        PopUp();
        targetMysteryStoneInfoCache = inputMysteryStoneInfo;
        targetWeaponCache = inputWeapon;
        targetMysteryStonSlotCache = inputMysteryStoneSlotID;
        ApplyInfoImpl(inputMysteryStoneInfo);
        isLongVersion = true;
        normalVersionBack.SetActive(false);
        LongVersionBack_ChangeTakeOff.SetActive(true);
        LongVersionBack_BreakDown.SetActive(false);
    }

    public void ApplyInfoFromMysteryBag(C_MysteryStoneInfo inputMysteryStoneInfo,C_Weapon inputWeapon)
	{
        PopUp();
        targetMysteryStoneInfoCache = inputMysteryStoneInfo;
        targetWeaponCache = inputWeapon;
        // The bag path has no equipped slot, so -1 is cached here; the change and take-down
        // handlers pass this slot value on.
        targetMysteryStonSlotCache = -1;
        ApplyInfoImpl(inputMysteryStoneInfo);
        isLongVersion = false;
        // With a weapon, the normal back is shown; without one, the break-down back is shown
        // instead.
        if(inputWeapon != null)
        {
            normalVersionBack.SetActive(true);
            LongVersionBack_BreakDown.SetActive(false);
        }
        else
        {
            normalVersionBack.SetActive(false);
            LongVersionBack_BreakDown.SetActive(true);
        }
        LongVersionBack_ChangeTakeOff.SetActive(false);
	}
		
	/// <summary>
	/// Builds a one-count item of the mystery-stone type so the shared GeneralItem widget can draw
	/// the icon. It then fills the labels from the config scaled by the stone's level.
	/// </summary>
	void ApplyInfoImpl (C_MysteryStoneInfo inputMysteryStoneInfo)
	{
		ItemConfigManager.ItemConfig mysteryItemConfig = ItemConfigManager.GetItemConfig(inputMysteryStoneInfo.stoneID);
		C_Item theMysteryItemData = new C_Item();
		theMysteryItemData.ItemID = inputMysteryStoneInfo.stoneID;
		theMysteryItemData.type = (int)(ItemConfigManager.ItemType.神秘石头);
		theMysteryItemData.Num = 1;
		theGeneralItem.ApplyInfo(theMysteryItemData);
		mysteryStoneNameLabel.text = mysteryItemConfig.name + "Lv." + inputMysteryStoneInfo.level.ToString();
		BonusBattleInfo bonus = BonusBattleInfo.Multiply(mysteryItemConfig.itemBonusBattleInfo, inputMysteryStoneInfo.level);
		string attributeString = bonus.GetPercentageUpChineseString();
		// The bonus text comes one attribute per line and is rejoined two per row. For example,
		// lines a, b and c become "a      b\nc      ".
		string[] attributeStrings = attributeString.Split('\n');
		string attributeStringResult = string.Empty;
		for(int i = 0; i<attributeStrings.Length;i++)
		{
			if(i%2==0)
			{
				attributeStringResult = attributeStringResult + attributeStrings[i] + "      ";
			}
			else
			{
				attributeStringResult = attributeStringResult + attributeStrings[i] + "\n";
			}
		}
		mysteryStoneDescriptionLabel.text = mysteryItemConfig.description;

		mysteryAttributeLabel.text = attributeStringResult;
        double haveOreNum = GameData.Instance.playerInfo.GetItemNum((int)ItemConfigManager.SpecialItemID.MysteryEnergy);
        // The needed ore doubles with each level. For example, with gemValue 10 at level 3 it is
        // 10 * 2^2 = 40.
        double needOreNum = mysteryItemConfig.gemValue * System.Math.Pow(2, inputMysteryStoneInfo.level - 1);
		if(haveOreNum >= needOreNum)
		{
            mysteryOreNumLabel.text = HelperTools.TranslateDoubleToGString(haveOreNum) + "/" + HelperTools.TranslateDoubleToGString(needOreNum);
		}
		else
		{
            // The [FF0000] prefix is NGUI colour markup, so the count turns red when the player
            // has less ore than needed.
            mysteryOreNumLabel.text = "[FF0000]" + HelperTools.TranslateDoubleToGString(haveOreNum) + "/" + HelperTools.TranslateDoubleToGString(needOreNum);
		}
	}

    /// <summary>
    /// Bag mode replays with the cached stone object as it is. Equipment mode fetches the stone
    /// again from the weapon's first or second stone ID for slots 5 and 6; any other slot value
    /// does nothing.
    /// </summary>
    public void Refresh()
    {
        if(!isLongVersion)
        {
            ApplyInfoFromMysteryBag(targetMysteryStoneInfoCache, targetWeaponCache);
        }
        else
        {
            if (targetMysteryStonSlotCache == 5)
            {
                C_MysteryStoneInfo targetMysteryStone1 = GameData.Instance.playerInfo.GetMysteryStoneInfo(targetWeaponCache.mysteryStoneID1);
                ApplyInfoFromEquipmentDetail(targetMysteryStone1, targetWeaponCache, targetMysteryStonSlotCache);
            }
            else if (targetMysteryStonSlotCache == 6)
            {
                C_MysteryStoneInfo targetMysteryStone2 = GameData.Instance.playerInfo.GetMysteryStoneInfo(targetWeaponCache.mysteryStoneID2);
                ApplyInfoFromEquipmentDetail(targetMysteryStone2, targetWeaponCache, targetMysteryStonSlotCache);
            }
        }
    }

	public void OnCloseBtnClicked()
	{
        OnCloseBtnClickedImpl();
	}

    void RefreshForMysteryStone()
    {
        // Re-reads the stone by ID after the server confirms, so the upgraded level and cost are
        // shown; the bag panel is refreshed only while it is the current UI state.
        C_MysteryStoneInfo refreshMysteryStoneInfo = GameData.Instance.playerInfo.GetMysteryStoneInfo(targetMysteryStoneInfoCache.id);
        ApplyInfoImpl(refreshMysteryStoneInfo);
        if (UIMain.Instance.RecentUISTate == UIState.MysteryStoneBagState)
        {
            UIMain.Instance.theMysteryStoneBagPanel.Refresh();
        }
    }

    /// <summary>
    /// A one-shot action run when the close animation ends; only take-down and break-down set it.
    /// </summary>
    System.Action OnCloseAnimationFinishedImpl;

    public override void OnCloseAnimationFinished()
    {
        if (OnCloseAnimationFinishedImpl != null)
        {
            OnCloseAnimationFinishedImpl();
            // It is cleared after being invoked, so a later plain close does not repeat the server
            // request.
            OnCloseAnimationFinishedImpl = null;
        }
        gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Show((int)UIFxHideFlagManager.HideTagBackend.MysteryBagInfoPopUp_138);
    }

    void OnCloseBtnClickedImpl()
    {
        PlayCloseAnimation();
	}

	public void OnMysteryStoneUpgradeBtnClicked()
	{
        GameMain.instance.EnterWaitServerPanel();
		// The two trailing zeros are passed as they are; success is handled through the
		// confirmation callback that is registered next.
		NetSender.instance.SendOperateMysteryStone(targetMysteryStoneInfoCache.id, (int)OperateMysteryStoneType.更换神秘石头的级别, 0, 0);
        UIMain.Instance.RegisterGeneralActionForServerConfirm(RefreshForMysteryStone);
	}

	public void OnMysteryStoneChangeBtnClicked()
    {
        OnCloseBtnClickedImpl();
		UIMain.Instance.RegisterMysteryInfoInTheStateStack();
		UIMain.Instance.FadeToUIState(UIState.MysteryStoneBagState);
		// The slot is handed to the bag panel so that the stone picked there replaces this slot on
		// the cached weapon.
		UIMain.Instance.theMysteryStoneBagPanel.ApplyInfo(targetWeaponCache, targetMysteryStonSlotCache);
	}

    public void OnMysteryStoneTakeDownBtnClicked()
    {
        // The request is deferred until OnCloseAnimationFinished runs this callback, not sent now.
        OnCloseAnimationFinishedImpl = OnMysteryStoneTakeDownBtnClickedImpl;
        PlayCloseAnimation();
    }

    public void OnMysteryStoneTakeDownBtnClickedImpl()
	{
        OnCloseBtnClickedImpl();

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendOperateMysteryStone(targetMysteryStoneInfoCache.id, (int)OperateMysteryStoneType.卸下当前装备上次神秘石头, targetWeaponCache.ItemID, targetMysteryStonSlotCache);
        UIMain.Instance.RegisterGeneralActionForServerConfirm(UIMain.Instance.theEquipmentDetailPanel .RefreshScreen);
	}

    public void OnMysteryStoneBreakDownBtnClicked()
    {
        OnCloseAnimationFinishedImpl = OnMysteryStoneBreakDownBtnClickedImpl;
        PlayCloseAnimation();
    }

    void OnMysteryStoneBreakDownBtnClickedImpl()
    {
        OnCloseBtnClickedImpl();
        GameMain.instance.EnterWaitServerPanel();
        // Break-down sends -1 for both weapon and slot and refreshes the bag panel when the server
        // confirms.
        NetSender.instance.SendOperateMysteryStone(targetMysteryStoneInfoCache.id, (int)OperateMysteryStoneType.分解神秘石头, -1, -1);
        UIMain.Instance.RegisterGeneralActionForServerConfirm(UIMain.Instance.theMysteryStoneBagPanel.Refresh);
    }
}
