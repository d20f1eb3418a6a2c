/*
 * Shows the player's retinues mixed with collectable fragment entries, filtered by a hero-type
 * tab, and decides what a click on an entry does. Each of the three public entry points stores the
 * list and the slot being filled, if any. ApplyInfoImple then sorts a copy and builds the rows in
 * a fixed order: composable fragments, then owned retinues, then fragments not yet composable. It
 * hands those rows to the prop root. In isNew mode, entered only through
 * ApplyInfoForChangingFormation, ProcessRetinueSetAndBattle first writes peak fields onto each
 * retinue so CompareRetinueByPeakType can rank on them, and fragment rows are left out. The slot
 * caches later steer OnRetinuePropClicked to the detail panel, a formation slot change, or a
 * battle-slot request to the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RetinueListPanel : MonoBehaviour
{
    public RetinueListPanelRetinuePropRoot theRetinuePropRoot;

    public GameObject inputBreaker;

    public UIScrollView theScrollView;
    public Transform itemPropParent;
    public UIGrid theUIGrid;
    public GameObject itemPropTemplate;

    public GameObject retinueShiningBtn;
    public RetinueListPanelShinPopUp theRetinueShinePopUp;

    public GameObject[] selectMarks;

    private int _recentSelectingTabIndex = 0;
    public int RecentSelectingTabIndex
    {
        get { return _recentSelectingTabIndex; }
        set { _recentSelectingTabIndex = value; }
    }

    /// <summary>
    /// Formation-change mode: the battle-slot cache is cleared and the formation slot kept, so a
    /// click swaps that slot. Tab marks and scroll are forced back to the first tab, and the list
    /// always starts unfiltered (filter 0).
    /// </summary>
    public void ApplyInfoForChangingFormation(List<C_Retinue> inputRetinueList, int targetFormationRetinueSlotNum, bool isnew = false)
    {
        // inputBreaker is switched on in both slot-filling modes and off in plain browsing mode.
        inputBreaker.SetActive(true);

        ForceInitTabBtn();
        retinueListCache.Clear();
        retinueListCache.AddRange(inputRetinueList);
        targetRetinueSlotNumCache = -1;
        targetFormationRetinueSlotNumCache = targetFormationRetinueSlotNum;
        // isNew selects peak sorting and hides fragment rows in ApplyInfoImple; both ApplyInfo
        // overloads set it back to false.
        isNew = isnew;

        ApplyInfoImple(inputRetinueList, 0, false);
    }

    /// <summary>
    /// Battle-slot mode: only targetRetinueSlotNumCache is set, so a click sends
    /// Send_RetinueInBattle for that slot rather than opening details.
    /// </summary>
    public void ApplyInfo(List<C_Retinue> inputRetinueList, int targetRetinueSlotNum)
    {
        isNew = false;

        inputBreaker.SetActive(true);

        ForceInitTabBtn();
        retinueListCache.Clear();
        retinueListCache.AddRange(inputRetinueList);
        targetRetinueSlotNumCache = targetRetinueSlotNum;
        targetFormationRetinueSlotNumCache = -1;

        ApplyInfoImple(inputRetinueList, 0, false);
    }

    /// <summary>
    /// Plain browsing mode: both slot caches are -1, so clicks open the detail panel. Unlike the
    /// other entry points, the tab marks are set only on the first call and the last chosen filter
    /// is reapplied, so the player's tab carries over between openings.
    /// </summary>
    public void ApplyInfo(List<C_Retinue> inputRetinueList)
    {
        isNew = false;

        inputBreaker.SetActive(false);

        InitTabBtn();
        retinueListCache.Clear();
        retinueListCache.AddRange(inputRetinueList);
        targetRetinueSlotNumCache = -1;
        targetFormationRetinueSlotNumCache = -1;

        ApplyInfoImple(inputRetinueList, recentFilterCache, false);
    }

    /// <summary>
    /// The hero-type filter last applied; 0 means show every type. A tab's index is used as this
    /// value directly.
    /// </summary>
    private int recentFilterCache = 0;
    /// <summary>
    /// -1 means no slot; each entry point leaves at most one of these two caches at 0 or above, and
    /// OnRetinuePropClicked and OnReturnBtnClicked branch on them.
    /// </summary>
    private int targetRetinueSlotNumCache = -1;
    private int targetFormationRetinueSlotNumCache = -1;

    bool isNew = false;

    List<C_Retinue> retinueListCache = new List<C_Retinue>();
    List<RetinueListRetinueProp> recentRetinuePropList = new List<RetinueListRetinueProp>();

    /// <summary>
    /// Makes InitTabBtn set the tab marks only once per panel instance.
    /// </summary>
    bool everInit = false;

    private void InitTabBtn()
    {
        if (!everInit)
        {
            everInit = true;
            for (int i = 0; i < selectMarks.Length; i++)
            {
                selectMarks[i].SetActive(i == 0);
            }
        }
    }

    /// <summary>
    /// Unlike InitTabBtn, this runs on every call and also resets the scroll position.
    /// </summary>
    private void ForceInitTabBtn()
    {
        for (int i = 0; i < selectMarks.Length; i++)
        {
            selectMarks[i].SetActive(i == 0);
        }

        theScrollView.ResetPosition();
    }

    private void ApplyInfoImple(List<C_Retinue> inputRetinueList, int filterType, bool resetScrollView)
    {
        // The shine button is shown only when the version manager reports the feature available;
        // the null check lets the panel work without that button.
        if (retinueShiningBtn != null)
        {
            retinueShiningBtn.SetActive(FunctionVersionManager.Instance.HuiYinAvailable());
        }

        // Sorting a copy keeps the caller's list and retinueListCache in their own order, but
        // ProcessRetinueSetAndBattle still writes into the shared C_Retinue objects.
        List<C_Retinue> inputRetinueListCopyBook = new List<C_Retinue>();
        inputRetinueListCopyBook.AddRange(inputRetinueList);
        GameData.Instance.playerInfo.PreProccessRetinueList();
        // Stored here so OnTabBtnClicked can ignore a click on the tab already shown.
        recentFilterCache = filterType;

        List<int> allRetinueRelatedCrackIDList = new List<int>();
        List<int> allCrackIDList = new List<int>();

        List<CrackStruct> canExchangeCrackIDList = new List<CrackStruct>();
        List<CrackStruct> cannotExchangeCrackIDList = new List<CrackStruct>();

        if (isNew)
        {
            // This must run before the sort, because CompareRetinueByPeakType reads the fields it
            // writes.
            ProcessRetinueSetAndBattle(inputRetinueListCopyBook);
            inputRetinueListCopyBook.Sort(CompareRetinueByPeakType);
        }
        else
        {
            inputRetinueListCopyBook.Sort(CompareRetinueByRarity);
        }

        if (!isNew)
        {
            // Collects the fragment IDs of owned retinues that pass the filter, so those fragments
            // are not listed again beside their owned retinue.
            for (int j = 0; j < inputRetinueListCopyBook.Count; j++)
            {
                RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(inputRetinueListCopyBook[j].ItemID);
                if (tempConfig.heroType == filterType || filterType == 0)
                {
                    allRetinueRelatedCrackIDList.Add(tempConfig.relatedCrackNumID);
                }
            }
            for (int k = 0; k < ItemConfigManager.itemConfigList.Count; k++)
            {
                // Items of itemType 2 are handled as fragments; the allCrackIDList check stops
                // repeated config entries from adding duplicate rows.
                if (ItemConfigManager.itemConfigList[k].itemType == 2 && !allCrackIDList.Contains(ItemConfigManager.itemConfigList[k].ID) && !allRetinueRelatedCrackIDList.Contains(ItemConfigManager.itemConfigList[k].ID))
                {
                    allCrackIDList.Add(ItemConfigManager.itemConfigList[k].ID);

                    int curCrackID = ItemConfigManager.itemConfigList[k].ID;
                    RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(curCrackID);
                    int requireCrackNum = tempConfig.needCrackNum;

                    double curCrackNum = GameData.Instance.playerInfo.GetItemNum(curCrackID);

                    // A fragment is composable once the held count reaches needCrackNum. For
                    // example, with needCrackNum 30, holding 30 goes to the composable group and
                    // holding 29 goes to the other group.
                    if (curCrackNum >= requireCrackNum)
                    {
                        canExchangeCrackIDList.Add(new CrackStruct(curCrackID));
                    }
                    else
                    {
                        /// 如果玩家手上一个碎片都没有，且玩家从来没见过这个碎片对应的随从，那么就不显示出来
                        if (curCrackNum == 0)
                        {
                            if (!GameData.Instance.playerInfo.Handbook.BitArray2.Get(tempConfig.realID))
                            {
                                continue;
                            }
                        }

                        cannotExchangeCrackIDList.Add(new CrackStruct(curCrackID));
                    }
                }
            }
            // Both groups are ordered by held count, highest first, then by fragment ID, lowest
            // first.
            canExchangeCrackIDList.Sort(CompareCrackStructByNum);
            cannotExchangeCrackIDList.Sort(CompareCrackStructByNum);
        }

        List<RetinueListItemPropData> retinueListPanelPropDataList = new List<RetinueListItemPropData>();

        /// 优先显示可以合成的碎片
        if (!isNew)
        {
            for (int j = 0; j < canExchangeCrackIDList.Count; j++)
            {
                RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(canExchangeCrackIDList[j].crackID);
                // The fragment groups were built without checking the hero type, so the filter is
                // applied here and again for the last group.
                if (tempConfig.heroType == filterType || filterType == 0)
                {
                    RetinueListItemPropData curPropData = new RetinueListItemPropData(canExchangeCrackIDList[j].crackID);
                    retinueListPanelPropDataList.Add(curPropData);
                }
            }
        }

        /// 然后显示已经拥有的随从
        for (int j = 0; j < inputRetinueListCopyBook.Count; j++)
        {
            RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(inputRetinueListCopyBook[j].ItemID);
            if (tempConfig.heroType == filterType || filterType == 0)
            {
                // Owned retinues are added in the order set by the sort above.
                retinueListPanelPropDataList.Add(new RetinueListItemPropData(inputRetinueListCopyBook[j]));
            }
        }

        /// 最后显示还不能合成的碎片
        if (!isNew)
        {
            for (int j = 0; j < cannotExchangeCrackIDList.Count; j++)
            {
                RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(cannotExchangeCrackIDList[j].crackID);
                if (tempConfig.heroType == filterType || filterType == 0)
                {
                    RetinueListItemPropData curPropData = new RetinueListItemPropData(cannotExchangeCrackIDList[j].crackID);
                    retinueListPanelPropDataList.Add(curPropData);
                }
            }
        }

        // resetScrollView is true only when the list is rebuilt from a tab click.
        theRetinuePropRoot.ApplyInfo(retinueListPanelPropDataList, resetScrollView);
    }

    void RestrictWithinBounds()
    {
        theScrollView.RestrictWithinBounds(false);
    }

    void ResetScrollView()
    {
        theScrollView.ResetPosition();
    }

    /// <summary>
    /// Records the held count once, at construction, truncated to int; the fragment sort compares
    /// this stored value.
    /// </summary>
    private class CrackStruct
    {
        public int crackID = -1;
        public int crackNum = 0;

        public CrackStruct(int inputID)
        {
            crackID = inputID;
            crackNum = (int)GameData.Instance.playerInfo.GetItemNum(inputID);
        }
    }

    /// <summary>
    /// Retinues in a formation (2) rank above special retinues inside another retinue (1), which
    /// rank above the rest (0); the special flag wins if both hold. Ties go to higher startRaise,
    /// then lower config ID. For example, if a is in a formation and b is neither, aPower 2 &gt;
    /// bPower 0 returns -1, so a comes first.
    /// </summary>
    public static int CompareRetinueByRarity(C_Retinue a, C_Retinue b)
    {
        int aPower = 0;
        int bPower = 0;

        if (a.relatedFormationID >= 0)
        {
            aPower = 2;
        }
        if (a.isSpecialRetinueInOtherRetinue)
        {
            aPower = 1;
        }

        if (b.relatedFormationID >= 0)
        {
            bPower = 2;
        }
        if (b.isSpecialRetinueInOtherRetinue)
        {
            bPower = 1;
        }

        if (aPower < bPower)
        {
            return 1;
        }
        else if (aPower > bPower)
        {
            return -1;
        }

        RetinueConfigManger.RetinueConfig tempConfigA = RetinueConfigManger.GetRetinueConfig(a.ItemID);
        RetinueConfigManger.RetinueConfig tempConfigB = RetinueConfigManger.GetRetinueConfig(b.ItemID);

        if (tempConfigA.startRaise < tempConfigB.startRaise)
        {
            return 1;
        }
        else if (tempConfigA.startRaise > tempConfigB.startRaise)
        {
            return -1;
        }
        if (tempConfigA.ID < tempConfigB.ID)
        {
            return -1;
        }
        else if (tempConfigA.ID > tempConfigB.ID)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Ranks retinues not in the peak formation first, then those whose special retinue is not
    /// already placed. Ties go to more canActiveSetNum, higher startRaise, higher peakBattlePower,
    /// then lower config ID. For example, a.isInPeakFormation 0 against b's 1 returns -1, so a is
    /// listed first.
    /// </summary>
    public static int CompareRetinueByPeakType(C_Retinue a, C_Retinue b)
    {
        if (a.isInPeakFormation > b.isInPeakFormation)
        {
            return 1;
        }
        else if (a.isInPeakFormation < b.isInPeakFormation)
        {
            return -1;
        }
        else if (a.isSpecialRetinueAlreadyInPeakFormation > b.isSpecialRetinueAlreadyInPeakFormation)
        {
            return 1;
        }
        else if (a.isSpecialRetinueAlreadyInPeakFormation < b.isSpecialRetinueAlreadyInPeakFormation)
        {
            return -1;
        }
        else if (a.canActiveSetNum > b.canActiveSetNum)
        {
            return -1;
        }
        else if (a.canActiveSetNum < b.canActiveSetNum)
        {
            return 1;
        }

        RetinueConfigManger.RetinueConfig tempConfigA = RetinueConfigManger.GetRetinueConfig(a.ItemID);
        RetinueConfigManger.RetinueConfig tempConfigB = RetinueConfigManger.GetRetinueConfig(b.ItemID);

        if (tempConfigA.startRaise < tempConfigB.startRaise)
        {
            return 1;
        }
        else if (tempConfigA.startRaise > tempConfigB.startRaise)
        {
            return -1;
        }
        else if (a.peakBattlePower > b.peakBattlePower)
        {
            return -1;
        }
        else if (a.peakBattlePower < b.peakBattlePower)
        {
            return 1;
        }
        else if (tempConfigA.ID < tempConfigB.ID)
        {
            return -1;
        }
        else if (tempConfigA.ID > tempConfigB.ID)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Writes canActiveSetNum, peakBattlePower, isInPeakFormation and
    /// isSpecialRetinueAlreadyInPeakFormation onto each retinue in place.
    /// </summary>
    void ProcessRetinueSetAndBattle(List<C_Retinue> retinues)
    {
        List<int> specialRetinueIDList = new List<int>();
        List<int> retinueIDList = new List<int>();

        int specialID = -1;
        foreach (var item in UIMain.Instance.pvpFormationPanel.Get2In1Formation())
        {
            // A retinueID above 0 marks an occupied slot; the special retinue of each placed
            // retinue is recorded too.
            if (item.retinueID > 0)
            {
                retinueIDList.Add(item.retinueID);

                specialID = GameData.Instance.playerInfo.GetRetinue(item.retinueID).specialRetinueID;
                if (specialID > 0)
                {
                    specialRetinueIDList.Add(specialID);
                }
            }
        }

        /// 当前出战阵法中，每个随从能激活的套装数量，一个随从对应操持着多少个套装技能
        List<RetinueConfigManger.PeakSetInfo> peakSetInfoList = new List<RetinueConfigManger.PeakSetInfo>();
        List<int> RetinuesInCurPeakFormation = GameData.Instance.playerInfo.GetPeakInFormationAllRetinues();
        foreach (var item in RetinuesInCurPeakFormation)
        {
            RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(item);
            // Set entries from every placed retinue are pooled, so one retinue can be named
            // several times.
            peakSetInfoList.AddRange(tempConfig.peakSetInfoList);
        }

        foreach (var item in retinues)
        {
            item.canActiveSetNum = 0;
            foreach (var item2 in peakSetInfoList)
            {
                // Each pooled entry naming this retinue adds one. For example, if two entries name
                // retinue 7, its canActiveSetNum becomes 2.
                if (item2.retinueID == item.ItemID)
                {
                    item.canActiveSetNum++;
                }
            }

            item.peakBattlePower = GameData.Instance.playerInfo.CalculatePeakRetinueBattlePower(item);

            if (retinueIDList.Contains(item.ItemID))
            {
                item.isInPeakFormation = 1;
            }
            else
            {
                item.isInPeakFormation = 0;
            }
            if (specialRetinueIDList.Contains(item.ItemID))
            {
                item.isSpecialRetinueAlreadyInPeakFormation = 1;
            }
            else
            {
                item.isSpecialRetinueAlreadyInPeakFormation = 0;
            }
        }
    }

    private static int CompareCrackStructByNum(CrackStruct a, CrackStruct b)
    {
        if (a.crackNum < b.crackNum)
        {
            return 1;
        }
        else if (a.crackNum > b.crackNum)
        {
            return -1;
        }
        else if (a.crackID < b.crackID)
        {
            return -1;
        }
        else if (a.crackID > b.crackID)
        {
            return 1;
        }
        return 0;
    }

    public void OnReturnBtnClicked()
    {
        // All three branches currently do the same thing: go back to the previous UI state.
        if (targetRetinueSlotNumCache >= 0)
        {
            UIMain.Instance.ReturnToLastUIState();
        }
        else if (targetFormationRetinueSlotNumCache >= 0)
        {
            UIMain.Instance.ReturnToLastUIState();
        }
        else
        {
            UIMain.Instance.ReturnToLastUIState();
        }
    }

    public void OnRetinueShineBtnClicked()
    {
        // The popup opens only when function 57 is unlocked.
        if (HelperTools.CheckFunctionUnlocked(57))
        {
            theRetinueShinePopUp.PopUp();
        }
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

    public void OnTabBtnClicked(int tabBtnIndex)
    {
        // Clicking the tab already shown does nothing. Otherwise the marks move and the list is
        // rebuilt from retinueListCache with the scroll reset. For example, the third tab (index
        // 2) shows only heroType 2.
        if (recentFilterCache != tabBtnIndex)
        {
            for (int i = 0; i < selectMarks.Length; i++)
            {
                selectMarks[i].SetActive(i == tabBtnIndex);
            }
            ApplyInfoImple(retinueListCache, tabBtnIndex, true);
        }
    }

    public void OnRetinuePropClicked(C_Retinue relatedRetinue)
    {
        //// 此时以普通模式方式进入的本界面
        if (targetRetinueSlotNumCache < 0 && targetFormationRetinueSlotNumCache < 0)
        {
            /// 打开随从详情界面但是不要出现top菜单（因为此时系统中是不允许玩家点击随从详情界面的top界面的）
            UIMain.Instance.FadeToRetinueDetailPanelNoTop(relatedRetinue);
        }
        //// 此时以替换阵法随从槽位的方式进入的本界面
        else if (targetFormationRetinueSlotNumCache >= 0)
        {
            // Goes back to the previous screen before changing the slot. The isNew path hands the
            // whole retinue to the pvp formation panel, and the other path passes only its ID to
            // the battle simulation panel.
            UIMain.Instance.ReturnToLastUIState();

            if (isNew)
            {
                UIMain.Instance.pvpFormationPanel.ChangeRetinue(targetFormationRetinueSlotNumCache, relatedRetinue);
            }
            else
            {
                UIMain.Instance.theBattleSimulationPanel.ChangeRetinue(targetFormationRetinueSlotNumCache, relatedRetinue.ItemID);
            }
        }
        //// 此时以替换出战随从槽位的方式进入的本界面
        else if (targetRetinueSlotNumCache >= 0)
        {
            Debug.LogWarning("Send_RetinueInBattle formationID = " + targetRetinueSlotNumCache + " retinueID = " + relatedRetinue.ItemID);
            // The wait panel is entered before the request is sent.
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.Send_RetinueInBattle(targetRetinueSlotNumCache, relatedRetinue.ItemID);
        }
    }

    /// 由玩家主动点击RetinueListItem，碎片类型，合成随从相关逻辑
    int targetRetinueIDCache = -1;
    /// <summary>
    /// Stores targetRetinueID for RetinueComposeImple, which runs only if the player confirms the
    /// message box. The box shows the retinue's prefixed name and its needCrackNum.
    /// </summary>
    public void OnRetinuePropClickedForRetinueCompose(int crackID, int targetRetinueID)
    {
        targetRetinueIDCache = targetRetinueID;

        RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfig(targetRetinueID);
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.合成随从), string.Format(LSCManager.GetLS(LSInfo.您是否要消耗_个碎片合成_), tempConfig.prefix + tempConfig.name, tempConfig.needCrackNum), RetinueComposeImple, null);
    }

    void RetinueComposeImple()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueCompose(targetRetinueIDCache);
    }

    /// <summary>
    /// Rebuilds from playerInfo.retinueList instead of the earlier input, and refreshes the cache
    /// to match. The current filter, slot caches, isNew and scroll position are kept.
    /// </summary>
    public void RefreshScreen(C_RetinueComposeResponse result)
    {
        retinueListCache.Clear();
        retinueListCache.AddRange(GameData.Instance.playerInfo.retinueList);
        ApplyInfoImple(GameData.Instance.playerInfo.retinueList, recentFilterCache, false);
    }

    /// <summary>
    /// Both lookups delegate to the prop root, which may also scroll the list to the match.
    /// </summary>
    public Transform GetTransformForRetinueCrackID(int inputRetinueCrackID)
    {
        return theRetinuePropRoot.GetTransformForRetinueCrackID(inputRetinueCrackID);
    }

    public Transform GetTransformForRetinueID(int inputRetinueID)
    {
        return theRetinuePropRoot.GetTransformForRetinueID(inputRetinueID);
    }

    public void Tutorial38_SimulateClickOnRetinueID2()
    {
        theRetinuePropRoot.Tutorial38_SimulateClickOnRetinueID2();
    }

    public void Tutorial66_SimulateClickOnRetinueID3()
    {
        theRetinuePropRoot.Tutorial66_SimulateClickOnRetinueID3();
    }

    public void Tutorial133_SimulateClickOnFirstRetinue()
    {
        theRetinuePropRoot.Tutorial133_SimulateClickOnFirstRetinue();
    }
}
