/*
 * Drives the peak arena window, which has five tabs chosen by toggles: opponents, trial, rank,
 * shop and reward. Most tab clicks record the chosen tab in mPAState and ask the server for arena
 * info again. ApplyInfo takes an arena info response, caches it in paInfo and opens whichever tab
 * mPAState records. The rank tab instead requests a rank list, and ReceiveRankList builds it.
 * Rank, shop and reward rows share one scrolling uiTable, with a reusable pool of rows per kind,
 * and the list's clip region switches between a large and a small size. The same source also holds
 * the boss trial sub-panel and an attribute breakdown popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PeakArenaPanel : MonoBehaviour
{
    /// <summary>
    /// Which tab is showing. NoneState means no tab has been chosen yet; Close resets the panel to
    /// it.
    /// </summary>
    enum PeakArena_STATE
    {
        NoneState = 0,
        OpponentState = 1,
        TrialState = 2,
        RankState = 3,
        ShopState = 4,
        RewardState = 5
    }

    /// <summary>
    /// OnToggleClick ignores the first turned-on toggle callback, so the default tab that ApplyInfo
    /// opens is not requested from the server a second time.
    /// </summary>
    bool firstClick = true;

    public List<UIToggle> ToggleList;

    public GameObject gradingRoot;
    public UISprite GradingIcon;
    public UISprite GradingName;

    public PeakArenaOpponent opponentPanel;
    public PeakArenaTrial trialPanel;
    
    public GameObject ListPanel;
    public GameObject listPanelChild;

    public GameObject MyRankPanel;
    public UITable uiTable;
    public List<GameObject> ItemPrefabList;
    /// <summary>
    /// Row pools, one per list kind, made on first use and reused on later refreshes. All rows hang
    /// under uiTable, so every pool is hidden before any one list is shown.
    /// </summary>
    List<GameObject> rankListItems;
    List<GameObject> shopListItems;
    List<GameObject> rewardListItems;

    public UILabel MyRankNum;

    public UILabel UpDownTipsLabel;
    public UILabel MyReward1Num;
    public GameObject MyReward2Root;
    public UILabel MyReward2Num;

    public UILabel endTimeLabel;

    public GameObject descriptionRoot;

    public SingleAlertMark singleAlertMarkOnRewardToggle;

    public C_PeakArenaInfoResponse paInfo;

    /// <summary>
    /// Row components from the latest CreateShopList; null until the shop tab has been built, which
    /// ReceiveWarriorGoldChange checks for.
    /// </summary>
    List<PeakShopItem> shopItems;

    public PeakRewardItem operatingRewardItem;

    PeakArena_STATE mPAState;

    /// <summary>
    /// Filled by DelayedSetRegion; both stay zero vectors until that coroutine has run.
    /// </summary>
    public Vector4 theLargeRegion = new Vector4();
    public Vector4 theSmallRegion = new Vector4();

    /// <summary>
    /// ListPanel is switched on first so its UIPanel clip region can be read by the delayed
    /// coroutine.
    /// </summary>
    void Start()
    {
        ListPanel.SetActive(true);
        StartCoroutine(DelayedSetRegion());
    }

    IEnumerator DelayedSetRegion()
    {
        yield return new WaitForSeconds(0.1f);
        theLargeRegion = ListPanel.GetComponent<UIPanel>().baseClipRegion;
        Debug.Log(theLargeRegion);
        // Moves the centre up 54 and cuts the height by 108, so the top edge stays and only the
        // bottom rises: (0,0,600,800) gives (0,54,600,692), with the top still at 400 but the
        // bottom at -292 instead of -400.
        theSmallRegion = new Vector4(theLargeRegion.x, theLargeRegion.y + 54, theLargeRegion.z, theLargeRegion.w - 108);
    }
    
    public void ApplyInfo(C_PeakArenaInfoResponse response)
    {
        Debug.LogFormat("巅峰竞技场刷新数据！: 段位:{0},排名：{1}", new object[] { response.paPlayerInfo.grade, response.paPlayerInfo.rank });
        foreach(var a in response.paPlayerInfo.paOpponents)
        {
            Debug.LogFormat("对手{0}，名字：{1}，积分：{2}", new object[] { a.instanID, a.name, a.points });
        }

        // Caches the response for every tab, copies the grade into shared player info, and
        // refreshes the account display that shows it.
        paInfo = response;
        GameData.Instance.playerInfo.peakArenaGrading = paInfo.paPlayerInfo.grade;
        UIMain.Instance.SetAccountInfo();

        this.gameObject.SetActive(true);

        //初次默认打开opponentPanel
        if (mPAState == PeakArena_STATE.NoneState)
        {
            if (firstClick)
            {
                mPAState = PeakArena_STATE.OpponentState;
                OpenOpponentPanel();
            }

            ToggleList[0].Set(true, true);
        }
        else if (mPAState == PeakArena_STATE.OpponentState)
        {
            OpenOpponentPanel();
        }
        else if (mPAState == PeakArena_STATE.TrialState)
        {
            OpenTrialPanel();
        }
        else if (mPAState == PeakArena_STATE.RankState)
        {
            OpenRankPanel();
        }
        else if (mPAState == PeakArena_STATE.ShopState)
        {
            OpenShopPanel();
        }
        else if (mPAState == PeakArena_STATE.RewardState)
        {
            OpenRewardPanel();
        }
    }

    /// <summary>
    /// Refreshes the season countdown every frame while its label is visible.
    /// </summary>
    void Update()
    {
        if(endTimeLabel.isActiveAndEnabled)
            SetEndTimeLabelUpDownState();
    }

    void SetEndTimeLabelUpDownState()
    {
        endTimeLabel.text = string.Format(LSCManager.GetLS(LSInfo._0_后赛季结算), HelperTools.GetTimeDistanceInChinese(paInfo.endTimeMS));
    }

    /// <summary>
    /// Opponent tab: hides the shared list and rank footer, and shows the grade badge. Sprite names
    /// are built from the grade number, so grade 3 uses "Icon3" and "Name3".
    /// </summary>
    void OpenOpponentPanel()
    {
        gradingRoot.SetActive(true);

        opponentPanel.gameObject.SetActive(true);
        trialPanel.gameObject.SetActive(false);

        listPanelChild.gameObject.SetActive(false);

        MyRankPanel.SetActive(false);

        opponentPanel.ApplyInfo(paInfo);

        gradingRoot.SetActive(true);
        GradingIcon.spriteName = "Icon" + paInfo.paPlayerInfo.grade;
        GradingIcon.MakePixelPerfect();
        GradingName.spriteName = "Name" + paInfo.paPlayerInfo.grade;
    }

    void OpenTrialPanel()
    {
        gradingRoot.SetActive(true);

        opponentPanel.gameObject.SetActive(false);
        trialPanel.gameObject.SetActive(true);

        listPanelChild.gameObject.SetActive(false);

        MyRankPanel.SetActive(false);

        trialPanel.ApplyInfo(paInfo);

        gradingRoot.SetActive(true);
        GradingIcon.spriteName = "Icon" + paInfo.paPlayerInfo.grade;
        GradingIcon.MakePixelPerfect();
        GradingName.spriteName = "Name" + paInfo.paPlayerInfo.grade;
    }

    /// <summary>
    /// The rank tab opens nothing yet; the list is built when ReceiveRankList gets the server's
    /// reply.
    /// </summary>
    void OpenRankPanel()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(11);
    }

    /// <summary>
    /// Shop and reward use the full clip region because the rank footer is hidden for them.
    /// </summary>
    void OpenShopPanel()
    {
        gradingRoot.SetActive(false);

        opponentPanel.gameObject.SetActive(false);
        trialPanel.gameObject.SetActive(false);

        listPanelChild.gameObject.SetActive(true);

        ListPanel.GetComponent<UIPanel>().baseClipRegion = theLargeRegion;
        MyRankPanel.SetActive(false);

        CreateShopList();
    }

    void OpenRewardPanel()
    {
        gradingRoot.SetActive(false);

        opponentPanel.gameObject.SetActive(false);
        trialPanel.gameObject.SetActive(false);

        listPanelChild.gameObject.SetActive(true);

        ListPanel.GetComponent<UIPanel>().baseClipRegion = theLargeRegion;
        MyRankPanel.SetActive(false);

        CreateRewardList();
    }

    /// <summary>
    /// Shows the wait panel and requests arena info again; tabs other than rank use this to refresh
    /// their data before opening.
    /// </summary>
    void ReEnterPeakArena()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEnterPeakArena();
    }

    void HideAllListItems()
    {
        if (rankListItems != null)
        {
            foreach (var a in rankListItems)
            {
                a.SetActive(false);
            }
        }

        if (shopListItems != null)
        {
            foreach (var a in shopListItems)
            {
                a.SetActive(false);
            }
        }

        if (rewardListItems != null)
        {
            foreach (var a in rewardListItems)
            {
                a.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Entry 0 of the response is the player's own record; the visible rows are entries 1 and up.
    /// Row i uses pool slot i-1, so six entries give five rows in slots 0 to 4.
    /// </summary>
    void CreateRankList(C_RankListResponse result)
    {
        HideAllListItems();

        if (rankListItems == null)
            rankListItems = new List<GameObject>();

        // The prefab is switched on so clones start active, and switched off again after the loop.
        ItemPrefabList[0].SetActive(true);

        for (int i = 1; i < result.rankListDetailList.Count; ++i)
        {
            var data = result.rankListDetailList[i];

            GameObject o;
            // The check is >= rather than > because of the one-step offset between entry index and
            // pool slot.
            if (rankListItems.Count >= i)
            {
                o = rankListItems[i - 1];
            }
            else
            {
                o = GameObject.Instantiate(ItemPrefabList[0]);
                o.name = i.ToString();
                o.transform.parent = uiTable.transform;
                o.transform.localScale = new Vector3(1, 1, 1);
                o.transform.localPosition = new Vector3(0, 0, 0);
                rankListItems.Add(o);
            }

            PeakRankItem com = o.GetComponent<PeakRankItem>();

            // Marks the row whose rank equals the player's own rank.
            com.Init(data, data.rank == result.rankListDetailList[0].rank);

            o.SetActive(true);
        }

        uiTable.Reposition();

        ListPanel.GetComponent<UIScrollView>().ResetPosition();

        ItemPrefabList[0].SetActive(false);

        var mydata = result.rankListDetailList[0];

        MyRankNum.text = mydata.rank.ToString();

        int totalPlayerNum = result.totalPlayerNum;

        // Converts the percentages into cut-off ranks, rounding up. For 53 players, 20% gives
        // 10.6, so 11, and 70% gives 37.1, so 38.
        var upRank = Mathf.CeilToInt(paInfo.upGradePercent * totalPlayerNum / 100f);

        var stayRank = Mathf.CeilToInt(paInfo.stayGradePercent * totalPlayerNum / 100f);

        Debug.LogFormat("总人数 = {0},晋级率 = {1},保级率 = {2},晋级名次 = {3},保级名次 = {4}", totalPlayerNum, paInfo.upGradePercent, paInfo.stayGradePercent, upRank, stayRank);

        // Checks are ordered promotion zone, stay zone, last place, then relegation. Promotion
        // also needs bossDefeated; without it a rank in the promotion zone is shown as staying.
        if (mydata.rank <= upRank)
        {
            //晋级条件是前N名并且杀死boss
            if (paInfo.paPlayerInfo.bossDefeated)
            {
                MyRankNum.text += string.Format("（{0}）", LSCManager.GetLS(LSInfo.晋级));
                MyRankNum.color = Color.green;

                UpDownTipsLabel.text = string.Format(LSCManager.GetLS(LSInfo.排名达到前_0_名前_1_可以晋级), upRank, paInfo.upGradePercent);
            }
            //晋级条件是前N名没有杀死boss，现在是保级状态
            else
            {
                MyRankNum.text += "（" + LSCManager.GetLS(LSInfo.保级) + "）";
                MyRankNum.color = Color.white;

                UpDownTipsLabel.text = "[ff0000]" + LSCManager.GetLS(LSInfo.必须击杀试炼石像才能晋级) + "[-]";
            }

        }
        //在保级名次之内并且不是最后一名，或者保级率100%
        else if ((paInfo.stayGradePercent < 100 && mydata.rank <= stayRank && mydata.rank < totalPlayerNum)
            || paInfo.stayGradePercent >= 100)
        {
            MyRankNum.text += "（" + LSCManager.GetLS(LSInfo.保级) + "）";
            MyRankNum.color = Color.white;

            //晋级条件是前N名并且杀死boss
            if (paInfo.paPlayerInfo.bossDefeated)
            {
                UpDownTipsLabel.text = string.Format(LSCManager.GetLS(LSInfo.排名达到前_0_名前_1_可以晋级), upRank, paInfo.upGradePercent);
            }
            //晋级条件是前N名没有杀死boss，现在是保级状态
            else
            {
                UpDownTipsLabel.text = "[ff0000]" + LSCManager.GetLS(LSInfo.必须击杀试炼石像才能晋级) + "[-]";
            }
        }
        //降级条件是最后一名，现在是最后一名
        else if (mydata.rank == totalPlayerNum)
        {
            MyRankNum.text += "（" + LSCManager.GetLS(LSInfo.最后一名) + "）";
            MyRankNum.color = Color.red;

            UpDownTipsLabel.text = "[ff0000]" + LSCManager.GetLS(LSInfo.你是最后一名_将会降级) + "[-]";
        }
        else
        {
            MyRankNum.text += string.Format("（{0}）", LSCManager.GetLS(LSInfo.降级));
            MyRankNum.color = Color.red;

            // Shows the relegated share as 100 minus the stay rate; a 70% stay rate shows 30.
            UpDownTipsLabel.text = string.Format(LSCManager.GetLS(LSInfo.你的排名低于_0_名后_1_将会降级),
                stayRank, 100 - paInfo.stayGradePercent);
        }

        // Flags track which reward kinds appeared, so a kind missing from this response is reset
        // instead of keeping a value from an earlier refresh.
        bool rewardRefreshed = false;
        bool stoneRefreshed = false;

        foreach (var a in mydata.rewardItems.Items)
        {
            if (a.Type == REWARD_ITEM_TYPE.WarriorGold)
            {
                rewardRefreshed = true;
                MyReward1Num.text = a.Num.ToString();
            }
            else if (a.Type == REWARD_ITEM_TYPE.PeakGold)
            {
                stoneRefreshed = true;
                MyReward2Root.SetActive(true);
                MyReward2Num.text = a.Num.ToString();
            }
        }

        if (!rewardRefreshed)
        {
            MyReward1Num.text = "0";
        }
        if (!stoneRefreshed)
        {
            MyReward2Root.SetActive(false);
        }
    }

    /// <summary>
    /// Pool slots line up with shop entries one to one. shopItems is rebuilt each time, so it only
    /// holds the current rows.
    /// </summary>
    void CreateShopList()
    {
        HideAllListItems();

        if (shopListItems == null)
            shopListItems = new List<GameObject>();

        shopItems = new List<PeakShopItem>();

        ItemPrefabList[1].SetActive(true);

        for (int i = 0; i < paInfo.paPlayerInfo.shopInfos.Count; ++i)
        {
            var data = paInfo.paPlayerInfo.shopInfos[i];

            GameObject o;
            if (shopListItems.Count > i)
            {
                o = shopListItems[i];
            }
            else
            {
                o = GameObject.Instantiate(ItemPrefabList[1]);
                o.name = i.ToString();
                o.transform.parent = uiTable.transform;
                o.transform.localScale = new Vector3(1, 1, 1);
                o.transform.localPosition = new Vector3(0, 0, 0);
                shopListItems.Add(o);
            }

            PeakShopItem com = o.GetComponent<PeakShopItem>();

            // The player's grade goes to each row along with its entry.
            com.ApplyInfo(data, paInfo.paPlayerInfo.grade);

            o.SetActive(true);

            shopItems.Add(com);
        }

        uiTable.Reposition();

        ItemPrefabList[1].SetActive(false);

        ListPanel.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// Copies the rewards into a local list, then fills pooled rows in order. Each row gets this
    /// panel so it can call back into it.
    /// </summary>
    void CreateRewardList()
    {
        HideAllListItems();

        if (rewardListItems == null)
            rewardListItems = new List<GameObject>();

        ItemPrefabList[2].SetActive(true);

        List<C_PARewardInfo> infos = new List<C_PARewardInfo>();
        foreach (var a in paInfo.paPlayerInfo.paRewards)
        {
            infos.Add(a);
        }
        
        for (int i = 0; i < infos.Count; ++i)
        {
            GameObject o;
            if (rewardListItems.Count > i)
            {
                o = rewardListItems[i];
            }
            else
            {
                o = GameObject.Instantiate(ItemPrefabList[2]);
                o.name = i.ToString();
                o.transform.parent = uiTable.transform;
                o.transform.localScale = new Vector3(1, 1, 1);
                o.transform.localPosition = new Vector3(0, 0, 0);
                rewardListItems.Add(o);
            }

            PeakRewardItem com = o.GetComponent<PeakRewardItem>();

            com.Init(infos[i], this);

            o.SetActive(true);
        }

        uiTable.Reposition();

        ItemPrefabList[2].SetActive(false);

        ListPanel.GetComponent<UIScrollView>().ResetPosition();
    }

    void RefreshSingleAlertMarkOnRewardToggle()
    {
        int count = 0;

        if (count > 0)
            singleAlertMarkOnRewardToggle.Show(count);
        else
            singleAlertMarkOnRewardToggle.Hide(); 
    }

    /// <summary>
    /// Resetting the state makes the next ApplyInfo treat the window as freshly opened.
    /// </summary>
    public void Close()
    {
        mPAState = PeakArena_STATE.NoneState;
    }

    public void OnToggleClick(UIToggle item)
    {
        // Toggle groups fire for both the toggle turned off and the one turned on; only the
        // turned-on one is handled.
        if (!item.value)
            return;

        if(firstClick)
        {
            firstClick = false;
            return;
        }

        // Matches on the toggle's GameObject name; any other name leaves the state unchanged.
        switch (item.name)
        {
            case "item1":
                mPAState = PeakArena_STATE.OpponentState;
                ReEnterPeakArena();
                break;
            case "item2":
                mPAState = PeakArena_STATE.TrialState;
                ReEnterPeakArena();
                break;
            case "item3":
                mPAState = PeakArena_STATE.RankState;
                OpenRankPanel();
                break;
            case "item4":
                mPAState = PeakArena_STATE.ShopState;
                ReEnterPeakArena();
                break;
            case "item5":
                mPAState = PeakArena_STATE.RewardState;
                ReEnterPeakArena();
                break;
            default:
                break;
        }
    }

    public void OnCloseBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    /// <summary>
    /// Sends the battle request for the chosen opponent index after showing the wait panel.
    /// </summary>
    public void ReceiveStartBattle(int index)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendPeakArenaBattle(index);
    }

    public void OnDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(true);
    }

    public void OnCloseDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(false);
    }

    public void OnToChangePeakFormationClicked()
    {
        UIMain.Instance.PVPBtn();
    }

    #region 接收消息

    public void ReceiveRefreshOpponentList(C_PARefreshOpponent result)
    {
        opponentPanel.ReceiveRefreshOpponentList(result);
    }

    public void HandlePARefreshTimesChange(int value)
    {
        opponentPanel.HandlePARefreshTimesChange(value);
    }

    /// <summary>
    /// Shows the list, starts the delayed clip shrink, builds the rows, then hides the grade badge
    /// and sub-panels and shows the player's rank footer.
    /// </summary>
    public void ReceiveRankList(C_RankListResponse result)
    {
        Debug.LogFormat("排行榜总人数：{0}", result.totalPlayerNum);

        string s = string.Empty;
        foreach(var a in result.rankListDetailList)
        {
            s += string.Format("排名：{0},名字：{1},积分：{2}", a.rank, a.playerName, a.damage);
        }
        Debug.Log(s);

        listPanelChild.gameObject.SetActive(true);
        StartCoroutine(delayedsetpanel());

        CreateRankList(result);

        gradingRoot.SetActive(false);

        opponentPanel.gameObject.SetActive(false);
        trialPanel.gameObject.SetActive(false);

        MyRankPanel.SetActive(true);
    }

    /// <summary>
    /// Applies the smaller clip region one frame later, after the list has been shown and built in
    /// the same call.
    /// </summary>
    IEnumerator delayedsetpanel()
    {
        yield return null;

        ListPanel.GetComponent<UIPanel>().baseClipRegion = theSmallRegion;
    }

    /// <summary>
    /// The alert mark is refreshed on every reward reply; the row update and item popup run only
    /// while the reward tab is open.
    /// </summary>
    public void ReceiveReward(List<C_PARewardInfo> result)
    {
        RefreshSingleAlertMarkOnRewardToggle();

        if (mPAState != PeakArena_STATE.RewardState)
            return;

        operatingRewardItem.ReceiveReward();
        // The get-item popup appears only when the claimed reward holds at least one item.
        if (operatingRewardItem.theReward.rewards.Count > 0)
            UIMain.Instance.PopUpGetItemPanel(operatingRewardItem.theReward.rewards);
    }

    /// <summary>
    /// Passes the server's purchase result to every current shop row.
    /// </summary>
    public void OnServerConfirmed()
    {
        for (int i = 0; i < shopItems.Count; ++i)
        { 
            shopItems[i].OnServerConfirmed();
        }
    }

    public void OnServerFailedConfirmed()
    {
        for (int i = 0; i < shopItems.Count; ++i)
        {
            shopItems[i].OnServerFailedConfirmed();
        }
    }

    /// <summary>
    /// Updates the cached currency first so that each shop row's Refresh sees the new amount.
    /// </summary>
    public void ReceiveWarriorGoldChange(int value)
    {
        paInfo.paPlayerInfo.warriorGold = value;

        if (shopItems != null)
        {
            for (int i = 0; i < shopItems.Count; ++i)
            {
                shopItems[i].Refresh();
            }
        }
    }

    public void ReceiveChallengeTimeChange(int value)
    {
        // Stores the total minus the received value, so a total of 5 and a value of 2 give 3, then
        // redraws the opponent tab.
        paInfo.paPlayerInfo.challengeTimes = paInfo.totalChallengeTimes - value;
        opponentPanel.ApplyInfo(paInfo);
    }

    public void ReceiveBuyTimeChange(int value)
    {
        paInfo.paPlayerInfo.buyTimes = paInfo.totalBuyTimes - value;
        opponentPanel.ApplyInfo(paInfo);
    }
    #endregion
}

/// <summary>
/// Trial tab: shows whether the grade's boss has been killed and by whom, and turns the challenge
/// button on or off each frame from points and cooldown.
/// </summary>
public class PeakArenaTrial : MonoBehaviour
{
    public UISprite bossIcon;
    public UISprite border;
    public GameObject UnKilledRoot;
    public GameObject KilledRoot;
    public UILabel killerServer;
    public UILabel killerName;
    public UILabel btprLabel;


    public GameObject activeBtn;
    public GameObject inActiveBtn;
    public UILabel inActiveLabel;

    /// <summary>
    /// Cooldown end in the same milliseconds clock as GameTimeManager.Local_MS.
    /// </summary>
    public long nextOKTime;

    /// <summary>
    /// Set by ApplyInfo and read by RefreshBtn every frame.
    /// </summary>
    C_PeakArenaInfoResponse paInfoCache;

    public void ApplyInfo(C_PeakArenaInfoResponse paInfo)
    {
        paInfoCache = paInfo;

        bool killed = paInfo.paPlayerInfo.bossDefeated;
        nextOKTime = paInfo.paPlayerInfo.cdTime;

        UnKilledRoot.SetActive(!killed);
        KilledRoot.SetActive(killed);
        if (killed)
        {
            killerServer.text = paInfo.paPlayerInfo.killerServer;
            killerName.text = paInfo.paPlayerInfo.killerName;            
        }

        RefreshBtn();

        // The boss config comes from the grade; its monster group gives the icon, and the border
        // sprite is "ItemBack" plus the grade.
        var cfg = PeakArenaConfigManager.GetPeakBossConfig(paInfo.paPlayerInfo.grade);
        btprLabel.text = cfg.commondBTPR + LSCManager.GetLS(LSInfo.转);

        var monsterGroupCfg = PeakMonsterConfigManager.GetPeakMonsterGroupConfig(cfg.RelatedPeakMonsterGroupID);
        bossIcon.spriteName = monsterGroupCfg.icon;
        border.spriteName = "ItemBack" + paInfo.paPlayerInfo.grade;
    }

    void Update()
    {
        RefreshBtn();
    }

    /// <summary>
    /// Needs at least 1100 points before the cooldown matters. With 900 points the button stays off
    /// with the insufficient-points text; with 1200 points and a cooldown end still ahead it shows
    /// the remaining time; once that time passes it turns on.
    /// </summary>
    void RefreshBtn()
    {
        if (paInfoCache.paPlayerInfo.points >= 1100)
        {
            //冷却时间没到
            if (nextOKTime > GameTimeManager.instance.Local_MS)
            {
                activeBtn.SetActive(false);
                inActiveBtn.SetActive(true);
                inActiveLabel.text = HelperTools.GetTimeDistanceInChineseNo0(nextOKTime);
            }
            else
            {
                activeBtn.SetActive(true);
                inActiveBtn.SetActive(false);
            }
        }
        else
        {
            activeBtn.SetActive(false);
            inActiveBtn.SetActive(true);
            inActiveLabel.text = LSCManager.GetLS(LSInfo.积分不足);
        }
    }

    public void ChallengeBossBtnClick()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendPeakArenaBossBattle();
    }
}

/// <summary>
/// Popup that lists eight combat attributes, each with a value breakdown and a description built
/// from the player's PVP stats.
/// </summary>
public class PeakAttributePopUpRoot : UIBasePopUpPanel
{
    public UILabel ARValue;
    public UILabel ARDesc;

    public UILabel DRValue;
    public UILabel DRDesc;

    public UILabel HRValue;
    public UILabel HRDesc;

    public UILabel ERValue;
    public UILabel ERDesc;

    public UILabel CRValue;
    public UILabel CRDesc;

    public UILabel WRValue;
    public UILabel WRDesc;

    public UILabel GPValue;
    public UILabel GPDesc;

    public UILabel SRValue;
    public UILabel SRDesc;

    /// <summary>
    /// Run once the close animation finishes, just before the popup is hidden.
    /// </summary>
    public System.Action action;

    /// <summary>
    /// Stores the callback, shows the popup with its opening animation, then fills each attribute's
    /// value and description.
    /// </summary>
    public void ApplyInfo(System.Action a = null)
    {
        action = a;

        gameObject.SetActive(true);

        PlayPopUpAnimation();

        ARValue.text = GetAttributeValue(1);
        // Share of enemy armour ignored: 60% of the PVP value, so 100 gives 60.
        var value = GameData.Instance.playerInfo.CalculatePVPAR() * 0.6f;
        ARDesc.text = string.Format(LSCManager.GetLS(LSInfo.降低敌人防护等级的效果以增加伤害_忽视00FF00_0_的防护等级), value);

        DRValue.text = GetAttributeValue(2);
        // Damage cut against an enemy with the same reborn count: 0.75 × (1 − 5r/(5r + DR)). With
        // r = 10 and DR = 50 this is 0.75 × 0.5 = 0.375.
        value = (0.75f * (1 - ((GameData.Instance.playerInfo.rebornTimes * 5f) / ((GameData.Instance.playerInfo.rebornTimes * 5f) + GameData.Instance.playerInfo.CalculatePVPDR()))));
        DRDesc.text = string.Format(LSCManager.GetLS(LSInfo.降低自己受到的伤害_对转生次数相同的敌人降低00FF00_0_), value);

        HRValue.text = GetAttributeValue(3);
        value = GameData.Instance.playerInfo.CalculatePVPHR() * 0.75f;
        HRDesc.text = string.Format(LSCManager.GetLS(LSInfo.提升命中率_对闪避等级在00FF00_0_以下的敌人命中100), value);

        ERValue.text = GetAttributeValue(4);
        value = GameData.Instance.playerInfo.CalculatePVPER();
        // The fixed "10%" fills the first placeholder and the computed value fills the second.
        ERDesc.text = string.Format(LSCManager.GetLS(LSInfo.提升闪避率_有_0_概率闪避命中等级为00FF00_1_的敌人的攻击_敌人的命中等级越低_闪避率越高), "10%", value);

        CRValue.text = GetAttributeValue(5);
        value = GameData.Instance.playerInfo.CalculatePVPCR();
        CRDesc.text = string.Format(LSCManager.GetLS(LSInfo.增加全队伤害00FF00_0_), value);

        WRValue.text = GetAttributeValue(6);
        value = GameData.Instance.playerInfo.CalculatePVPWR();
        WRDesc.text = string.Format(LSCManager.GetLS(LSInfo.增加全队生命00FF00_0_), value);

        GPValue.text = GetAttributeValue(7);
        GPDesc.text = LSCManager.GetLS(LSInfo.高于敌人的神威等级时_增加异常状态命中敌人的概率并降低自身被异常状态命中的概率);

        SRValue.text = GetAttributeValue(8);
        SRDesc.text = LSCManager.GetLS(LSInfo.速度较快的队伍会率先行动);
    }

    /// <summary>
    /// Adds the reborn, equipment, retinue and relic parts and truncates the sum to a whole number.
    /// Parts 100, 20.7, 30 and 5.5 give 156. The reborn part does not depend on type.
    /// </summary>
    string GetAttributeValue(int type)
    {
        long rebornPart = GameData.Instance.playerInfo.GetAttributeRebornPart();
        double equipPart = GameData.Instance.playerInfo.GetAttributeEquipmentPart(type);
        long retinuePart = GameData.Instance.playerInfo.GetAttributeRetinuePart(type);
        double relicPart = GameData.Instance.playerInfo.GetAttributeRelicPart(type);

        var totalValue = (long)(rebornPart + equipPart + retinuePart + relicPart);

        // The total comes first, then the parts in the order reborn, retinue, equipment, relic,
        // each of the last three in its own colour tag.
        return string.Format("{0} ({1}+[FDD794]{2}[-]+[00FF00]{3}[-]+[5E45DE]{4}[-])", totalValue, rebornPart, retinuePart, equipPart, relicPart);        
    }

    public void Close()
    {
        PlayCloseAnimation();
    }

    /// <summary>
    /// Runs the base close handling, then the stored callback, and only then hides the popup.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        if (action != null)
        {
            action.Invoke();
        }
        gameObject.SetActive(false);
    }
}
