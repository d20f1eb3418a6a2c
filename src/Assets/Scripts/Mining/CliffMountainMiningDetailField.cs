/*
 * Shows one cliff-mountain mining tab, either in its opened state with per-mine widgets and the
 * refresh cost, or in its unopened state, along with a countdown to the next free open. The public
 * ApplyInfo stores the tab index and the detail info. The button handlers then send requests using
 * that cached ID or tab index, and the server response handlers write results back into the cache
 * and redraw. Mine change notifications go to the panel tab picked by the tab index and to every
 * single-mine widget.
 */
using UnityEngine;

public class CliffMountainMiningDetailField : MonoBehaviour
{


    public GameObject notOpendRoot;
    public GameObject alreadyOpendRoot;
    public CliffMountainMiningDetailFieldSingleMine[] singleMines;

    public UILabel serverAreaIDLabel;

    /// <summary>
    /// Last detail info drawn; null until ApplyInfo runs with real data, yet the refresh handlers
    /// dereference it directly.
    /// </summary>
    C_CliffMountainDetailInfo infoCache;

    public GameObject refreshBtn;
    public GameObject viewRewardBtn;

    public GameObject nextFreeRoot;
    public SelfUpdateTimeLabel nextFreeTimeLabel;
    public GameObject costRoot;
    public UILabel openCostLabel;

    public GameObject refreshItemCostRoot;
    public UILabel refreshItemNumLabel;
    public GameObject refreshDiamondCostRoot;
    public UILabel diamondCostLabel;

    /// <summary>
    /// Tab index used both to pick tab1/tab2/tab3 and as the ID sent with the open request.
    /// </summary>
    int tabIdCache;

    public void ApplyInfo(int inputID, C_CliffMountainDetailInfo inputInfo)
    {
        tabIdCache = inputID;
        ApplyInfo(inputInfo);
    }

    void ApplyInfo(C_CliffMountainDetailInfo inputInfo)
    {
        infoCache = inputInfo;
        // The loop below reads the list at each singleMines index, so this count check keeps those
        // reads in range only while singleMines has at most nine entries.
        if (inputInfo != null && inputInfo.cliffMountainMineInfoList.Count >= 9)
        {
            notOpendRoot.SetActive(false);
            alreadyOpendRoot.SetActive(true);

            serverAreaIDLabel.text = inputInfo.key.ToString();

            int i;
            for (i = 0; i < singleMines.Length; i++)
            {
                singleMines[i].ApplyInfo(infoCache.ID, inputInfo.cliffMountainMineInfoList[i]);
            }

            refreshBtn.SetActive(true);

            double betterItemNum = GameData.Instance.playerInfo.GetItemNum(22);
            if (betterItemNum > 0)//优先用刷新卡
            {

                refreshItemCostRoot.SetActive(true);
                // When refresh cards are held, the label shows how many the player owns, not a
                // price.
                refreshItemNumLabel.text = betterItemNum.ToString();
               
                refreshDiamondCostRoot.SetActive(false);
            }
            else //其次用钻石
            {
                
                refreshItemCostRoot.SetActive(false);

                refreshDiamondCostRoot.SetActive(true);
                diamondCostLabel.text = "20";
            }
            viewRewardBtn.SetActive(true);
        }
        else
        {
            notOpendRoot.SetActive(true);
            alreadyOpendRoot.SetActive(false);
            refreshBtn.SetActive(false);
            refreshItemCostRoot.SetActive(false);
            refreshDiamondCostRoot.SetActive(false);
            viewRewardBtn.SetActive(true);
        }

        // Compared against the local millisecond clock: if freeTime lies ahead, the countdown and
        // the fixed open cost are shown, and OnNextFreeTimeCountToZero hides both once the
        // countdown reaches zero.
        if (inputInfo != null && inputInfo.freeTime > GameTimeManager.instance.Local_MS)
        {
            nextFreeRoot.SetActive(true);
            costRoot.SetActive(true);
            nextFreeTimeLabel.Init(inputInfo.freeTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, OnNextFreeTimeCountToZero);
            openCostLabel.text = "200";
        }
        else
        {
            nextFreeRoot.SetActive(false);
            costRoot.SetActive(false);
        }
    }

    void OnNextFreeTimeCountToZero()
    {
        nextFreeRoot.SetActive(false);
        costRoot.SetActive(false);
    }

    #region btns

    public void OnOpenMineBtnClicked()
    {
        // When freeTime has passed (or nothing is cached), the open is sent directly. Otherwise it
        // is sent only with a positive diamond balance, and with zero diamonds the click does
        // nothing. A clock exactly equal to freeTime takes the diamond path.
        if (infoCache == null || GameTimeManager.instance.Local_MS > infoCache.freeTime)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.Send_OpenCliffMountain(tabIdCache);
        }
        else
        {
            if (GameData.Instance.playerInfo.Diamond > 0)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.Send_OpenCliffMountain(tabIdCache);
            }
            
        }
    }

    public void OnServerOpenMineResponse(C_CliffMountainInfo inputInfo)
    {
        for (int i = 0; i < inputInfo.mountainDetailInfoList.Count; i++)
        {
            // Matches on the cached info ID, falling back to the tab index before any info exists;
            // every matching entry is redrawn.
            if (inputInfo.mountainDetailInfoList[i].ID == (infoCache != null ? infoCache.ID : tabIdCache))
            {
                ApplyInfo(inputInfo.mountainDetailInfoList[i]);
            }
        }
    }



    public void OnRefreshBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RefreshCliffMountain(infoCache.ID);
    }

    public void OnServerRefreshMineResponse(C_RefreshCliffMountainResponse response)
    {
        // Replaces the mine list in place on the cached info, then redraws through the public
        // overload, which rewrites tabIdCache with its own value.
        infoCache.cliffMountainMineInfoList.Clear();
        infoCache.cliffMountainMineInfoList.AddRange(response.mineDetailList);
        ApplyInfo(tabIdCache, infoCache);
    } 


    public void OnViewRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_ShowCliffMountainReward();
    }
    #endregion

    #region 只要有矿发生了变化，这里都应该同步。
    public void UpdateCliffMountainMineInfo( C_CliffMountainMineInfo inputInfo)
    {
        // Tab index 0, 1 and 2 map to tab1, tab2 and tab3; any other value forwards to no tab, but
        // the widgets below still update.
        if (tabIdCache==0)
        {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.tab1.UpdateCliffMountainMineInfo(inputInfo);
        }
        else if (tabIdCache == 1)
        {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.tab2.UpdateCliffMountainMineInfo(inputInfo);
        }
        else if (tabIdCache == 2)
        {
            UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.tab3.UpdateCliffMountainMineInfo(inputInfo);
        }
        
        for (int i = 0; i < singleMines.Length; i++)
        {
            singleMines[i].UpdateMineInfo(inputInfo);
        }
    }
    #endregion
}
