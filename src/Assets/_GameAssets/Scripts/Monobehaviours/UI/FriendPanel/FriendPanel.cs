/*
 * Runs a four-tab friend screen: the friend list, server-sent recommendations, an add-by-input
 * form and incoming requests. Each tab toggle sets mFriendState and rebuilds a column of rows
 * under a fresh container. ItemsList pairs each row with its player id, so later server replies
 * can remove that row and re-stack the rest. Actions come from this panel's buttons or from row
 * components calling the Receive…Click methods, and most of them show the wait panel before
 * sending a network request. The Receive… handlers for server replies then update the rows, the
 * friend count and the pending-request badge. Accept-all and reject-all send one request per row
 * and count the replies down before acting once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FriendPanel : MonoBehaviour
{
    /// <summary>
    /// Which tab is open. RemoveItems uses it to choose row spacing and the trailing row,
    /// RefreshFriendApplyAlert uses it to choose where to count requests, and ReceiveFriendApplyReq
    /// uses it to decide whether to drop a row.
    /// </summary>
    enum FRIEND_STATE
    {
        FriendList,
        RecommendList,
        ApplyFriend,
        ApplyList,
    }

    public UILabel MyID;
    public UILabel FriendNum;
    public List<UIToggle> ToggleList;
    public List<GameObject> ItemPrefabList;
    public GameObject ItemList;
    public GameObject itemListChild;
    public GameObject ApplyParent;
    public UIInput ApplyInput;
    public SingleAlertMark ApplyNumAlert;
    public GameObject FriendOperate;
    public FriendInfoPanel FriendInfo;
    public FriendInfoPanel FriendRetinue;

    private FRIEND_STATE mFriendState = FRIEND_STATE.FriendList;
    private C_Relation mRelation;
    private C_BriefPlayers mRecommendPlayers;
    /// <summary>
    /// Rows currently shown, in display order, each with the player id it was built for. Each
    /// Create…List method rebuilds it and RemoveItems shrinks it.
    /// </summary>
    private List<ITEM> ItemsList;
    /// <summary>
    /// Container for every row of the current list. Destroying it in ClearItemList removes all rows
    /// and the trailing row at once.
    /// </summary>
    private GameObject mParent;
    /// <summary>
    /// Trailing rows that follow the last player row in the recommend and request lists.
    /// RemoveItems moves them up when rows go away.
    /// </summary>
    private GameObject mRecommendEndGo;
    private GameObject mApplyListEndGo;
    /// <summary>
    /// Component on the request list's trailing row that shows how many requests are still listed.
    /// </summary>
    private FriendItem5 mApplyListEndItem;
    /// <summary>
    /// Player picked by the last friend-row or recommend-row click. The operate buttons, the remove
    /// confirmation and the apply-result handler all read it.
    /// </summary>
    private int mOperatePlayerID;
    /// <summary>
    /// 1 while a single accept or reject is pending, 2 during accept-all or reject-all. At 0 the
    /// accept and reject reply handlers do nothing, because their switch has no case for it.
    /// </summary>
    private int mApplyListOperateType = 0;
    /// <summary>
    /// Replies still expected in a batch operation; the reply handlers count it down to 0.
    /// </summary>
    private int mApplyListOperateNum;
    /// <summary>
    /// Ids whose batch accept or reject succeeded. They are removed from the list only after the
    /// last reply.
    /// </summary>
    private List<int> mSuccessOperatePlayerList;
    /// <summary>
    /// Set before requesting a friend's details, so ApplyFriendInfo opens the retinue view when
    /// true and the equipment view when false.
    /// </summary>
    private bool isRetinue = false;

    public void Init()
    {
        mRelation = GameData.Instance.Relation;
        MyID.text = GameData.Instance.playerInfo.ID.ToString();
        FriendNumRefresh();
        RefreshFriendApplyAlert();
        // Turning the first tab off and then on with notification forces a reported change even if
        // it was already on, so the friend tab is rebuilt every time Init runs.
        ToggleList[0].Set(false,true);
        ToggleList[0].Set(true, true);
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void FriendNumRefresh()
    {
        // Example: 12 friends with a limit of 50 shows "12/50".
        FriendNum.text = string.Format("{0}/{1}", mRelation.friends.players.Count, mRelation.friendNumLimit);
    }

   void ClearItemList()
    {
        if (mParent != null)
        {
            Destroy(mParent);
        }
        mParent = null;
    }

    void OpenFriendsPanel()
    {
        ItemList.gameObject.SetActive(true);
        ApplyParent.gameObject.SetActive(false);
        CreateFriendList();
    }

    void OpenRecommendPanel()
    {
        ItemList.gameObject.SetActive(true);
        ApplyParent.gameObject.SetActive(false);
        // The rows are built later, in ReceiveFriendRecommendList, once the server answers.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_RECOMMEND_LIST();
    }

    void OpenApplyFriendPanel()
    {
        ItemList.gameObject.SetActive(false);
        ApplyParent.gameObject.SetActive(true);
        ApplyInput.value = string.Empty;
        // The add-by-input tab has no rows, so any previous list is destroyed.
        ClearItemList();
    }
        
    void OpenApplyListPanel()
    {
        ItemList.gameObject.SetActive(true);
        ApplyParent.gameObject.SetActive(false);
        CreateApplyList();
    }

    void CreateFriendList()
    {
        ClearItemList();
        // Each build makes a new container under itemListChild, copies its layer, and gives it
        // unit scale and zero offset so row positions are relative to the list.
        mParent = new GameObject("parent");
        ItemsList = new List<ITEM>();
        mParent.transform.parent = itemListChild.transform;
        mParent.layer = itemListChild.layer;
        mParent.transform.localScale = new Vector3(1f, 1f, 1f);
        mParent.transform.localPosition = Vector3.zero;

        // The template is switched on only while cloning, so the clones start active and the
        // template stays hidden.
        ItemPrefabList[0].SetActive(true);
        // Rows step down 146 units from 296, so the first sits at y 150 and the second at 4.
        // RemoveItems repeats these numbers and must stay in step with them.
        int yPos = 296;
        for (int i = 0; i < mRelation.friends.players.Count; i++)
        {
            yPos -= 146;
            C_BriefPlayer player = mRelation.friends.players[i];
            GameObject item = GameObject.Instantiate(ItemPrefabList[0]) as GameObject;
            item.name = i.ToString();
            item.transform.parent = mParent.transform;
            item.transform.localScale = new Vector3(1f, 1f, 1f);
            item.transform.localPosition = new Vector3(0f, (float)yPos, 0f);
            FriendItem1 ctrl = item.GetComponent<FriendItem1>();
            ctrl.Init(player);
            ItemsList.Add(new ITEM(player.id, item));
        }
        ItemPrefabList[0].SetActive(false);

        // Unlike the other builders, the friend list resets the scroll view after a 0.1 second
        // wait instead of right away.
        StartCoroutine(DelayedResetPosition());
    }

    IEnumerator DelayedResetPosition()
    {
        yield return new WaitForSeconds(0.1f);
        ItemList.GetComponent<UIScrollView>().ResetPosition();
    }


    void CreateRecommendList()
    {
        ClearItemList();
        mParent = new GameObject("parent");
        ItemsList = new List<ITEM>();
        mParent.transform.parent = itemListChild.transform;
        mParent.layer = itemListChild.layer;
        mParent.transform.localScale = new Vector3(1f, 1f, 1f);
        mParent.transform.localPosition = Vector3.zero;

        ItemPrefabList[2].SetActive(true);
        // Recommend rows step 116 down from 280, so the first sits at 164. The trailing row sits
        // 109 below the last player row, which puts it at 171 when there are no players.
        int yPos = 280;
        for (int i = 0; i < mRecommendPlayers.players.Count; i++)
        {
            yPos -= 116;
            C_BriefPlayer player = mRecommendPlayers.players[i];
            GameObject item = GameObject.Instantiate(ItemPrefabList[2]) as GameObject;
            item.name = i.ToString();
            item.transform.parent = mParent.transform;
            item.transform.localScale = new Vector3(1f, 1f, 1f);
            item.transform.localPosition = new Vector3(0f, (float)yPos, 0f);
            FriendItem3 ctrl = item.GetComponent<FriendItem3>();
            ctrl.Init(player);
            ItemsList.Add(new ITEM(player.id, item));
        }
        ItemPrefabList[2].SetActive(false);

        yPos -= 109;
        ItemPrefabList[3].SetActive(true);
        mRecommendEndGo = GameObject.Instantiate(ItemPrefabList[3]) as GameObject;
        mRecommendEndGo.transform.parent = mParent.transform;
        mRecommendEndGo.transform.localScale = new Vector3(1f, 1f, 1f);
        mRecommendEndGo.transform.localPosition = new Vector3(0f, (float)yPos, 0f);
        ItemPrefabList[3].SetActive(false);

        ItemList.GetComponent<UIScrollView>().ResetPosition();
    }

    void CreateApplyList()
    {
        ClearItemList();
        mParent = new GameObject("parent");
        ItemsList = new List<ITEM>();
        mParent.transform.parent = itemListChild.transform;
        mParent.layer = itemListChild.layer;
        mParent.transform.localScale = new Vector3(1f, 1f, 1f);
        mParent.transform.localPosition = Vector3.zero;

        ItemPrefabList[1].SetActive(true);
        // Request rows use the friend-list spacing, and the trailing row goes 125 below the last
        // one. For example, with two requests the rows sit at 150 and 4 and the trailing row at
        // -121.
        int yPos = 296;
        for (int i = 0; i < mRelation.beFriendRequests.players.Count; i++)
        {
            yPos -= 146;
            C_BriefPlayer player = mRelation.beFriendRequests.players[i];
            GameObject item = GameObject.Instantiate(ItemPrefabList[1]) as GameObject;
            item.name = i.ToString();
            item.transform.parent = mParent.transform;
            item.transform.localScale = new Vector3(1f, 1f, 1f);
            item.transform.localPosition = new Vector3(0f, (float)yPos, 0f);
            FriendItem2 ctrl = item.GetComponent<FriendItem2>();
            ctrl.Init(player);
            ItemsList.Add(new ITEM(player.id, item));
        }
        ItemPrefabList[1].SetActive(false);

        yPos -= 125;
        ItemPrefabList[4].SetActive(true);
        mApplyListEndGo = GameObject.Instantiate(ItemPrefabList[4]) as GameObject;
        mApplyListEndGo.transform.parent = mParent.transform;
        mApplyListEndGo.transform.localScale = new Vector3(1f, 1f, 1f);
        mApplyListEndGo.transform.localPosition = new Vector3(0f, (float)yPos, 0f);
        mApplyListEndItem = mApplyListEndGo.GetComponent<FriendItem5>();
        // The trailing row starts with the number of requests in the relation data.
        mApplyListEndItem.Init(mRelation.beFriendRequests.players.Count);
        ItemPrefabList[4].SetActive(false);

        ItemList.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// Deletes the row for each given id, then re-stacks the remaining rows using the start, step
    /// and trailing offset of the current tab's builder. Ids without a row are skipped, and only
    /// the first row matching an id is removed.
    /// </summary>
    void RemoveItems(List<int> playerList)
    {
        for (int i = 0; i < playerList.Count; i++)
        {
            int id = playerList[i];
            for (int j = 0; j < ItemsList.Count; j++)
            {
                ITEM item = ItemsList[j];
                if (item.ID == id)
                {
                    Destroy(item.Go);
                    ItemsList.RemoveAt(j);
                    break;
                }
            }
        }

        int yPos = 0;
        int itemInterval = 0;
        int lastItemInterval = 0;
        GameObject lastItemGO = null;
        // ApplyFriend has no case, so start and step stay 0. FriendList has no trailing row, so
        // lastItemGO stays null.
        switch (mFriendState)
        {
            case FRIEND_STATE.FriendList:
                yPos = 296;
                itemInterval = 146;
                break;
            case FRIEND_STATE.RecommendList:
                yPos = 280;
                itemInterval = 116;
                lastItemInterval = 109;
                lastItemGO = mRecommendEndGo;
                break;
            case FRIEND_STATE.ApplyList:
                yPos = 296;
                itemInterval = 146;
                lastItemInterval = 125;
                lastItemGO = mApplyListEndGo;
                break;
        }

        int nameId = yPos;
        // Example on the recommend tab, with three rows and one removed: the two left sit at 164
        // and 48, and the trailing row moves to -61.
        for (int i = 0; i < ItemsList.Count; i++)
        {
            nameId -= itemInterval;
            ITEM item = ItemsList[i];
            item.Go.transform.localPosition = new Vector3(0f, (float)nameId, 0f);
        }
        if (lastItemGO != null)
        {
            nameId -= lastItemInterval;
            lastItemGO.transform.localPosition = new Vector3(0f, (float)nameId, 0f);
        }
    }

    /// <summary>
    /// Typed input and a recommend row's numeric id (passed as text) both go through this same
    /// request, and the result arrives in ReceiveFriendApplyReq.
    /// </summary>
    void FriendApply(string uniqueID)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_SEND_REQ(uniqueID);
    }

    void FriendApplyAccept(int playerID)
    {
        NetSender.instance.SEND_SOCIAL_FRIEND_ACCEPT(playerID);
    }

    void FriendApplyRefuse(int playerID)
    {
        NetSender.instance.SEND_SOCIAL_FRIEND_REJECT(playerID);
    }

    /// <summary>
    /// True when the friend count has reached the limit, and in that case a message box is also
    /// shown. For example, 50 friends with a limit of 50 blocks adding.
    /// </summary>
    bool CheckAddFriendFull()
    {
        bool isFull = mRelation.friends.players.Count >= mRelation.friendNumLimit;
        if (isFull)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.好友数量已达上线_不能添加));
        }
        return isFull;
    }

    /// <summary>
    /// On the request tab the badge counts the rows still listed; on other tabs it counts the
    /// requests in the relation data. A count of zero hides it.
    /// </summary>
    void RefreshFriendApplyAlert()
    {
        int num = 0;
        if (mFriendState == FRIEND_STATE.ApplyList)
        {
            num = ItemsList.Count;
        }
        else
        {
            num = mRelation.beFriendRequests.players.Count;
        }

        if (num > 0)
        {
            ApplyNumAlert.Show(num);
        }
        else
        {
            ApplyNumAlert.Hide();
        }
    }

    //响应
    ////////////////////////////////
    //界面响应
    ///////////////////
    public void Close()
    {
        // Only the rows are destroyed; the tab state and the other fields are kept.
        ClearItemList();
    }

    public void OnToggleClick(UIToggle item)
    {
        // Toggle groups also report the tab that turns off, so only the toggle turning on is acted
        // on.
        if (item.value)
        {
            // The tab is chosen by the toggle object's name, item1 to item4 in tab order. Any
            // other name changes nothing.
            switch (item.name)
            {
                case "item1":
                    mFriendState = FRIEND_STATE.FriendList;
                    OpenFriendsPanel();
                    break;
                case "item2":
                    mFriendState = FRIEND_STATE.RecommendList;
                    OpenRecommendPanel();
                    break;
                case "item3":
                    mFriendState = FRIEND_STATE.ApplyFriend;
                    OpenApplyFriendPanel();
                    break;
                case "item4":
                    mFriendState = FRIEND_STATE.ApplyList;
                    OpenApplyListPanel();
                    break;
            }
        }
    }

    public void OnCloseBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnApplyFriendBtnClick()
    {
        string uniqueID = ApplyInput.value;
        // Empty input shows a prompt and sends nothing. The friend limit is checked only after
        // that.
        if (string.IsNullOrEmpty(uniqueID))
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.请输入玩家ID或者玩家名));
            return;
        }

        if (CheckAddFriendFull())
        {
            return;
        }

        FriendApply(uniqueID);
    }

    public void OnApplyMoreRecommendBtnClick()
    {
        // The old recommendations are destroyed before asking the server for a new set.
        ClearItemList();
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_RECOMMEND_LIST();
    }

    public void OnRefuseAllApplyBtnClick()
    {
        // Sends one reject per listed row, with type 2 set so that ReceiveFriendReject counts the
        // replies down.
        if (mRelation.beFriendRequests.players.Count > 0)
        {
            mApplyListOperateType = 2;
            mSuccessOperatePlayerList = new List<int>();
            // Expected replies equal the number of rows shown, since one request is sent per row.
            mApplyListOperateNum = ItemsList.Count;
            GameMain.instance.EnterWaitServerPanel();
            for (int i = 0; i < ItemsList.Count; i++)
            {
                FriendApplyRefuse(ItemsList[i].ID);
            }
        }
    }

    public void OnAcceptAllApplyBtnClick()
    {        
        if (mRelation.beFriendRequests.players.Count > 0)
        {
            // Every request must fit, using a strict less-than. With a limit of 50 and 46 friends,
            // 3 requests pass and 4 do not. When they don't fit, a message box is shown and
            // nothing is sent.
            if (mRelation.beFriendRequests.players.Count + mRelation.friends.players.Count < mRelation.friendNumLimit)
            {
                // Same batch mode value 2 as reject-all; the replies go to ReceiveFriendAccept.
                mApplyListOperateType = 2;
                mSuccessOperatePlayerList = new List<int>();
                mApplyListOperateNum = ItemsList.Count;
                GameMain.instance.EnterWaitServerPanel();
                for (int i = 0; i < ItemsList.Count; i++)
                {
                    FriendApplyAccept(ItemsList[i].ID);
                }
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.好友剩余名额不足_请逐一添加));
            }
        }
    }

    public void OnFriendOperateCloseBtnClick()
    {
        FriendOperate.SetActive(false);
    }

    public void OnFriendOperateBtn1Click()
    {
        // The two detail buttons send the same request; only isRetinue differs, and
        // ApplyFriendInfo reads it when the details arrive.
        isRetinue = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_DETAIL(mOperatePlayerID);
    }

    public void OnFriendOperateBtn2Click()
    {
        isRetinue = false;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_DETAIL(mOperatePlayerID);
    }

    public void OnFriendOperateBtn3Click()
    {
        // Removal waits for confirmation: OnFriendOperateBtn3Impl runs only when the message box
        // confirms.
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您确定要与他断交吗), OnFriendOperateBtn3Impl, null);
    }

    private void OnFriendOperateBtn3Impl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_SOCIAL_FRIEND_REMOVE(mOperatePlayerID);
    }

    /// <summary>
    /// Receives a friend's details and opens the popup chosen by the operate button that requested
    /// them.
    /// </summary>
    public void ApplyFriendInfo(C_PlayerDetail result)
    {
        if (isRetinue)
        {
            UIMain.Instance.PopUpFriendInfoForRetinue(result);
        }
        else
        {
            UIMain.Instance.PopUpFriendInfoForEquipment(result);
        }
    }

    //消息响应
    ////////////////////
    //界面发的消息
    public void ReceiveApplyItemClick(int playerID)
    {
        // Called by a recommend row's apply button. The player id is kept so a successful reply
        // can remove that row.
        if (CheckAddFriendFull())
        {
            return;
        }
        mOperatePlayerID = playerID;
        FriendApply(playerID.ToString());
    }

    public void ReceiveAcceptItemClick(int playerID)
    {
        // A single accept is blocked when the friend list is full; a single refuse below has no
        // such check.
        if (CheckAddFriendFull())
        {
            return;
        }
        mApplyListOperateType = 1;
        GameMain.instance.EnterWaitServerPanel();
        FriendApplyAccept(playerID);
    }

    public void ReceiveRefuseItemClick(int playerID)
    {
        mApplyListOperateType = 1;
        GameMain.instance.EnterWaitServerPanel();
        FriendApplyRefuse(playerID);
    }

    public void ReceiveFriendItemClick(int playerID)
    {
        // Opens the operate panel for this friend, and its buttons act on mOperatePlayerID.
        mOperatePlayerID = playerID;
        FriendOperate.SetActive(true);
    }

    //接收服务器的消息
    public void ReceiveFriendRecommendList(C_BriefPlayers players)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Replaces the stored recommendations and rebuilds the list from them.
        mRecommendPlayers = players;
        CreateRecommendList();
    }

    public void ReceiveFriendApplyReq(int result)
    {
        string msg = string.Empty;
        // Result 0 is success; any other value is looked up as error-code text.
        if (result == 0)
        {
            msg = LSCManager.GetLS(LSInfo.邀请已发送);
            switch (mFriendState)
            {
                // Only on the recommend tab is the requested player's row removed; the input tab
                // keeps its form.
                case FRIEND_STATE.RecommendList:
                    List<int> ItemIDs = new List<int>();
                    ItemIDs.Add(mOperatePlayerID);
                    RemoveItems(ItemIDs);
                    break;
                case FRIEND_STATE.ApplyFriend:
                    break;
            }
        }
        else
        {
            msg = ErrorCodeConfigManager.GetErrorCode(result);
        }

        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), msg);
    }

    //mApplyListOperateType=1:单个接受操作
    public void ReceiveFriendAccept(int playerID, int result)
    {
        // Mode 1 handles a single reply at once. Mode 2 collects results until every row has
        // replied. For example, with three rows and two successes, after the third reply two rows
        // go and the trailing count shows 1.
        switch (mApplyListOperateType)
        {
            case 1:
                GameMain.instance.LeaveWaitServerPanel();
                if (result != 0)
                {
                    HelperTools.HandleErrorMessge(result);
                }
                else
                {
                    List<int> ItemIDs = new List<int>();
                    ItemIDs.Add(playerID);
                    RemoveItems(ItemIDs);
                    mApplyListEndItem.RefreshNum(ItemsList.Count);
                    RefreshFriendApplyAlert();
                }
                break;
            case 2:
                if (result == 0)
                {
                    mSuccessOperatePlayerList.Add(playerID);
                }
                mApplyListOperateNum--;
                if (mApplyListOperateNum == 0)
                {
                    GameMain.instance.LeaveWaitServerPanel();
                    // The failure count comes from the pending requests still in the relation
                    // data, not from the reply results.
                    if (mRelation.beFriendRequests.players.Count > 0)
                    {
                        string msg = string.Format(LSCManager.GetLS(LSInfo._个请求处理失败), mRelation.beFriendRequests.players.Count);
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), msg);
                    }
                    RemoveItems(mSuccessOperatePlayerList);
                    mApplyListEndItem.RefreshNum(ItemsList.Count);
                    RefreshFriendApplyAlert();
                }
                break;
        }
    }

    //mApplyListOperateType=1:单个拒绝操作
    public void ReceiveFriendReject(int playerID, int result)
    {
        // Same flow as ReceiveFriendAccept, applied to rejects.
        switch (mApplyListOperateType)
        {
            case 1:
                GameMain.instance.LeaveWaitServerPanel();
                if (result != 0)
                {
                    HelperTools.HandleErrorMessge(result);
                }
                else
                {
                    List<int> ItemIDs = new List<int>();
                    ItemIDs.Add(playerID);
                    RemoveItems(ItemIDs);
                    mApplyListEndItem.RefreshNum(ItemsList.Count);
                    RefreshFriendApplyAlert();
                }
                break;
            case 2:
                if (result == 0)
                {
                    mSuccessOperatePlayerList.Add(playerID);
                }
                mApplyListOperateNum--;
                if (mApplyListOperateNum == 0)
                {
                    GameMain.instance.LeaveWaitServerPanel();
                    if (mRelation.beFriendRequests.players.Count > 0)
                    {
                        string msg = string.Format(LSCManager.GetLS(LSInfo._个请求处理失败), mRelation.beFriendRequests.players.Count);
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), msg);
                    }
                    RemoveItems(mSuccessOperatePlayerList);
                    mApplyListEndItem.RefreshNum(ItemsList.Count);
                    RefreshFriendApplyAlert();
                }
                break;
        }
    }

    public void ReceiveFriendRemove(int playerID, int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // On success the friend's row is removed and the operate panel closed; an error leaves
        // both unchanged.
        if (result != 0)
        {
            HelperTools.HandleErrorMessge(result);
        }
        else
        {
            List<int> ItemIDs = new List<int>();
            ItemIDs.Add(playerID);
            RemoveItems(ItemIDs);
            FriendOperate.SetActive(false);
        }
    }

    public void ReceiveFriendAdd()
    {
        // Only the count label is refreshed; the list rows are not rebuilt here.
        FriendNumRefresh();
    }

    public void ReceiveFriendDelete()
    {
        FriendNumRefresh();
    }

    public void ReceiveFriendGetReq()
    {
        // A new incoming request only updates the badge.
        RefreshFriendApplyAlert();
    }

    /// <summary>
    /// Pairs a row object with the player id it shows, so rows can be found by id.
    /// </summary>
    class ITEM
    {
        public int ID;
        public GameObject Go;
        public ITEM(int id, GameObject go)
        {
            ID = id;
            Go = go;
        }
    }
}
