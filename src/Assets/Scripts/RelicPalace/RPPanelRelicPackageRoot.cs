/*
 * Builds three popup filters (position, rarity, type) from config dictionaries, keeps only the
 * player's relics that match all three, sorts them and passes them to the prop root for display.
 * Each popup entry carries an int as its data, and -1 means no restriction on that field. The
 * filtered list is stored in a field, so the one-button dispose acts on exactly the relics
 * currently shown. Calling ApplyInfo with a slot ID locks the position popup to that one position.
 */
using UnityEngine;
using System.Collections.Generic;

public class RPPanelRelicPackageRoot : MonoBehaviour
{
    public UIPopupList thePositionFilter;
    public UILabel postionFilterLabel;

    public UIPopupList theRarityFilter;
    public UILabel rarityFilterLabel;

    public UIPopupList theTypeFilter;
    public UILabel typeFilterLabel;

    public RelicPackagePropRoot theRelicPackagePropRoot;

    //提前预缓存
    public GameObject relicDisposePopUp;
    bool everInit = false;
    /// <summary>
    /// -1 leaves the position popup unlocked; any other value is a position ID that ApplyInfoImpl
    /// restricts the popup to and that ApplyFilter receives as the starting position.
    /// </summary>
    int slotIDForceFilter = -1;

    /// <summary>
    /// Reused across calls: ApplyFilter clears and refills it, and OnOneBtnDisposeBtnClickedImpl
    /// reads it, so dispose works on the result of the last filter run.
    /// </summary>
    List<C_Relic> finalRelicList = new List<C_Relic>();

    public void ApplyInfo()
    {
        slotIDForceFilter = -1;
        ApplyInfoImpl();
    }

    public void ApplyInfo(int inputSlotID)
    {
        slotIDForceFilter = inputSlotID;
        ApplyInfoImpl();
    }

    void ApplyInfoImpl()
    {
        Debug.LogError("slotIDForceFilter = " + slotIDForceFilter);
        // Clearing first keeps repeated ApplyInfo calls from stacking duplicate entries.
        thePositionFilter.Clear();
        if (slotIDForceFilter == -1)
        {
            // The first entry carries -1, which ApplyFilter treats as matching every position.
            thePositionFilter.AddItem(LSCManager.GetLS(LSInfo.全部部位), -1);
            foreach (var pair in RelicConfigManager.relicPosConfigDic)
            {
                thePositionFilter.AddItem(pair.Value.positionName, pair.Value.ID);
            }

            // Passing false to Set selects the entry without firing the popup's change
            // notification, so positionFilterNotify does not run while the lists are still being
            // rebuilt.
            thePositionFilter.Set(LSCManager.GetLS(LSInfo.全部部位), false);
            postionFilterLabel.text = LSCManager.GetLS(LSInfo.全部部位);
        }
        else
        {
            // Locked case: only the position whose config ID equals slotIDForceFilter is added. If
            // no config ID matches, the popup gets no items and the label falls back to the -1
            // entry's text.
            string nameToSet = LSCManager.GetLS(LSInfo.全部部位);
            foreach (var pair in RelicConfigManager.relicPosConfigDic)
            {
                if (pair.Value.ID == slotIDForceFilter)
                {
                    thePositionFilter.AddItem(pair.Value.positionName, pair.Value.ID);
                    nameToSet = pair.Value.positionName;
                }
            }
            thePositionFilter.Set(nameToSet, false);
            postionFilterLabel.text = nameToSet;
        }

        theRarityFilter.Clear();
        theRarityFilter.AddItem(LSCManager.GetLS(LSInfo.全部品质), -1);
        //有些品质根本没有，这里获取只有品质的列表
        List<int> containedRarity = new List<int>();
        foreach (var pair in RelicConfigManager.relicLevelConfigDic)
        {
            if (!containedRarity.Contains(pair.Value.relicRank))
            {
                containedRarity.Add(pair.Value.relicRank);
            }
        }
        for (int i = 0; i < containedRarity.Count; i++)
        {
            string theRarityName = HelperTools.GetRarityChineseName(containedRarity[i]);
            theRarityFilter.AddItem(theRarityName, containedRarity[i]);
        }

        theTypeFilter.Clear();
        theTypeFilter.AddItem(LSCManager.GetLS(LSInfo.全部类型), -1);
        // One entry per type config, with typeID as the data that ApplyFilter compares against
        // relic.type.
        foreach (var pair in RelicConfigManager.relicConfigDic)
        {
            theTypeFilter.AddItem(pair.Value.name, pair.Value.typeID);
        }

        theRarityFilter.Set(LSCManager.GetLS(LSInfo.全部品质), false);
        theTypeFilter.Set(LSCManager.GetLS(LSInfo.全部类型), false);
        rarityFilterLabel.text = LSCManager.GetLS(LSInfo.全部品质);
        typeFilterLabel.text = LSCManager.GetLS(LSInfo.全部类型);

        // Rarity and type start at -1, so the first list shown is limited only by the position
        // lock, if any.
        ApplyFilter(slotIDForceFilter, -1, -1);
    }

    public void ApplyRecentFilter()
    {
        ApplyFilter(GetData(thePositionFilter.data),
                     GetData(theRarityFilter.data),
                     GetData(theTypeFilter.data));
    }

    public void ApplyFilter(int positionFilter, int rarityFilter, int typeFilter)
    {
        List<C_Relic> theRelicPackage = GameData.Instance.playerInfo.relicPackageList;

        finalRelicList.Clear();

        for (int i = 0; i < theRelicPackage.Count; i++)
        {
            // A condition passes when the relic's value equals the filter or the filter is -1, and
            // a relic is kept only when all three pass; for example, (2, -1, -1) keeps every relic
            // at position 2.
            bool rightPosition = theRelicPackage[i].position == positionFilter || positionFilter == -1;
            bool rightRarity = theRelicPackage[i].rank == rarityFilter || rarityFilter == -1;
            bool rightType = theRelicPackage[i].type == typeFilter || typeFilter == -1;
            if (rightPosition && rightRarity && rightType)
            {
                finalRelicList.Add(theRelicPackage[i]);
            }
        }

        finalRelicList.Sort(SortRelicByRiver);

        theRelicPackagePropRoot.ApplyInfo(finalRelicList);
    }

    /// <summary>
    /// Orders by rank, lv and star descending, then position, type and instID ascending. A rank 5
    /// relic comes before a rank 4 one, and at equal rank, lv 10 comes before lv 8. instID as the
    /// final key fixes the order of relics that match on every other field.
    /// </summary>
    public static int SortRelicByRiver(C_Relic a, C_Relic b)
    {
        if (a.rank != b.rank)
        {
            return b.rank.CompareTo(a.rank);
        }

        if (a.lv != b.lv)
        {
            return b.lv.CompareTo(a.lv);
        }

        if (a.star != b.star)
        {
            return b.star.CompareTo(a.star);
        }

        if (a.position != b.position)
        {
            return a.position.CompareTo(b.position);
        }

        if (a.type != b.type)
        {
            return a.type.CompareTo(b.type);
        }

        return a.instID.CompareTo(b.instID);
    }

    /// <summary>
    /// Each notify handler copies the popup's selected text into its label and then refilters using
    /// the current data of all three popups.
    /// </summary>
    public void positionFilterNotify()
    {
        postionFilterLabel.text = thePositionFilter.value;
        ApplyFilter(GetData(thePositionFilter.data),
                     GetData(theRarityFilter.data),
                     GetData(theTypeFilter.data));
    }

    public void rarityFilterNotify()
    {
        rarityFilterLabel.text = theRarityFilter.value;
        ApplyFilter(GetData(thePositionFilter.data),
                     GetData(theRarityFilter.data),
                     GetData(theTypeFilter.data));
    }

    public void typeFilterNotify()
    {
        typeFilterLabel.text = theTypeFilter.value;
        ApplyFilter(GetData(thePositionFilter.data),
                     GetData(theRarityFilter.data),
                     GetData(theTypeFilter.data));
    }

    /// <summary>
    /// Null data maps to -1, meaning no restriction. Any other data is unboxed directly, so it must
    /// be a boxed int.
    /// </summary>
    int GetData(object targetObject)
    {
        if (targetObject != null)
        {
            return (int)targetObject;
        }
        else { return -1; }
    }

    public void SimplyRefreshTargetInstID(int targetInstID)
    {
        theRelicPackagePropRoot.SimplyRefreshTargetInstID(targetInstID);
    }

    public void OnOneBtnDisposeBtnClicked()
    {
        // Only shows a confirmation box; the actual dispose runs through the confirm callback, and
        // the cancel callback is null.
        string info = LSCManager.GetLS(LSInfo.您正要分解当前筛选条件下所有传奇及传奇品质以下的圣物_您确定要这么做吗);

        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示),
                                          info,
                                          OnOneBtnDisposeBtnClickedImpl,
                                          null);
    }

    /// <summary>
    /// Picks from the shown list only relics with rank 6 or lower and relatedRetinueID 0 or less,
    /// then sends all of their instIDs in a single request.
    /// </summary>
    void OnOneBtnDisposeBtnClickedImpl()
    {
        List<int> disposeTargetList = new List<int>();
        
        for (int i = 0; i < finalRelicList.Count; i++)
        {
            if (finalRelicList[i].rank <= 6
                && finalRelicList[i].relatedRetinueID <= 0)
            {
                disposeTargetList.Add(finalRelicList[i].instID);
            }
        }

        // When nothing qualifies, no request is sent and the wait panel is never opened.
        if (disposeTargetList.Count > 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendRelicDecomposition(disposeTargetList);
        }
    }
}
