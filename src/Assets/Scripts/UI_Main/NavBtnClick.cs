/*
 * Turns a button click into navigation. Each button carries navBtn and playerSkillBtnNum, and
 * OnClick runs both values through a switch. A case either opens a UI state directly or shows the
 * wait-server panel and sends a request. Values with no case do nothing. Many entries first check
 * that the function is unlocked. Two further methods measure the area between two marker objects
 * to size and place the level-select panel.
 */
using UnityEngine;

public class NavBtnClick : MonoBehaviour {

    public GameObject LevelSelectPanel, LevelSelectTemplate, LevelGridRoot, levelSelectBg, topWorldPosition, bottomWorldPosition;
    public UIPanel LevelGridRootUIPanel;
    public UISprite LevelSelectBgUISprite;
    LevelItemsInfo mLevelItemInfo;
    /// <summary>
    /// Both fields are read on every click. 0 matches no case in either switch, so a button with
    /// navBtn 0 runs only its player-skill action.
    /// </summary>
    public int navBtn;
    public int playerSkillBtnNum;
    /// <summary>
    /// Static, so the values computed by one instance are shared by every NavBtnClick object.
    /// </summary>
    private static int mScreenWorldWidth;
    private static float mScreenOffset;
    private static float operatingAreaHeight;//可操作区域的高度

    void Start()
    {

    }

    void Update()
    {

    }

    void OnClick()
    {
        // Both switches run on every click, in this order.
        navBtnClick(navBtn);
        playerSkillBtnClick(playerSkillBtnNum);

    }

    private void navBtnClick(int nav)
    {
        switch (nav)
        {
            case 1:
                UIMain.Instance.FadeToUIState(UIState.MainState);
                break;
            case 2:
                
                // Toggle: pressing again while already in LeadingState returns to MainState.
                if (UIMain.Instance.RecentUISTate != UIState.LeadingState)
                {
                    UIMain.Instance.FadeToUIState(UIState.LeadingState);
                }
                else
                {
                    UIMain.Instance.FadeToUIState(UIState.MainState);
                }
              
                break;
            case 3:
                UIMain.Instance.FadeToRetinueDetailPanelWithTop();
                // Clears the UI state stack after the fade, as cases 4, 6 and 22 also do.
                UIMain.Instance.ClearUIStateStack();
                break;
            case 4:
                UIMain.Instance.FadeToShopPanel();
                UIMain.Instance.ClearUIStateStack();
                break;
            case 5:
              
                // Toggle: pressing again while already in ChallengeState returns to MainState.
                if (UIMain.Instance.RecentUISTate != UIState.ChallengeState)
                {
                    UIMain.Instance.FadeToUIState(UIState.ChallengeState);
                }
                else {
                    UIMain.Instance.FadeToUIState(UIState.MainState);
                }
                break;
            case 6:
                UIMain.Instance.FadeToLevelSelectState();
                UIMain.Instance.ClearUIStateStack();
                break;
            case 7:
                GameMain.instance.EnterWaitServerPanel();
                // Gets the seven-day target panel through GetHelp and stores it before the store
                // and target info requests are sent.
                UIMain.Instance.theSevenDayTargetPanel = UIMain.Instance.GetHelp(UIState.SevenDayTargetState, UIMain.Instance.theSevenDayTargetPanel).GetComponent<SevenDayTargetPanel>();
                NetSender.instance.SEND_SEVEN_DAYS_STORE_GET_INFO();
                NetSender.instance.SEND_SEVEN_DAYS_TARGET_GET_IFNO();
                
                break;
            case 20:
                UIMain.Instance.FadeToUIState(UIState.RechargeState);
                break;
            case 21:
                
                UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
                break;
            case 22:
                UIMain.Instance.FadeToNoticePanel();
                UIMain.Instance.ClearUIStateStack();
                break;
            case 23:
                UIMain.Instance.FadeToUIState(UIState.CouponState);
                break;
            case 24:
                // Only the request is sent here, behind the wait-server panel; no UI state is
                // opened by this method.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.Send_TimesTarget_GetInfo();
                break;
            case 25:
                // When the function is locked, this case does nothing further.
                if (HelperTools.CheckFunctionUnlocked(Function_TypeName.上古遗迹))
                {
                    UIMain.Instance.FadeToUIState(UIState.RelicPalaceState);
                }
                break;
        }
    }

    private void playerSkillBtnClick(int num)
    {
        switch (num)
        {
            // -1 returns to MainState.
            case -1:
                UIMain.Instance.FadeToUIState(UIState.MainState);
                break;
            case 1:
                UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
                break;
            case 2:
                UIMain.Instance.FadeToSmeltPanel(false);
                break;
            case 3:
                UIMain.Instance.FadeToUIState(UIState.RetinueListState);
                break;
            case 4:
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_MAIL_GET_LIST(0);
                break;
            case 5:
                // Reaches the smelt state only after the unlock check; case 2 opens the smelt
                // panel without one.
                if (HelperTools.CheckFunctionUnlocked(Function_TypeName.熔炼))
                {
                    UIMain.Instance.FadeToUIState(UIState.SmeltState);
                }
				break;
			case 6:
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_ENTER_ACTIVITY();
				break;
            case 7:
                if(HelperTools.CheckFunctionUnlocked(Function_TypeName.神秘洞穴))
                {
                    GameMain.instance.EnterWaitServerPanel();
                    NetSender.instance.SendSecretStoreRefresh((int)RefreshType.调息, true, 1);
                }
                break;
            case 8:
                // With no braces, the unlock check guards only the next line.
                if(HelperTools.CheckFunctionUnlocked(Function_TypeName.诗源))
                    UIMain.Instance.FadeToUIState(UIState.MineState);
                break;
			case 9:
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_ACHIEVEMENT_GET_INFO();
				break;
			case 10:
				if(HelperTools.CheckFunctionUnlocked(Function_TypeName.行動))
                {
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.SEND_VITALITY_GET_INFO();
				}
				break;
            case 11:
                if (HelperTools.CheckFunctionUnlocked(Function_TypeName.虫洞))
                {
                    GameMain.instance.EnterWaitServerPanel();
                    NetSender.instance.SendEnterMysteryCave();
                }
                break;
            case 12:
                if (HelperTools.CheckFunctionUnlocked(Function_TypeName.黑市))
                {
                    UIMain.Instance.FadeToUIState(UIState.BlackMarketeerState);
                }
                break;
            case 13:
                if (HelperTools.CheckFunctionUnlocked(Function_TypeName.磐石塔))
                {
                    UIMain.Instance.FadeToUIState(UIState.GambleStoneState);
                }
                break;
            case 14:
					// The friend, option, chat, planes and cross-server entries have no unlock
					// check.
					UIMain.Instance.FadeToUIState(UIState.FriendState);
                break;
            case 15:
				if (HelperTools.CheckFunctionUnlocked(Function_TypeName.公会))
				{
					UIMain.Instance.FadeToGuildPanel();
				}
				break;
			case 16:
				if (HelperTools.CheckFunctionUnlocked(Function_TypeName.外事))
				{
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.SendWishRank();
				}
				break;
			case 17:
				UIMain.Instance.FadeToUIState(UIState.OptionState);
                break;
			case 18:
				if (HelperTools.CheckFunctionUnlocked(Function_TypeName.耀凤楼))
				{
					UIMain.Instance.FadeToUIState(UIState.EnchantState);
				}
				break;
			case 19:
				UIMain.Instance.FadeToUIState(UIState.ChatState);
                break;
			case 20:
				if(HelperTools.CheckFunctionUnlocked(Function_TypeName.日晷))
				{
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.Send_GetBeliefInfo();
				}
				break;
			case 21:
				if(HelperTools.CheckFunctionUnlocked(Function_TypeName.灵脉))
				{
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.SendEnterAlchemy();
				}
				break;
            case 22:
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendPlanesEnter();
                break;
            // 个人信息修改为跨服消息
            case 23:
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendOverServerRequest();
                break;
        }
    }

    /// <summary>
    /// Uses a fixed world width of 768. The background gets the full area height, and the grid's
    /// clip area is 200 shorter. An offset of 400 puts the panel at y 40.
    /// </summary>
    private void ScreenPosInit()
    {
        mScreenWorldWidth = 768;
        // Must run before the lines below, because they read the two statics it sets.
        CalculateOperatingAreaSize();
        LevelSelectPanel.transform.localPosition = new Vector3(0, mScreenOffset - 360);//此处360是粗略的修正偏移量
        LevelSelectBgUISprite.height = (int)operatingAreaHeight;
        print(mScreenOffset + ",,," + operatingAreaHeight);
        LevelGridRootUIPanel.SetRect(0, 0, mScreenWorldWidth, LevelSelectBgUISprite.height - 200);
    }


   

    private void CalculateOperatingAreaSize()
    {
        // Clones the top, bottom and panel markers with their local transforms under their
        // original parents, then reparents the clones to this object. Reparenting keeps world
        // positions, so all three local positions end up in one shared space.
        GameObject topTempObjct = Instantiate(topWorldPosition);
        GameObject bottomTempObjct = Instantiate(bottomWorldPosition);
        GameObject levelPanelObjct = Instantiate(LevelSelectPanel);

        topTempObjct.transform.parent = topWorldPosition.transform.parent;
        topTempObjct.transform.localPosition = topWorldPosition.transform.localPosition;
        topTempObjct.transform.localScale = topWorldPosition.transform.localScale;

        bottomTempObjct.transform.parent = bottomWorldPosition.transform.parent;
        bottomTempObjct.transform.localPosition = bottomWorldPosition.transform.localPosition;
        bottomTempObjct.transform.localScale = bottomWorldPosition.transform.localScale;

        levelPanelObjct.transform.parent = LevelSelectPanel.transform.parent;
        levelPanelObjct.transform.localPosition = LevelSelectPanel.transform.localPosition;
        levelPanelObjct.transform.localScale = LevelSelectPanel.transform.localScale;

        topTempObjct.transform.parent = transform;
        bottomTempObjct.transform.parent = transform;
        levelPanelObjct.transform.parent = transform;

        topTempObjct.SetActive(false);
        bottomTempObjct.SetActive(false);
        levelPanelObjct.SetActive(false);

        Vector3 topPosVect = topTempObjct.transform.localPosition;
        Vector3 bottomPosVect = bottomTempObjct.transform.localPosition;
        Vector3 levelPanelPosVect = levelPanelObjct.transform.localPosition;
        // Height is top minus bottom: a top at y 500 and a bottom at y -300 give 800. The offset
        // is how far the top sits above the panel.
        operatingAreaHeight = topPosVect.y - bottomPosVect.y;
        mScreenOffset = topPosVect.y - levelPanelPosVect.y;

    }

}
