/*
 * Builds the equipment list screen by gathering the player's weapons of one type and adding
 * fragment-only entries for weapons not yet owned. ApplyInfo keeps one entry per crack ID,
 * preferring equipped over retinue over not-equipped copies, and sorts each group. It passes the
 * combined list to theEquipmentPropRoot, filtered by rank in enchant or alchemy mode. The
 * type-select roots call back into ApplyInfo with a null player, the panel's cached set type and
 * its mode flags, and Refresh replays the cached arguments. Clicking an entry then equips it,
 * opens its details, or hands it to the enchant or alchemy panel, depending on that cached state.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipmentListPanel : MonoBehaviour
{
    public EquipmentListPanelEquipmentTypeSelectRootKai theTypeSelectRootKai;

    public GameObject singleEquipmentPropTemplate;

    public GameObject singleEquipmentPropNotGotTemplate;

    public GameObject singleEquipmentPropGeneralVersion;

    public EquipmentListPanelSingleEquipmentPropRoot theEquipmentPropRoot;

    public UIScrollView theScrollView;

    public GameObject singleEquipmentPropRoot;

    public GameObject equipmentShiningBtn;

    public EquipmentListPanelShinPopUp theEquipmentShinPopUp;

    /// <summary>
    /// When true, clicking an entry sends an equip request for recentEquipmentSetType instead of
    /// opening details or feeding another panel.
    /// </summary>
    public bool isForChangingEquipment = false;

    /// <summary>
    /// Last weapon type filter, where 0 matches every equipment type; Refresh reuses it.
    /// </summary>
    int recentShowingWeaponType = 0;

    public EquipmentHUD.EquipmentSetType recentEquipmentSetType = EquipmentHUD.EquipmentSetType.GeneralEquipment;

    /// <summary>
    /// Mode flags are cached so Refresh and the type selectors can replay them; if both are set,
    /// enchant mode is checked first everywhere.
    /// </summary>
    public bool forEnchantPanelCache = false;

    public bool forAlchemyPanelCache = false;

    /// <summary>
    /// Lets the one-argument ApplyInfo reset the type and set type only on its first call.
    /// </summary>
    bool hasInit = false;

    /// <summary>
    /// Clears both mode flags, so this call always shows the plain list.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo, int weaponType, EquipmentHUD.EquipmentSetType equipmentSetType)
    {
        ApplyInfo(targetPlayerInfo, weaponType, equipmentSetType, false, false);
    }

    /// <summary>
    /// A null targetPlayerInfo falls back to GameData's player, which is how both type-select roots
    /// call this.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo, int weaponType, EquipmentHUD.EquipmentSetType equipmentSetType, bool forEnchantPanel, bool forAlchemyPanel)
    {
        if (equipmentShiningBtn != null)
        {
            equipmentShiningBtn.SetActive(FunctionVersionManager.Instance.HuiYinAvailable());
        }
        if (targetPlayerInfo == null)
        {
            targetPlayerInfo = GameData.Instance.playerInfo;
        }
        // Cached before building so Refresh and the selectors can rebuild the same view later.
        recentShowingWeaponType = weaponType;
        recentEquipmentSetType = equipmentSetType;
        forEnchantPanelCache = forEnchantPanel;
        forAlchemyPanelCache = forAlchemyPanel;
        List<CrackStruct> notGotCrack = new List<CrackStruct>();
        List<C_Weapon> equippedList = new List<C_Weapon>();
        List<C_Weapon> retinuedList = new List<C_Weapon>();

        List<C_Weapon> notEquippedList = new List<C_Weapon>();
        List<C_Weapon> showingList = new List<C_Weapon>();
        // Holds the crack IDs already represented; a weapon whose crack ID is already listed is
        // skipped, so an equipped copy hides a retinue or unequipped copy with the same crack ID.
        List<int> overAllCrackIDs = new List<int>();
        // Fragment entries whose owned count is below the needed count; they go to the end of the
        // list.
        List<CrackStruct> notShowingList = new List<CrackStruct>();

        for (int i = 0; i < targetPlayerInfo.equippedWeaponList.Count; i++)
        {
            if (targetPlayerInfo.equippedWeaponList[i].equipmentType == weaponType || weaponType == 0)
            {
                if (!overAllCrackIDs.Contains(EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.equippedWeaponList[i].ItemID).crackID))
                {
                    overAllCrackIDs.Add(EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.equippedWeaponList[i].ItemID).crackID);
                    equippedList.Add(targetPlayerInfo.equippedWeaponList[i]);
                }
            }
        }

        // Retinue weapons are read from GameData's player whatever targetPlayerInfo was passed.
        List<C_Weapon> tempRetinueCache = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();
        for (int i = 0; i < tempRetinueCache.Count; i++) 
        {
            if (tempRetinueCache[i].equipmentType == weaponType || weaponType == 0)
            {
                if (!overAllCrackIDs.Contains(EquipmentConfigManger.GetEquipmentConfig(tempRetinueCache[i].ItemID).crackID))
                {
                    overAllCrackIDs.Add(EquipmentConfigManger.GetEquipmentConfig(tempRetinueCache[i].ItemID).crackID);
                    retinuedList.Add(tempRetinueCache[i]);
                }
            }
        }

        for (int i = 0; i < targetPlayerInfo.notEquipppedWeaponList.Count; i++)
        {
            if (targetPlayerInfo.notEquipppedWeaponList[i].equipmentType == weaponType || weaponType == 0)
            {
                if (!overAllCrackIDs.Contains(EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.notEquipppedWeaponList[i].ItemID).crackID))
                {
                    overAllCrackIDs.Add(EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.notEquipppedWeaponList[i].ItemID).crackID);
                    notEquippedList.Add(targetPlayerInfo.notEquipppedWeaponList[i]);
                }
            }
        }

        // Each group is sorted on its own and then appended, so group order comes before rarity:
        // all equipped, then retinue, then unequipped.
        equippedList.Sort(CompareCEquipmentByRarity);
        showingList.AddRange(equippedList);
        retinuedList.Sort(CompareCEquipmentByRarity);
        showingList.AddRange(retinuedList);
        notEquippedList.Sort(CompareCEquipmentByRarity);
        showingList.AddRange(notEquippedList);
        // Scans every item config of itemType 1 to add entries for crack IDs no owned weapon
        // covered.
        for (int i = 0; i < ItemConfigManager.itemConfigList.Count; i++)
        {
            if (ItemConfigManager.itemConfigList[i].itemType == 1)
            {
                EquipmentConfigManger.EquipmentConfig weaponConfig
                    = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(ItemConfigManager.itemConfigList[i].ID);
                if (weaponConfig.itemType == weaponType || weaponType == 0)
                {
                    bool hasFoundCrack = false;
                    // Skips crack IDs already shown through an owned weapon.
                    for (int j = 0; j < overAllCrackIDs.Count; j++)
                    {
                        if (ItemConfigManager.itemConfigList[i].ID == overAllCrackIDs[j])
                        {
                            hasFoundCrack = true;
                        }
                    }
                    if (!hasFoundCrack)
                    {
                        int weaponCrackNum = weaponConfig.needCrackNum;
                        double playerOwnedWeaponCrackNum = GameData.Instance.playerInfo.GetItemNum(ItemConfigManager.itemConfigList[i].ID);
                        // Example: needCrackNum 50 with 60 owned goes to notGotCrack at the top of
                        // the list; with 30 owned it goes to notShowingList at the end.
                        if (playerOwnedWeaponCrackNum >= weaponCrackNum)
                        {
                            notGotCrack.Add(new CrackStruct(ItemConfigManager.itemConfigList[i].ID, weaponCrackNum, playerOwnedWeaponCrackNum));
                        }
                        else
                        {
                            // With nothing owned, the entry is dropped unless the bit for
                            // weaponConfig.realID in Handbook.BitArray1 is set.
                            if (playerOwnedWeaponCrackNum == 0 && !GameData.Instance.playerInfo.Handbook.BitArray1.Get(weaponConfig.realID))
                                continue;
                            notShowingList.Add(new CrackStruct(ItemConfigManager.itemConfigList[i].ID, weaponCrackNum, playerOwnedWeaponCrackNum));
                        }
                    }
                }
            }
        }
        // Both fragment lists are ordered by owned count, descending.
        notGotCrack.Sort(CompareCrackStructByNum);

        notShowingList.Sort(CompareCrackStructByNum);

        // Final order is fragment entries that meet their count, then owned weapons, then fragment
        // entries below their count.
        List<EquipmentListPanelItemPropData> showingCustomItemList =
            new List<EquipmentListPanelItemPropData>();
        for (int i = 0; i < notGotCrack.Count; i++)
        {
            EquipmentListPanelItemPropData newData = new EquipmentListPanelItemPropData(notGotCrack[i].crackID);
            showingCustomItemList.Add(newData);
        }
        for (int i = 0; i < showingList.Count; i++)
        {
            EquipmentListPanelItemPropData newData = new EquipmentListPanelItemPropData(showingList[i]);
            showingCustomItemList.Add(newData);
        }
        for (int i = 0; i < notShowingList.Count; i++)
        {
            EquipmentListPanelItemPropData newData = new EquipmentListPanelItemPropData(notShowingList[i].crackID);
            showingCustomItemList.Add(newData);
        }
        if (!forEnchantPanelCache && !forAlchemyPanelCache)
        {
            theEquipmentPropRoot.ApplyInfo(showingCustomItemList);
        }
        else
        {
            if (forEnchantPanelCache)
            {
                List<EquipmentListPanelItemPropData> forEnchantPanelUsingList = new List<EquipmentListPanelItemPropData>();
                for (int i = 0; i < showingCustomItemList.Count; i++)
                {
                    // Enchant mode keeps only entries with a weapon whose rank reaches what
                    // enchant slot 1 needs; fragment-only entries are dropped by the null check.
                    if (showingCustomItemList[i].targetWeapon != null &&
                        (showingCustomItemList[i].targetWeapon.rank >= HelperTools.GetRankNeededForTargetEnchantSlot(1)))
                    {
                        forEnchantPanelUsingList.Add(showingCustomItemList[i]);
                    }
                }
                theEquipmentPropRoot.ApplyInfo(forEnchantPanelUsingList);
            }
            else if (forAlchemyPanelCache)
            {
                List<EquipmentListPanelItemPropData> forAlchemyPanelUsingList = new List<EquipmentListPanelItemPropData>();
                for (int i = 0; i < showingCustomItemList.Count; i++)
                {
                    // Alchemy mode uses rank 22 as the threshold, the same value
                    // OnSinglePropClicked checks again.
                    if (showingCustomItemList[i].targetWeapon != null &&
                        (showingCustomItemList[i].targetWeapon.rank >= 22))
                    {
                        forAlchemyPanelUsingList.Add(showingCustomItemList[i]);
                    }
                }
                theEquipmentPropRoot.ApplyInfo(forAlchemyPanelUsingList);
            }
        }
    }

    /// <summary>
    /// Orders by startRaise descending, then config ID ascending; for example, startRaise 5 against
    /// 3 returns -1, so the 5 comes first.
    /// </summary>
    public static int CompareCEquipmentByRarity(C_Weapon a, C_Weapon b)
    {
        EquipmentConfigManger.EquipmentConfig aConfig = EquipmentConfigManger.GetEquipmentConfig(a.ItemID);
        EquipmentConfigManger.EquipmentConfig bConfig = EquipmentConfigManger.GetEquipmentConfig(b.ItemID);
        if (aConfig.startRaise < bConfig.startRaise)
        {
            return 1;
        }
        if (aConfig.startRaise > bConfig.startRaise)
        {
            return -1;
        }
        if (aConfig.ID < bConfig.ID)
        {
            return -1;
        }
        if (aConfig.ID > bConfig.ID)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Orders by owned count descending, then crackID ascending; for example, owned counts 12 and 4
    /// put the 12 first, and equal counts fall back to the smaller ID.
    /// </summary>
    static int CompareCrackStructByNum(CrackStruct a, CrackStruct b)
    {
        if (a.crackNum < b.crackNum)
        {
            return 1;
        }
        if (a.crackNum > b.crackNum)
        {
            return -1;
        }
        if (a.crackID < b.crackID)
        {
            return -1;
        }
        if (a.crackID > b.crackID)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Holds a crack item ID, its required count and the player's owned count; the sort reads only
    /// the owned count and the ID.
    /// </summary>
    class CrackStruct
    {
        public int crackID;

        public int needCrackNum;

        public double crackNum;

        public CrackStruct(int inputCrackID, int inputNeedCrackNum, double inputCracKNum)
        {
            crackID = inputCrackID;
            needCrackNum = inputNeedCrackNum;
            crackNum = inputCracKNum;
        }
    }


    /// <summary>
    /// Ignores targetPlayerInfo and only sets up the selector; Init clicks type 0, which runs the
    /// five-argument ApplyInfo with the cached set type and mode flags.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo)
    {
        if (!hasInit)
        {
            hasInit = true;
            recentShowingWeaponType = 0;
            recentEquipmentSetType = EquipmentHUD.EquipmentSetType.GeneralEquipment;
        }
        theTypeSelectRootKai.Init();
    }
    
    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnEquipmentShinBtnClicked()
    {
        // Does nothing unless function 57 is unlocked.
        if (HelperTools.CheckFunctionUnlocked(57))
        {
            theEquipmentShinPopUp.PopUp();
        }
    }

    /// <summary>
    /// Routes a click by cached state: equip mode sends a request, the normal list opens details,
    /// and enchant or alchemy mode returns the weapon to that panel.
    /// </summary>
    public void OnSinglePropClicked(C_Weapon targetWeapon)
    {
        if (isForChangingEquipment)
        {
            // Every branch shows the wait panel before sending; general equipment uses its own
            // request, and hang-up and peak pass the set type as an int. Any other set type sends
            // nothing.
            if (recentEquipmentSetType == EquipmentHUD.EquipmentSetType.GeneralEquipment)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_WEAPON_EQUIP(targetWeapon.ItemID);
            }
            else if (recentEquipmentSetType == EquipmentHUD.EquipmentSetType.HangUpEquipment)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWeaponEquipExtra((int)recentEquipmentSetType, targetWeapon.ItemID);
            }
            else if (recentEquipmentSetType == EquipmentHUD.EquipmentSetType.PeakEquipment)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWeaponEquipExtra((int)recentEquipmentSetType, targetWeapon.ItemID);
            }
        }
        else
        {
            if (forEnchantPanelCache == false && forAlchemyPanelCache == false)
            {
                UIMain.Instance.FadeToEquipmentDetailPanel(targetWeapon, true);
            }
            else
            {
                if (forEnchantPanelCache)
                {
                    // The previous UI state is restored first, then the enchant panel gets the
                    // weapon and selects slot 1, the slot whose rank requirement filtered this
                    // list.
                    UIMain.Instance.ReturnToLastUIState();     
                    UIMain.Instance.theEnchantPanel.ApplyInfo(targetWeapon);
                    UIMain.Instance.theEnchantPanel.SelectSlot(1);
                }
                else if (forAlchemyPanelCache)
                {
                    // Below rank 22 a self-closing message appears and the panel stays open.
                    if (targetWeapon.rank >= 22)
                    {
                        UIMain.Instance.ReturnToLastUIState();
                        UIMain.Instance.theAlchemyPanel.ApplyEquipmentInfo(targetWeapon);
                    }
                    else
                    {
                        UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.进阶到红色才能炼金));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds from GameData's player with every cached filter and mode flag.
    /// </summary>
    public void Refresh()
    {
        ApplyInfo(GameData.Instance.playerInfo, recentShowingWeaponType, recentEquipmentSetType, forEnchantPanelCache, forAlchemyPanelCache);
    }

    /// <summary>
    /// Both lookups are answered by theEquipmentPropRoot.
    /// </summary>
    public Transform GetTransformForEquipmentID(int inputEquipmentID)
    {
        return theEquipmentPropRoot.GetTransformForEquipmentID(inputEquipmentID);
    }

    public Transform GetTransformForEquipmentCrackID(int inputEquipmentCrackID)
    {
        return theEquipmentPropRoot.GetTransformForEquipmentCrackID(inputEquipmentCrackID);
    }

    public void Tutorial136_SimulateClickOnFirstRetinue()
    {
        theEquipmentPropRoot.Tutorial136_SimulateClickOnFirstRetinue();
    }
}

public class EquipmentListPanelEquipmentTypeSelectPropKai : MonoBehaviour
{
    EquipmentListPanelEquipmentTypeSelectRootKai propRootCache;

    int typeNumCache;

    public UILabel typeNameLabel;

    public GameObject checkSrite;

    /// <summary>
    /// Stores the root and type index so OnClick can report back; the label text comes from the
    /// type index.
    /// </summary>
    public void ApplyInfo(EquipmentListPanelEquipmentTypeSelectRootKai inputPropRoot, int inputType)
    {
        propRootCache = inputPropRoot;
        typeNumCache = inputType;
        typeNameLabel.text = HelperTools.GetEquipmentTypeName(inputType);
    }

    public void UpdateCheckSprite(int recentOperatingID)
    {
        // The check sprite is shown only when this prop's type matches the selected one.
        checkSrite.SetActive(recentOperatingID == typeNumCache);
    }

    public void OnClick()
    {
        propRootCache.OnPropClicked(typeNumCache);
    }
}

/// <summary>
/// Four-tab selector that scrolls through types: RecentFirstWeaponType is the leftmost tab's type,
/// and tab n selects that type plus n.
/// </summary>
public class EquipmentListPanelEquipmentTypeSelectRoot : MonoBehaviour
{
    public EquipmentListPanel theEquipmentListPanel;

    int recentFirstWeaponType = 0;

    public int RecentFirstWeaponType
    {
        get
        {
            return recentFirstWeaponType;
        }
        set
        {
            recentFirstWeaponType = value;
            // Kept within 0 to 7; for example, a right arrow at 7 gives 8, which clamps back to 7,
            // and the labels are redrawn anyway.
            recentFirstWeaponType = Mathf.Min(recentFirstWeaponType, 7);
            recentFirstWeaponType = Mathf.Max(recentFirstWeaponType, 0);
            ApplyRecentFirstWeaponType();
        }
    }

    int recentOperatingWeaponType = 0;

    public int RecentOperatingWeaponType
    {
        get
        {
            return recentOperatingWeaponType;
        }
        set
        {
            // Logs the previous value, since it runs before the assignment.
            Debug.Log("recentOperatingWeaponType SET " + recentOperatingWeaponType);
            recentOperatingWeaponType = value;
            ApplyRecentOperatingWeaponType();
        }
    }

    public UILabel[] showingFourWeaponTypeLabels;

    public GameObject[] checkSprites;

    /// <summary>
    /// The first type is set before the operating type, so the labels are drawn before
    /// ApplyRecentOperatingWeaponType reloads the panel with type 0.
    /// </summary>
    public void Init()
    {
        RecentFirstWeaponType = 0;
        RecentOperatingWeaponType = 0;
    }

    public void OnLeftArrowClicked()
    {
        RecentFirstWeaponType--;
    }

    public void OnRightArrowClicked()
    {
        RecentFirstWeaponType++;
    }

    public void OnTabBtnClicked(int btnNo)
    {
        // Example: first type 3 and tab index 2 select type 5.
        int choiceWeaponType = RecentFirstWeaponType + btnNo;
        RecentOperatingWeaponType = choiceWeaponType;
    }

    public void OnTabBtn1Clicked()
    {
        OnTabBtnClicked(0);
    }

    public void OnTabBtn2Clicked()
    {
        OnTabBtnClicked(1);
    }

    public void OnTabBtn3Clicked()
    {
        OnTabBtnClicked(2);
    }

    public void OnTabBtn4Clicked()
    {
        OnTabBtnClicked(3);
    }

    void ApplyRecentFirstWeaponType()
    {
        // Labels and checkSprites are both indexed up to the label array's length, so checkSprites
        // needs at least as many entries.
        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            showingFourWeaponTypeLabels[i].text = HelperTools.GetEquipmentTypeName(RecentFirstWeaponType + i);
        }
        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            checkSprites[i].SetActive((RecentFirstWeaponType + i) == RecentOperatingWeaponType);
        }
    }

    void ApplyRecentOperatingWeaponType()
    {
        Debug.LogWarning("RecentFirstWeaponType = " + RecentFirstWeaponType);
        Debug.LogWarning("RecentOperatingWeaponType = " + RecentOperatingWeaponType);
        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            checkSprites[i].SetActive((RecentFirstWeaponType + i) == RecentOperatingWeaponType);
        }
        // Passes a null player, so the panel uses GameData's player and keeps its cached set type
        // and modes.
        theEquipmentListPanel.ApplyInfo(null, RecentOperatingWeaponType, theEquipmentListPanel.recentEquipmentSetType, theEquipmentListPanel.forEnchantPanelCache, theEquipmentListPanel.forAlchemyPanelCache);
    }
}

/// <summary>
/// One prop per type index; Init gives prop i type i, clicks the first to load type 0, and then
/// resets the scroll.
/// </summary>
public class EquipmentListPanelEquipmentTypeSelectRootKai : MonoBehaviour
{
    public EquipmentListPanel theEquipmentListPanel;

    public UIScrollView theScrollView;

    public EquipmentListPanelEquipmentTypeSelectPropKai[] propKais;

    public void Init()
    {
        for (int i = 0; i < propKais.Length; i++)
        {
            propKais[i].ApplyInfo(this, i);
        }
        // Needs at least one prop; this click is what fills the list after Init.
        propKais[0].OnClick();
        theScrollView.ResetPosition();
    }

    public void OnPropClicked(int targetType)
    {
        // The panel is reloaded first, then every prop updates its check sprite against
        // targetType.
        theEquipmentListPanel.ApplyInfo(null, targetType, theEquipmentListPanel.recentEquipmentSetType, theEquipmentListPanel.forEnchantPanelCache, theEquipmentListPanel.forAlchemyPanelCache);
        for (int i = 0; i < propKais.Length; i++)
        {
            propKais[i].UpdateCheckSprite(targetType);
        }
    }
}

/// <summary>
/// Shows the current shining level derived from the player's total aptitude next to the level above
/// it.
/// </summary>
public class EquipmentListPanelShinPopUp : UIBasePopUpPanel
{
    public UILabel recentShinLevelLabel;

    public UILabel recentTotalApptitudeLabel;

    public UILabel recentShinLevelTotalApptitudeLabel;

    public UILabel recentEffectLabel;

    public UILabel nextShinLevelLabel;

    public UILabel nextShinLevelTotalApptitudeLabel;

    public UILabel nextEffectLabel;


    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
        // The current level is found by total aptitude, and the next one by level number plus one.
        EquipmentConfigManger.EquipmentShinningConfig recentShinning = 
            EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(GameData.Instance.playerInfo.equipmentTotalApptitudeNum);
        EquipmentConfigManger.EquipmentShinningConfig nextShinning = 
            EquipmentConfigManger.GetEquipmentShinningConfig(recentShinning.equipmentShinningLevel + 1);
        recentShinLevelLabel.text = recentShinning.equipmentShinningLevel.ToString();
        recentTotalApptitudeLabel.text = GameData.Instance.playerInfo.equipmentTotalApptitudeNum.ToString();
        recentShinLevelTotalApptitudeLabel.text = recentShinning.totalApptitude.ToString();
        // attributeValueUp is multiplied by 100 to show it as a percentage; for example, 0.05
        // becomes 5 before formatting.
        recentEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(recentShinning.attributeValueUp * 100) + "%";
        nextShinLevelLabel.text = nextShinning.equipmentShinningLevel.ToString();
        nextShinLevelTotalApptitudeLabel.text = nextShinning.totalApptitude.ToString();
        nextEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(nextShinning.attributeValueUp * 100) + "%";
    }
    
    public void OnCloseBtnClicked()
    {
        // Only the animation starts here; the object is deactivated in OnCloseAnimationFinished.
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
