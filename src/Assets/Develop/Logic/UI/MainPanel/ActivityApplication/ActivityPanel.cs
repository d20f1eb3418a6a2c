/*
 * Switches the activity detail area between panels, one per ActivityType. OnActivityPropClicked
 * records a main ID and sets RecentActivityType, whose setter hides the previous type's panel and
 * then, for most types, calls GameMain's EnterWaitServerPanel and sends a NetSender request
 * carrying that ID. The public Enter* methods take the C_ payloads, load the panel prefab on first
 * use through GetHelp, activate it, and pass it the data together with the title and description
 * theActivityPropRoot holds for the main ID. Loaded panels are kept in fields and reused, and only
 * the VIP and coupon panels come from inspector fields rather than from a prefab.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The panel fields also serve as a cache of loaded panels. A field that is null, or that holds a
/// destroyed Unity object (which compares equal to null), makes GetHelp load the prefab again on
/// next use.
/// </summary>
public class ActivityPanel : MonoBehaviour
{
    /// <summary>
    /// Every member has an explicit value and the values are not in declaration order, so the
    /// number, not the position, identifies a type. SignInActivity jumps to 101, and None is -1.
    /// </summary>
    public enum ActivityType
    {
        TimeLimitReachLevelActivity = 2,
        MysteryCubeActivity = 8,
        TimeLimitRechargeActivity = 3,
        TimeLimitConsumeActivity = 4,
        AccumulatedLogInActivity = 1,
        AncestorAltarActivity = 7,
        TimeLimitExchangeActivity = 5,
        TimeLimitSecKillActivity = 6,
        SignInActivity = 101,

        //头奖英雄
        TimeLimitAwesomeHeroActivity = 9,

        //神兵试炼
        TimeLimitLotteryActivity = 10,

        //公测活动
        TimeLimitAnnouncementActivity = 11,

        // VIP 周卡活动
        VIPWeeklyReward = 12,
        // VIP 每日登录活动
        VIPDailyReward = 13,

        // VIP 一次性礼包活动
        VIPOnceReward = 14,

        // 新CDK活动
        CouponActivity = 15,

        WheelOfFortune = 16,

        SoulContract = 17,

        NewCube = 18,

        //单笔充值
        SingleCharge = 19,

        //全民排行
        GeneralRanking = 20,

        //主城基金
        FoundationActivity = 21,
        /// <summary>
        /// In both EnterAcitvityType and LeaveActivityType this type takes the same branch as
        /// FoundationActivity. It sends the same request and uses the same panel field.
        /// </summary>
        FoundationNumActivity = 22,


        /// <summary>
        /// This is the starting value of _recentActivityType. No branch in EnterAcitvityType or
        /// LeaveActivityType matches it, so switching away from None hides nothing.
        /// </summary>
        None = -1,
    }

    /// <summary>
    /// This object is asked for titles and descriptions by main ID in nearly every Enter* method.
    /// It also receives ApplyInfo and UpdateAlert calls from this class.
    /// </summary>
    public ActivityPropRoot theActivityPropRoot;
    /// <summary>
    /// GetHelp reparents each loaded detail panel under this transform and resets its local
    /// position and scale.
    /// </summary>
    public Transform activityDetailPanelRoot;
    public GameObject[] allActivityPanels;


    /// <summary>
    /// These panel fields start null unless set in the inspector. GetHelp fills them the first time
    /// the matching Enter* method runs, and LeaveActivityType checks them for null before hiding
    /// them.
    /// </summary>
    public TimeLimitReachLevelActivityPanel
        theTimeLimitReachLevelActivityPanel;

    public MysteryCubeActivityPanel theMysteryCubeActivityPanel;

    public TimeLimitRechargeActivityPanel
        theTimeLimitRechargeActivityPanel;

    public TimeLimitConsumeActivityPanel
        theTimeLimitConsumeActivityPanel;

    public AccumulatedLogInActivityPanel
        theAccumulatedLogInActivityPanel;

    public AccestorAltarActivityPanel theAccestorAltarActivityPanel;

    public TimeLimitExchangeActivityPanel theTimeLimitExchangeActivity;

    public TimeLimitSecKillActivityPanel theTimeLimitSecKillActivity;
    public SignInPanel theSignInPanel;

    public TimeLimitAwesomeHeroActivity theTimeLimitAwesomeHeroActivity;

    public TimeLimitLotteryActivity theTimeLimitLotteryActivity;

    public TimeLimitAnnouncementActivity theTimeLimitAnnouncementActivity;

    public WheelofFortuneActivity theWheelOfFortuneActivity;

    public SoulContractActivity theSoulContractActivity;

    public NewCubeActivityPanel theNewCubeActivity;

    public TimeLimitSingleChargeActivityPanel theTimeLimitSingleChargePanel;

    public GeneralRankingActivity theGeneralRankingActivityPanel;

    public FoundationActivityPanel theFoundationActivityPanel;

    /// <summary>
    /// These three VIP panels are never loaded through GetHelp. EnterAcitvityType's VIP branches,
    /// the VIP Enter* methods and LeaveActivityType all use them without a null check, so they must
    /// be assigned before any VIP type is selected or left.
    /// </summary>
    public VIPWeeklyRewardActivity theVIPWeeklyRewardActivity;
    public VIPSingleTimeRewardActivity theVIPSingleTimeRewardActivity;
    public VIPDailyRewardActivity theVIPDailyRewardActivity;

    /// <summary>
    /// Like the VIP fields, this panel is used directly by both EnterAcitvityType and
    /// LeaveActivityType and is never loaded by GetHelp.
    /// </summary>
    public CouponActivity theCouponActivity;

    /// <summary>
    /// This is the main ID of the activity entry chosen last. OnActivityPropClicked sets it before
    /// it changes RecentActivityType, and EnterAcitvityType sends it with most of its requests.
    /// </summary>
    private int operatingMainID = 0;

    /// <summary>
    /// This is the backing field for RecentActivityType. Write it only through the property so that
    /// the leave and enter steps run.
    /// </summary>
    private ActivityType _recentActivityType = ActivityType.None;

    public ActivityType RecentActivityType
    {
        get { return _recentActivityType; }
        // The leave step runs against the old value before the new value is stored, then the enter
        // step runs against the new one. Assigning the current type again still hides its panel
        // and re-sends its request. For example, setting SignInActivity while it is already
        // current hides the sign-in panel and then EnterSignInPanel shows it again.
        set
        {
            LeaveActivityType(_recentActivityType);
            _recentActivityType = value;
            EnterAcitvityType(_recentActivityType);
        }
    }


    /// <summary>
    /// This pairs an ActivityType with the resource path of the prefab that GetHelp instantiates
    /// for it.
    /// </summary>
    public class ActivityPanelHelper
    {
        public ActivityType targetActivityType;
        public string prefabPath;

        public ActivityPanelHelper(ActivityType inputActivityPanelHelper,
            string inputPrefabPath)
        {
            targetActivityType = inputActivityPanelHelper;
            prefabPath = inputPrefabPath;
        }
    }

    /// <summary>
    /// GetHelp scans this table in order and uses the first entry whose type matches. A type with
    /// no entry cannot be loaded by GetHelp. The Chinese comments label each entry.
    /// </summary>
    public List<ActivityPanelHelper> activityPanelList =
        new List<ActivityPanelHelper>()
        {
            new ActivityPanelHelper(
                ActivityType.TimeLimitReachLevelActivity,
                //通过等级轴活动 
                "SmallPanel/ActivityPanel/TimeLimitReachLevelActivity"),

            new ActivityPanelHelper(
                ActivityType.MysteryCubeActivity,
                //神秘魔方活动
                "SmallPanel/ActivityPanel/MysteryCubeActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitRechargeActivity,
                    //累计充值
                    "SmallPanel/ActivityPanel/TimeLimitRechargeActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitConsumeActivity,
                    //消费返利
                    "SmallPanel/ActivityPanel/TimeLimitConsumeActivity"),

            new ActivityPanelHelper
                (ActivityType.AccumulatedLogInActivity,
                    //登录兑换
                    "SmallPanel/ActivityPanel/AccumulatedLogInActivity"),

            new ActivityPanelHelper
                (ActivityType.AncestorAltarActivity,
                    //祖先神坛
                    "SmallPanel/ActivityPanel/AncestorAltarActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitExchangeActivity,
                    //限时兑换
                    "SmallPanel/ActivityPanel/TimeLimitExchangeActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitSecKillActivity,
                    //限时秒杀
                    "SmallPanel/ActivityPanel/TimeLimitSecKillActivity"),

            new ActivityPanelHelper(ActivityType.SignInActivity,
                "SmallPanel/ActivityPanel/SignInActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitAwesomeHeroActivity,
                    //头奖英雄
                    "SmallPanel/ActivityPanel/TimeLimitAwesomeHeroActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitLotteryActivity,
                    //铸造屋
                    "SmallPanel/ActivityPanel/TimeLimitLotteryActivity"),

            new ActivityPanelHelper
                (ActivityType.TimeLimitAnnouncementActivity,
                    //公测纪念
                    "SmallPanel/ActivityPanel/TimeLimitAnnouncementActivity"),


            new ActivityPanelHelper(ActivityType.VIPWeeklyReward,
                "SmallPanel/ActivityPanel/VIPWeeklyRewardPanel"),

            new ActivityPanelHelper(ActivityType.VIPOnceReward,
                "SmallPanel/ActivityPanel/VIPSignleRewardPanel"),

            new ActivityPanelHelper(ActivityType.VIPDailyReward,
                "SmallPanel/ActivityPanel/VIPDailyRewardPanel"),

            new ActivityPanelHelper
                (ActivityType.WheelOfFortune,
                    "SmallPanel/ActivityPanel/WheelOfFortuneActivity"),

            new ActivityPanelHelper
                (ActivityType.SoulContract,
                    "SmallPanel/ActivityPanel/SoulContractActivity"),

            new ActivityPanelHelper
                (ActivityType.NewCube,
                    "SmallPanel/ActivityPanel/NewCubeActivity"),

            new ActivityPanelHelper
                (ActivityType.SingleCharge,
                    "SmallPanel/ActivityPanel/TimeLimitSingleChargeActivity"),

            new ActivityPanelHelper
                (ActivityType.GeneralRanking,
                    "SmallPanel/ActivityPanel/GeneralRankingActivity"),


            new ActivityPanelHelper
                (ActivityType.FoundationActivity,
                    "SmallPanel/ActivityPanel/FoundationActivity"),
        };

    /// <summary>
    /// This holds the last response passed to ApplyInfo.
    /// </summary>
    private C_EnterActivityResponse enterActivityInfoCache = null;

    /// <summary>
    /// This is the initial fill of the activity UI. It stores the response, opens the sign-in panel
    /// by selecting SignInActivity, and then hands the same response to theActivityPropRoot.
    /// </summary>
    public void ApplyInfo(C_EnterActivityResponse response)
    {
        enterActivityInfoCache = response;

        // Coming from None, the leave step does nothing and the enter step calls EnterSignInPanel
        // directly, with no server request.
        RecentActivityType = ActivityType.SignInActivity;

        theActivityPropRoot.ApplyInfo(response);
    }

    /// <summary>
    /// This returns the GameObject of the panel for a type. When inputComponent is already loaded,
    /// it returns that component's GameObject. Otherwise it instantiates the prefab from
    /// activityPanelList and keeps only the prefab's targetPanel as the returned panel. The callers
    /// then GetComponent the concrete panel type from the result and store it back in their field,
    /// which is what makes later calls reuse it.
    /// </summary>
    public GameObject
        GetHelp(ActivityType inputActivityType, Component inputComponent)
    {
        // The Unity null comparison means a panel whose GameObject was destroyed is loaded afresh
        // here.
        if (inputComponent == null)
        {
            // ShowBafflePlate brackets the synchronous load and is paired with HideBafflePlate
            // just before the return inside the matching branch.
            UIMain.Instance.ShowBafflePlate();

            for (int i = 0; i < activityPanelList.Count; i++)
            {
                if (activityPanelList[i].targetActivityType
                    == inputActivityType)
                {
                    ActivityPanelHelper
                        tempActivityPanelHelper = activityPanelList[i];

                    // HelperTools.NewUI is given the prefab path and returns a wrapper object. The
                    // wrapper's UIMainLoadedPanel component names the pieces to keep.
                    GameObject tempObj =
                        HelperTools.NewUI(tempActivityPanelHelper.prefabPath);

                    GameObject newTargetPanel =
                        tempObj.GetComponent<UIMainLoadedPanel>().targetPanel;

                    // The parent is set through the transform.parent property, so Unity keeps
                    // world placement. The next two lines then reset the local position to zero
                    // and the scale to one so the panel sits at the root's origin.
                    newTargetPanel.transform.parent =
                        activityDetailPanelRoot;

                    newTargetPanel.transform.localPosition =
                        Vector3.zero;

                    newTargetPanel.transform.localScale = Vector3.one;

                    GameObject topBottomRoot =
                        tempObj.GetComponent<UIMainLoadedPanel>()
                            .topBottomAnchorRoot;

                    // topBottomAnchorRoot is optional on a loaded prefab. When present, it moves
                    // under UIMain's shared storage object instead of the detail root, and only
                    // its scale is reset.
                    if (topBottomRoot != null)
                    {
                        topBottomRoot.transform.parent = UIMain.Instance
                            .topBottomAnchorStorageForUIMainLoadedPanel
                            .transform;

                        topBottomRoot.transform.localScale = Vector3.one;
                    }

                    // When the panel carries a UIResolutionHelper, it is given the UIRoot found on
                    // this panel's own GameObject. GetComponent yields null when there is none.
                    UIResolutionHelper helper = newTargetPanel
                        .GetComponent<UIResolutionHelper>();

                    if (helper != null)
                    {
                        helper.theUIRoot = GetComponent<UIRoot>();
                    }

                    // targetPanel and topBottomRoot have already been moved to other parents, so
                    // destroying the wrapper does not take them with it if they sat under it.
                    Destroy(tempObj);


                    UIMain.Instance.HideBafflePlate();

                    return newTargetPanel;
                }
            }
        }

        // This is the reuse path. No prefab is loaded and the existing panel's GameObject is
        // returned unchanged.
        return inputComponent.gameObject;
    }

    /// <summary>
    /// This runs from the RecentActivityType setter after the old type has been left. Most branches
    /// call EnterWaitServerPanel and send a NetSender request, and the matching Enter* method later
    /// builds the panel from the reply data. Sign-in and coupon are the exceptions: their panels
    /// are shown at once.
    /// </summary>
    private void EnterAcitvityType(ActivityType targetActivityType)
    {
        if (targetActivityType ==
            ActivityType.TimeLimitReachLevelActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            // Each ID-bearing request uses operatingMainID. For example,
            // OnActivityPropClicked(TimeLimitReachLevelActivity, 42) results in
            // SENG_ACTIVITY_UPGRADE_INFO(42).
            NetSender.instance.SENG_ACTIVITY_UPGRADE_INFO(operatingMainID);
        }
        else if (targetActivityType == ActivityType.MysteryCubeActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SENG_ACTIVITY_CUBE_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitRechargeActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_RECHARGE_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitConsumeActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_SPEND_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.AccumulatedLogInActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_LOGIN_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.AncestorAltarActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            // The altar request takes no main ID, so operatingMainID is not used for this type.
            NetSender.instance.SENG_ACTIVITY_ALTAR_INFO();
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitExchangeActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_EXCHANGE_INFO(operatingMainID);

            // The main ID is recorded in the exchange alert list only once. The Contains check
            // keeps out duplicates and makes UpdateAlert run only on the first visit to each
            // exchange activity.
            if (false ==
                GameData.Instance.activityExchangeAlreadyAlertIDList
                    .Contains(operatingMainID))
            {
                GameData.Instance.activityExchangeAlreadyAlertIDList.Add(
                    operatingMainID);

                theActivityPropRoot.UpdateAlert();
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitSecKillActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_SECKILL_INFO(operatingMainID);

            // This is the same once-per-ID alert bookkeeping as the exchange branch, but against
            // the separate sec-kill list.
            if (false ==
                GameData.Instance.activitySecKillAlreadyAlertIDList
                    .Contains(operatingMainID))
            {
                GameData.Instance.activitySecKillAlreadyAlertIDList.Add(
                    operatingMainID);

                theActivityPropRoot.UpdateAlert();
            }
        }
        else if (targetActivityType == ActivityType.SignInActivity)
        {
            // Sign-in needs no request. EnterSignInPanel reads the player's data from GameData
            // directly.
            EnterSignInPanel();
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitAwesomeHeroActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_RETINUE_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitLotteryActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_EQUIP_INFO(operatingMainID);
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitAnnouncementActivity)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_ANNOUNCE_INFO(operatingMainID);
        }

        else if (targetActivityType == ActivityType.VIPWeeklyReward)
        {
            GameMain.instance.EnterWaitServerPanel();

            // None of the three VIP requests carries a main ID. Their Enter* methods use fixed IDs
            // to look up title and description.
            NetSender.instance.SEND_ACTIVITY_WEEKLY_GIFT_INFO();
        }
        else if (targetActivityType == ActivityType.VIPDailyReward)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_DAILY_GIFT_INFO();
        }
        else if (targetActivityType == ActivityType.VIPOnceReward)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_ONCE_GIFT_INFO();
        }
        else if (targetActivityType == ActivityType.CouponActivity)
        {
            // The coupon panel is activated and filled immediately with no arguments and no wait
            // panel.
            theCouponActivity.gameObject.SetActive(true);

            theCouponActivity.ApplyInfo();
        }
        else if (targetActivityType == ActivityType.WheelOfFortune)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SEND_ACTIVITY_DIAL_INFO(operatingMainID);
        }
        else if (targetActivityType == ActivityType.SoulContract)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SendActivityContractInfo(operatingMainID);
        }
        else if (targetActivityType == ActivityType.NewCube)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.Send_NewCubeInfo(operatingMainID);
        }
        else if (targetActivityType == ActivityType.SingleCharge)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.Send_ActivityOnceRechargeInfo(operatingMainID);
        }
        else if (targetActivityType == ActivityType.GeneralRanking)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.Send_ActivityGetRankInfo(operatingMainID);
        }
        else if (targetActivityType == ActivityType.FoundationActivity
                 || targetActivityType == ActivityType.FoundationNumActivity)
        {
            // Both foundation types send the same foundation request with the current main ID.
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SendActivityGetFoundationInfo(operatingMainID);
        }
    }

    /// <summary>
    /// This hides the panel of the type being switched away from. Loaded panels are only
    /// deactivated, never destroyed, so GetHelp can reuse them. A type with no branch here, such as
    /// None, leaves every panel as it is.
    /// </summary>
    private void LeaveActivityType(ActivityType targetActivityType)
    {
        if (targetActivityType ==
            ActivityType.TimeLimitReachLevelActivity)
        {
            // The null checks skip panels that were never loaded, for example on the first switch
            // away from a type whose reply has not arrived.
            if (null != theTimeLimitReachLevelActivityPanel)
            {
                theTimeLimitReachLevelActivityPanel.gameObject.SetActive(
                    false);
            }
        }
        else if (targetActivityType == ActivityType.MysteryCubeActivity)
        {
            if (null != theMysteryCubeActivityPanel)
            {
                theMysteryCubeActivityPanel.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitRechargeActivity)
        {
            if (null != theTimeLimitRechargeActivityPanel)
            {
                theTimeLimitRechargeActivityPanel.gameObject.SetActive(
                    false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitConsumeActivity)
        {
            if (null != theTimeLimitConsumeActivityPanel)
            {
                theTimeLimitConsumeActivityPanel.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.AccumulatedLogInActivity)
        {
            if (null != theAccumulatedLogInActivityPanel)
            {
                theAccumulatedLogInActivityPanel.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.AncestorAltarActivity)
        {
            if (null != theAccestorAltarActivityPanel)
            {
                theAccestorAltarActivityPanel.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitExchangeActivity)
        {
            if (null != theTimeLimitExchangeActivity)
            {
                theTimeLimitExchangeActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitSecKillActivity)
        {
            if (null != theTimeLimitSecKillActivity)
            {
                theTimeLimitSecKillActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType == ActivityType.SignInActivity)
        {
            if (null != theSignInPanel)
            {
                theSignInPanel.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitAwesomeHeroActivity)
        {
            if (null != theTimeLimitAwesomeHeroActivity)
            {
                theTimeLimitAwesomeHeroActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitLotteryActivity)
        {
            if (null != theTimeLimitLotteryActivity)
            {
                theTimeLimitLotteryActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType ==
                 ActivityType.TimeLimitAnnouncementActivity)
        {
            if (null != theTimeLimitAnnouncementActivity)
            {
                theTimeLimitAnnouncementActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType == ActivityType.WheelOfFortune)
        {
            if (null != theWheelOfFortuneActivity)
            {
                theWheelOfFortuneActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType == ActivityType.SoulContract)
        {
            if (null != theSoulContractActivity)
            {
                theSoulContractActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType == ActivityType.NewCube)
        {
            if (null != theNewCubeActivity)
            {
                theNewCubeActivity.gameObject.SetActive(false);
            }
        }
        else if (targetActivityType == ActivityType.VIPWeeklyReward)
        {
            // From here down the branches have no null check. These fields must hold a panel
            // whenever their type was current.
            theVIPWeeklyRewardActivity.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.VIPOnceReward)
        {
            theVIPSingleTimeRewardActivity.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.VIPDailyReward)
        {
            theVIPDailyRewardActivity.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.CouponActivity)
        {
            theCouponActivity.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.SingleCharge)
        {
            theTimeLimitSingleChargePanel.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.GeneralRanking)
        {
            theGeneralRankingActivityPanel.gameObject.SetActive(false);
        }
        else if (targetActivityType == ActivityType.FoundationActivity
                 || targetActivityType == ActivityType.FoundationNumActivity)
        {
            theFoundationActivityPanel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// This fills the recharge panel with the given items and main ID. inputRechargeItemList must
    /// be non-null because its Count is read for the log line.
    /// </summary>
    public void EnterRechargeActivityPanel(
        List<C_TLRechargeItem> inputRechargeItemList, int inputMainID)
    {
        Debug.Log("EnterRechargeActivityPanel called inputRechargeItemList.Count = " +
                  inputRechargeItemList.Count);

        // This is the shared pattern of the Enter* methods. GetHelp either reuses the field or
        // loads the prefab, and the result's concrete component is written back to the field.
        theTimeLimitRechargeActivityPanel =
            GetHelp(ActivityType.TimeLimitRechargeActivity,
                    theTimeLimitRechargeActivityPanel)
                .GetComponent<TimeLimitRechargeActivityPanel>();

        // The panel is activated before ApplyInfo, so it receives its data while active. A panel
        // hidden by an earlier LeaveActivityType is shown again here.
        theTimeLimitRechargeActivityPanel.gameObject.SetActive(true);

        // The title and description are both looked up in theActivityPropRoot by the same main ID
        // that is passed to the panel.
        theTimeLimitRechargeActivityPanel.ApplyInfo(inputRechargeItemList,
                                                    inputMainID,
                                                    theActivityPropRoot
                                                        .GetActivityTitleByMainID(
                                                            inputMainID),
                                                    theActivityPropRoot
                                                        .GetActivityDescriptionByMainID(
                                                            inputMainID));
    }

    public void EnterExchangeActivityPanel(
        List<C_TLActivityExchangeItem> inputExchangeItemList,
        int inputMainID, string startTime, string endTime)
    {
        // This is the same load-activate-apply sequence as the recharge panel. In addition, the
        // start and end time strings are passed through unchanged.
        theTimeLimitExchangeActivity =
            GetHelp(ActivityType.TimeLimitExchangeActivity,
                    theTimeLimitExchangeActivity)
                .GetComponent<TimeLimitExchangeActivityPanel>();

        theTimeLimitExchangeActivity.gameObject.SetActive(true);

        theTimeLimitExchangeActivity.ApplyInfo(inputExchangeItemList,
                                               inputMainID,
                                               theActivityPropRoot
                                                   .GetActivityTitleByMainID(
                                                       inputMainID),
                                               theActivityPropRoot
                                                   .GetActivityDescriptionByMainID(
                                                       inputMainID),
                                               startTime, endTime);
    }

    public void EnterTimeLimitSecKillActivityPanel(
        List<C_TLSecKillItem> inputSecKillItemList, int inputMainID,
        string startTime, string endTime)
    {
        // The sec-kill panel follows the exchange panel's sequence, including the time strings.
        theTimeLimitSecKillActivity =
            GetHelp(ActivityType.TimeLimitSecKillActivity,
                    theTimeLimitSecKillActivity)
                .GetComponent<TimeLimitSecKillActivityPanel>();

        theTimeLimitSecKillActivity.gameObject.SetActive(true);

        theTimeLimitSecKillActivity.ApplyInfo(inputSecKillItemList,
                                              inputMainID,
                                              theActivityPropRoot
                                                  .GetActivityTitleByMainID(
                                                      inputMainID),
                                              theActivityPropRoot
                                                  .GetActivityDescriptionByMainID(
                                                      inputMainID),
                                              startTime, endTime);
    }

    public void EnterTimeLimitReachLevelActivityPanel(
        List<C_TLActivityUpgradeItem> inputUpgradeItemList, int inputMainID)
    {
        theTimeLimitReachLevelActivityPanel =
            GetHelp(ActivityType.TimeLimitReachLevelActivity,
                    theTimeLimitReachLevelActivityPanel)
                .GetComponent<TimeLimitReachLevelActivityPanel>();

        theTimeLimitReachLevelActivityPanel.gameObject.SetActive(true);

        theTimeLimitReachLevelActivityPanel.ApplyInfo(inputUpgradeItemList,
            inputMainID,
            theActivityPropRoot
                .GetActivityTitleByMainID(inputMainID),
            theActivityPropRoot
                .GetActivityDescriptionByMainID(
                    inputMainID));
    }

    /// <summary>
    /// The cube panel gets only a description, looked up by cubeInfo.relatedMainID, and no title.
    /// The second argument is always true from this call.
    /// </summary>
    public void EnterMysteryCubeActivityPanel(C_TLActivityCubeInfo cubeInfo)
    {
        theMysteryCubeActivityPanel =
            GetHelp(ActivityType.MysteryCubeActivity,
                    theMysteryCubeActivityPanel)
                .GetComponent<MysteryCubeActivityPanel>();

        theMysteryCubeActivityPanel.gameObject.SetActive(true);

        // The ID comes from the payload here, not from a separate parameter as in the list-based
        // panels.
        theMysteryCubeActivityPanel.ApplyInfo(
            cubeInfo,
            true,
            theActivityPropRoot
                .GetActivityDescriptionByMainID(
                    cubeInfo.relatedMainID));
    }

    public void EnterTimeLimitConsumeActivityPanel(
        List<C_TLActivitySpendItem> inputSpendItemList,
        int inputMainID)
    {
        theTimeLimitConsumeActivityPanel =
            GetHelp(ActivityType.TimeLimitConsumeActivity,
                    theTimeLimitConsumeActivityPanel)
                .GetComponent<TimeLimitConsumeActivityPanel>();

        theTimeLimitConsumeActivityPanel.gameObject.SetActive(true);

        theTimeLimitConsumeActivityPanel.ApplyInfo(inputSpendItemList,
                                                   inputMainID,
                                                   theActivityPropRoot
                                                       .GetActivityTitleByMainID(
                                                           inputMainID),
                                                   theActivityPropRoot
                                                       .GetActivityDescriptionByMainID(
                                                           inputMainID));
    }

    public void EnterAccumulatedLogInActivityPanel(
        List<C_TLActivityLoginItem> inputLoginItemList, int inputMainID)
    {
        // The login panel follows the same sequence as the recharge panel, keyed by inputMainID.
        theAccumulatedLogInActivityPanel =
            GetHelp(ActivityType.AccumulatedLogInActivity,
                    theAccumulatedLogInActivityPanel)
                .GetComponent<AccumulatedLogInActivityPanel>();

        theAccumulatedLogInActivityPanel.gameObject.SetActive(true);

        theAccumulatedLogInActivityPanel.ApplyInfo(inputLoginItemList,
                                                   inputMainID,
                                                   theActivityPropRoot
                                                       .GetActivityTitleByMainID(
                                                           inputMainID),
                                                   theActivityPropRoot
                                                       .GetActivityDescriptionByMainID(
                                                           inputMainID));
    }

    public void EnterAncestorAltarActivityPanel(
        C_TLActivityAltarInfo response)
    {
        // The altar panel receives the payload alone, with no title or description.
        theAccestorAltarActivityPanel =
            GetHelp(ActivityType.AncestorAltarActivity,
                    theAccestorAltarActivityPanel)
                .GetComponent<AccestorAltarActivityPanel>();

        theAccestorAltarActivityPanel.gameObject.SetActive(true);

        theAccestorAltarActivityPanel.ApplyInfo(response);
    }

    /// <summary>
    /// This is reached from EnterAcitvityType without a server round trip. It is filled from
    /// GameData.Instance.playerInfo.ContSign, so it shows whatever that value holds at the time of
    /// the call.
    /// </summary>
    public void EnterSignInPanel()
    {
        theSignInPanel =
            GetHelp(ActivityType.SignInActivity, theSignInPanel)
                .GetComponent<SignInPanel>();

        theSignInPanel.gameObject.SetActive(true);

        theSignInPanel.ApplyInfo(GameData.Instance.playerInfo.ContSign);
    }

    /// <summary>
    /// This fills the hero panel with titles keyed by response.tabID. It then starts a second
    /// request for rank data for the same tab.
    /// </summary>
    public void EnterAwesomeHeroPanel(C_ActivityRetinueResponse response)
    {
        theTimeLimitAwesomeHeroActivity =
            GetHelp(ActivityType.TimeLimitAwesomeHeroActivity,
                    theTimeLimitAwesomeHeroActivity)
                .GetComponent<TimeLimitAwesomeHeroActivity>();

        theTimeLimitAwesomeHeroActivity.gameObject.SetActive(true);

        theTimeLimitAwesomeHeroActivity.ApplyInfo(response,
                                                  theActivityPropRoot
                                                      .GetActivityTitleByMainID(
                                                          response.tabID),
                                                  theActivityPropRoot
                                                      .GetActivityDescriptionByMainID(
                                                          response.tabID));

        // A wait panel is shown again for the rank request. The hero panel's
        // OnRankInfoServerConfirmed is stored as the pending response action before the request is
        // sent.
        GameMain.instance.EnterWaitServerPanel();
        OnRankInfoResponseAction =
            theTimeLimitAwesomeHeroActivity.OnRankInfoServerConfirmed;
        NetSender.instance.SEND_ACTIVITY_RANK_INFO(response.tabID);
    }

    public void EnterLotteryPanel(C_ActivityEquipmentResponse response)
    {
        // The lottery panel's title and description are keyed by response.tabID, as in the hero
        // panel.
        theTimeLimitLotteryActivity =
            GetHelp(ActivityType.TimeLimitLotteryActivity,
                    theTimeLimitLotteryActivity)
                .GetComponent<TimeLimitLotteryActivity>();

        theTimeLimitLotteryActivity.gameObject.SetActive(true);

        theTimeLimitLotteryActivity.ApplyInfo(response,
                                              theActivityPropRoot
                                                  .GetActivityTitleByMainID(
                                                      response.tabID),
                                              theActivityPropRoot
                                                  .GetActivityDescriptionByMainID(
                                                      response.tabID));

        // InitStateAndBox runs after ApplyInfo, so it sees the data just applied.
        theTimeLimitLotteryActivity.InitStateAndBox();
    }

    public void EnterAnnouceActivityPanel(C_ActivityAnnounceInfo response)
    {
        // The announcement panel is keyed by response.mainID.
        theTimeLimitAnnouncementActivity =
            GetHelp(ActivityType.TimeLimitAnnouncementActivity,
                    theTimeLimitAnnouncementActivity)
                .GetComponent<TimeLimitAnnouncementActivity>();

        theTimeLimitAnnouncementActivity.gameObject.SetActive(true);

        theTimeLimitAnnouncementActivity.ApplyInfo(response,
                                                   theActivityPropRoot
                                                       .GetActivityTitleByMainID(
                                                           response.mainID),
                                                   theActivityPropRoot
                                                       .GetActivityDescriptionByMainID(
                                                           response.mainID));
    }

    /// <summary>
    /// This uses the inspector-assigned weekly panel. Title and description come from the fixed
    /// main ID 1000 rather than from operatingMainID.
    /// </summary>
    public void EnterWeeklyCardActivityPanel(C_WeeklyGift response)
    {
        theVIPWeeklyRewardActivity.gameObject.SetActive(true);

        theVIPWeeklyRewardActivity.ApplyInfo(response,
                                             theActivityPropRoot
                                                 .GetActivityTitleByMainID(
                                                     1000),
                                             theActivityPropRoot
                                                 .GetActivityDescriptionByMainID(
                                                     1000));
    }

    public void EnterVIPDailyGiftActivityPanel(C_DailyGift response)
    {
        // The daily VIP panel uses the fixed main ID 1001 for its title and description.
        theVIPDailyRewardActivity.gameObject.SetActive(true);

        theVIPDailyRewardActivity.ApplyInfo(response,
                                            theActivityPropRoot
                                                .GetActivityTitleByMainID(
                                                    1001),
                                            theActivityPropRoot
                                                .GetActivityDescriptionByMainID(
                                                    1001));
    }

    public void EnterVIPOnceGiftActivityPanel(C_OnceGift response)
    {
        // The one-time VIP panel uses the fixed main ID 1002 for its title and description.
        theVIPSingleTimeRewardActivity.gameObject.SetActive(true);

        theVIPSingleTimeRewardActivity.ApplyInfo(response,
                                                 theActivityPropRoot
                                                     .GetActivityTitleByMainID(
                                                         1002),
                                                 theActivityPropRoot
                                                     .GetActivityDescriptionByMainID(
                                                         1002));
    }

    public void EnterWheelOfFortune(C_ActivityDialInfo response)
    {
        // The wheel panel receives the payload only. Title and description are not looked up here.
        theWheelOfFortuneActivity =
            GetHelp(ActivityType.WheelOfFortune, theWheelOfFortuneActivity)
                .GetComponent<WheelofFortuneActivity>();

        theWheelOfFortuneActivity.gameObject.SetActive(true);

        theWheelOfFortuneActivity.ApplyInfo(response);
    }

    public void EnterSoulContract(C_ActivityContractInfo contractInfo)
    {
        // The contract panel is loaded and filled with the payload alone.
        theSoulContractActivity =
            GetHelp(ActivityType.SoulContract, theSoulContractActivity)
                .GetComponent<SoulContractActivity>();

        theSoulContractActivity.gameObject.SetActive(true);

        theSoulContractActivity.ApplyInfo(contractInfo);
    }

    public void EnterNewCube(C_ActivityNewCubeInfo newCubeInfo)
    {
        // As with the mystery cube, only a description is passed, here keyed by
        // newCubeInfo.mainID, and the flag is true.
        theNewCubeActivity =
            GetHelp(ActivityType.NewCube, theNewCubeActivity)
                .GetComponent<NewCubeActivityPanel>();

        theNewCubeActivity.gameObject.SetActive(true);

        theNewCubeActivity.ApplyInfo(
            newCubeInfo,
            true,
            theActivityPropRoot
                .GetActivityDescriptionByMainID(
                    newCubeInfo.mainID));
    }

    public void EnterTimeLimitSingleChargeActivityPanel(
        List<C_ActivitySingleChargeItem> inputSpendItemList,
        int inputMainID)
    {
        // This is the same sequence as the consume panel, using the single-charge prefab entry.
        theTimeLimitSingleChargePanel =
            GetHelp(ActivityType.SingleCharge,
                    theTimeLimitSingleChargePanel)
                .GetComponent<TimeLimitSingleChargeActivityPanel>();

        theTimeLimitSingleChargePanel.gameObject.SetActive(true);

        theTimeLimitSingleChargePanel.ApplyInfo(inputSpendItemList,
                                                inputMainID,
                                                theActivityPropRoot
                                                    .GetActivityTitleByMainID(
                                                        inputMainID),
                                                theActivityPropRoot
                                                    .GetActivityDescriptionByMainID(
                                                        inputMainID));
    }

    public void EnterGeneralRankingActivityPanel(
        C_ActivityGetRankInfo response)
    {
        // The main ID is read from the payload and used both as the panel argument and as the
        // lookup key.
        int mainID = response.mainID;

        theGeneralRankingActivityPanel =
            GetHelp(ActivityType.GeneralRanking,
                    theGeneralRankingActivityPanel)
                .GetComponent<GeneralRankingActivity>();

        theGeneralRankingActivityPanel.gameObject.SetActive(true);

        theGeneralRankingActivityPanel.ApplyInfo(response,
                                                 mainID,
                                                 theActivityPropRoot
                                                     .GetActivityTitleByMainID(
                                                         mainID),
                                                 theActivityPropRoot
                                                     .GetActivityDescriptionByMainID(
                                                         mainID));
    }

    public void EnterFoundationActivityPanel(
        C_ActivityFoundationInfo response)
    {
        int mainID = response.mainID;

        // This loads the panel through the FoundationActivity entry, the same entry and field that
        // EnterFoundationNumActivityPanel uses.
        theFoundationActivityPanel =
            GetHelp(ActivityType.FoundationActivity,
                    theFoundationActivityPanel)
                .GetComponent<FoundationActivityPanel>();

        theFoundationActivityPanel.gameObject.SetActive(true);

        theFoundationActivityPanel.ApplyInfo(response,
                                             theActivityPropRoot
                                                 .GetActivityTitleByMainID(mainID),
                                             theActivityPropRoot
                                                 .GetActivityDescriptionByMainID(mainID));
    }

    public void EnterFoundationNumActivityPanel(
        C_ActivityFoundationNumProto response)
    {
        int mainID = response.mainID;

        // The foundation-number payload goes to the same panel instance as the foundation payload,
        // through a different ApplyInfo overload.
        theFoundationActivityPanel =
            GetHelp(ActivityType.FoundationActivity,
                    theFoundationActivityPanel)
                .GetComponent<FoundationActivityPanel>();

        theFoundationActivityPanel.gameObject.SetActive(true);

        theFoundationActivityPanel.ApplyInfo(response,
                                             theActivityPropRoot
                                                 .GetActivityTitleByMainID(mainID),
                                             theActivityPropRoot
                                                 .GetActivityDescriptionByMainID(mainID));
    }


    /// <summary>
    /// This forwards a reward result to the foundation panel without calling GetHelp. One of the
    /// two foundation Enter* methods must already have loaded the panel.
    /// </summary>
    public void EnterFoundationUpgradeGetRewardResultProto(
        C_ActivityUpgradeGetRewardResult response)
    {
        theFoundationActivityPanel.OnServerConfirm(response);
    }

    /// <summary>
    /// This is the entry point for choosing an activity: it records the main ID and then switches
    /// the type.
    /// </summary>
    public void OnActivityPropClicked(ActivityType inputActivityType,
        int mainID)
    {
        // This must come before the type change, because the setter's enter step immediately sends
        // requests with operatingMainID.
        operatingMainID = mainID;

        RecentActivityType = inputActivityType;
    }

    /// <summary>
    /// This holds the latest rank reply. It is set before any panel is notified.
    /// </summary>
    public C_ActivityRankInfo rankInfoCache;

    /// <summary>
    /// EnterAwesomeHeroPanel sets this to the hero panel's rank callback just before it sends the
    /// rank request.
    /// </summary>
    public System.Action OnRankInfoResponseAction = null;

    /// <summary>
    /// This stores the rank result and then notifies each of the hero and lottery panels that has
    /// been loaded. Both are notified when both exist, whichever one is active.
    /// </summary>
    public void OnServerActivityRankInfoResponse(C_ActivityRankInfo result)
    {
        rankInfoCache = result;

        if (null != theTimeLimitAwesomeHeroActivity)
        {
            theTimeLimitAwesomeHeroActivity.OnRankInfoServerConfirmed();
        }

        if (null != theTimeLimitLotteryActivity)
        {
            // The lottery panel is told through its leaderboard-button handler rather than a
            // dedicated rank callback.
            theTimeLimitLotteryActivity.OnLeaderBoardBtnClickedImpl();
        }
    }
}
