/*
 * Drives the main-scene UI as a state machine: FadeToUIState leaves the current UIState, pushes it
 * on uiStateStack and enters the target, while ReturnToLastUIState pops that stack to go back.
 * EnterUIState loads most panels on demand through GetHelp, which instantiates the prefab listed
 * in uiMainPanelHelperList while the panel field is null. UnloadUIAtlas and ReleaseAllHelp destroy
 * those panels so they load again later. Init(FadeToAfterLoadMainScene) needs player data; it
 * fills the account header, alert marks and buttons, then routes to the requested panel. Handle_
 * methods, popup helpers and one-shot callbacks tie request results back to the panels.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using System;

public class UIMain : MonoBehaviour
{
    /// <summary>
    /// UpdateAlerts refreshes this manager on each call. The second manager below is optional, and
    /// UpdateAlerts refreshes it only when it is non-null.
    /// </summary>
    public FunctionUnlockBtnControllerManager theFunctionUnlockBtnControllerManager;
    /// <summary>
    /// EnterUIState(OverServerState) replaces this with the FunctionUnlockBtnControllerManager
    /// found on the loaded OverServerPanel, and UpdateAlerts refreshes it from then on. While it is
    /// null, UpdateAlerts skips it.
    /// </summary>
    public FunctionUnlockBtnControllerManager theFunctionUnlockBtnControllerManager2;

    public PopUpManager thePopUpManager;
    /// <summary>
    /// GetHelp moves each loaded prefab's topBottomAnchorRoot under this object. The anchor part
    /// therefore lives apart from the panel, which is parented under this transform's first child.
    /// </summary>
    public GameObject topBottomAnchorStorageForUIMainLoadedPanel;

    public AudioClip levelUpClip;
	
	public AudioClip strengthenClip;
	
	public AudioClip gemInsertClip;
	
	public AudioClip runeInsertClip;
	
    /// <summary>
    /// EnterUIState hides this for the on-hook, seven-day target, activity, black marketeer, cave
    /// exploration, age, preaching and PVP formation states, and shows it for any other state.
    /// </summary>
    public GameObject topAccountHeadGO;
    /// <summary>
    /// EnterUIState keeps accountBack_Big and accountBack_Small mutually exclusive. The small one
    /// shows for the secret shop, small level select, rule, mine and both relic states, and the big
    /// one shows otherwise. SetAccountInfo picks the sprites of both from the peak arena grading.
    /// </summary>
    public GameObject accountBack_Big;
    public GameObject accountBack_Small;

    public UILabel accountNameLabel;
    public UILabel playerLevelLabel;
    public UILabel uiStateNameLabel;
    public UILabel crystalLabel;
    public UILabel coinLabel;
    public UISprite accountHead;
    public UILabel areaNameLabel;
    /// <summary>
    /// SetAccountInfo fills this slider from the player's level relative to the next reborn
    /// threshold, clamped at zero on the low side.
    /// </summary>
    public UISlider rebornProgressSlider;
    public UILabel rebornProgressLabel;
    /// <summary>
    /// This mark is optional. SetAccountInfo null-checks it before toggling it with the
    /// reborn-ready condition.
    /// </summary>
    public GameObject gotoRebornMark;
    /// <summary>
    /// This effect hide flag is shared by several callers. EnterUIState hides or shows value 1
    /// depending on the state, the card box popups hide 4, and the player info popup hides 512.
    /// </summary>
    public FxHideFlag theFxHideFlagManager = new FxHideFlag();
    public GameObject fxOnRechargeBtn;
    public GameObject fxOnLvelBtn;

    public GameObject xpBarRoot;
    public UISlider xpBarSlider;
    public UILabel xpBarLabel;
    public GameObject rebornStoneProgressBarRoot;
    public UISlider rebornStoneProgressBarSlider;
    public UILabel rebornStoneProgressBarLabel;
    public UILabel rebornTimesLabel;
    /// <summary>
    /// SetAccountInfo shows stamina against a fixed 200 on this slider and label. For example, 150
    /// stamina gives a slider value of 0.75 and the label "150 / 200".
    /// </summary>
    public UISlider bossChallengeTimesSlider;
    public UILabel bossChallengeTimesLabel;

    public Transform levelUpParent;

    public UILabel combatPowerLabel;
    public UILabel BOTPlaceLabel;
    /// <summary>
    /// EnterUIState(MainState) starts this label from hangUpInfo.lastCalculationTime. The label and
    /// its background stay hidden while function ID 1 is locked.
    /// </summary>
    public SelfUpdateTimeLabel accumulatedHookTimeLabel;
    public GameObject accumulatedHookTimeLabelBack;

    public SingleAlertMark singleAlertMark_Mail;
    public SingleAlertMark singleAlertMark_Achievement;
    public SingleAlertMark singleAlertMark_DailyTask;
    public SingleAlertMark singleAlertMark_SevenDays;
    public SingleAlertMark singleAlertMark_Package;
    public SingleAlertMark singleAlertMark_Friend;

    public GameObject waitingServerPanel;

    public GeneralPopUpPanel thePopUpPanel;
    public GeneralGetItemPanel theGetItemPanelSingleVersion;
    public GeneralGetItemPanel theGetItemPanelItemListVersion;
    public SelfDisappearPopUpPanel theSelfDisappearPopUpPanel;

    public GameObject theAccountPanel;

    /// <summary>
    /// Panels whose UIState has an entry in uiMainPanelHelperList are fetched with GetHelp. GetHelp
    /// instantiates the prefab only while the field is null and otherwise returns the existing
    /// object. Other panels, such as theRetinueListPanel, theChallengePanel or theMailBoxPanel, are
    /// only toggled, so they must already be assigned in the scene.
    /// </summary>
    public EquipmentHUD theLeadingPanel;
    public LevelSelectPanel theLevelSelectPanel;
    /// <summary>
    /// This is a separate instance of the same LevelSelectPanel type. It loads from its own
    /// SmallLevelSelectPanel prefab for SmallStageLevelSelectState, so both level select panels can
    /// exist at once.
    /// </summary>
    public LevelSelectPanel theSmallLevelSelectPanel;
    public GameObject theMiscInfoPanel;
    public EquipmentListPanel theEquipmentListPanel;
    /// <summary>
    /// This panel is not loaded on demand. EquipmentListChangeEquipmentState only toggles it, and
    /// FadeToEquipmentListChangeEquipmentPanel fills it.
    /// </summary>
    public EquipmentListPanel theEquipmentListPanelForChangingEquipment;
    public EquipmentStrengthen theEquipmentStrengthenPanel;
    public EquipmentRaisePanel theEquipmentRaisePanel;
    public EquipmentDetailPanel theEquipmentDetailPanel;
	
    public RetinueListPanel theRetinueListPanel;
    public RetinueStrengthenPanel theRetinueStrengthenPanel;
    public RetinueRaisePanel theRetinueRaisePanel;
    /// <summary>
    /// The same prefab backs both RetinueDetailStateTop and RetinueDetailStateNotTop. The two
    /// states differ only in the flag EnterUIState passes to ApplyLastEnterType.
    /// </summary>
    public EntourageDetailPanel theRetinueDetailPanel;
	
    public PackagePanel thePackagePanel;
    public ShopPanel theShopPanel;
    public TalentPanel theTalentPanel;
    public RebornPanel theRebornPanel;
    public ChallengePanel theChallengePanel;
    public ArenaPanel theArenaPanel;
    public MailBoxPanel theMailBoxPanel;

    public MailDetailPanel theMailDetailPanel;
    public DamageLadderPanel theDamageLadderPanel;
    public GoblinsTreasuresPanel theGoblinsTreasuresPanel;
    public SecretPlacePanel theSecretPlacePanel;
    public GrandSecretPanel theGrandSecretPanel;
    public SmeltPanel theSmeltPanel;
    public MiningPanel theMiningPanel;
    public SecretShopPanel theSecretShopPanel;

    public BattleSimulationPanel theBattleSimulationPanel;
    public SurvivorTrialPanel theSurvivorTrialPanel;
    public SkillBattlePanel theSkillBattlePanel;
    public AchievementPanel theAchievementPanel;
    public DailyTaskListPanel theDailyTaskListPanel;
    public OnHooKPanel theOnHookPanel;
    public ActivityPanel theActivityPanel;
    public RankRaisePanel theRankRaisePanel;
    public RebornResultPanel theRebornResultPanel;
    public BlackMarketeerPanel theBlackMarketeerPanel;
    public EnchantingRockCaveExplorationPanel theEnchantingRockCaveExplorationPanel;
    public FixSoulPanel theFixSoulPanel;

    /// <summary>
    /// Update advances this clock each frame once function ID 1 is unlocked, and
    /// Init(FadeToAfterLoadMainScene) starts its hand animation.
    /// </summary>
    public HookClockManager theHookClockManager;

    public GeneralItemAtlasManager theAtlasManager;


    /// <summary>
    /// This panel is shown while GetHelp instantiates a prefab and for the whole UnloadUIAtlas
    /// coroutine, then hidden again when that work finishes.
    /// </summary>
    public GameObject theBafflePlatePanel;

    public TutorialManagerInSpecificScene theTutorialManager;

    public TipsPanel theTipsPanel;
    public EquipmentInfoPopUp theEquipmentInfoPopUp;
    public RetinueInfoPopUp theRetinueInfoPopUp;
    public AwakeViewPopUp theAwakeViewPopUp;
    public LevelSelectSmallLevelDetailPanel theSmallLevelDetailPanel;
    public BigLevelSelectDetailPanel theBigLevelSelectDetailPanel;
    public QuickBuyStaminaPopUp theQuickBuyStaminaPopUpPanel;
    public GetEntireEquipOrRetinuePanel theGetEntireEquipOrRetinuePanel;
    public RechargePanel theRechargePanel;
    public SevenDayTargetPanel theSevenDayTargetPanel;
    public BindingPanel theBindingPanel;
    public GambleStonePanel theGambleStonePanel;
    public GambleStoneRefinePanel theGambleStoneRefinePanel;
    public MysteryStoneBagPanel theMysteryStoneBagPanel;
    public VIPHoneyTrapPanel  theVIPHoneyTrapPanel;
    public FirstChargeRewardPanel theFirstChargeRewardPanel;
    public CouponPanel theCouponPanel;
    public GuildPanel theGuildPanel;
    public OptionPanel theOptionPanel;
    public EnchantPanel theEnchantPanel;
    public ChatPanel theChatPanel;
    public AgePanel theAgePanel;
    public RulePanel theRulePanel;
    public AlchemyPanel theAlchemyPanel;
    public PreachingPanel thePreachingPanel;
    public PlaneBattlePanel thePlaneBattlePanel;
    public PeakArenaPanel thePeakArenaPanel;
    public OverServerPanel theOverServerPanel;
    public RelicPalacePanel theRelicPalacePanel;
    public RelicPackagePanel theRelicPackagePanel;

// Alter number
    public SingleAlertMark leadingPanelSingleAlertMark;
    /// <summary>
    /// UpdateAlerts drives each of these marks. Some take a bool through ApplyInfo; the count-based
    /// ones use Show(n) and Hide.
    /// </summary>
    public SingleAlertMark retinueDetailSingleAlertMark;
    public SingleAlertMark singleAlertMark_Store;
    public SingleAlertMark challengeSingleAlertMark;
    public SingleAlertMark equipmentSingleAlertMark;
    public SingleAlertMark retinueSingleAlertMark;
    public SingleAlertMark miningSingleAlertMark;
    public SingleAlertMark caveExplorationAlertMark;
    public SingleAlertMark blackMarketAlertMark;
    public SingleAlertMark activityAlertMark;
    public SingleAlertMark wishAlertMark;
    public SingleAlertMark chatAlertMark;
    public SingleAlertMark secretShopAlertMark;
    public SingleAlertMark moreBtnAlertMark;
    public SingleAlertMark friendBtnAlertMark;
    public SingleAlertMark timesBtnAlertMark;
    public SingleAlertMark guildAlertMark;

//friend

    public FriendPanel theFriendPanel;
    /// <summary>
    /// The equipment and retinue views use two FriendInfoPanel instances from separate prefabs.
    /// They are reached through the placeholder states FriendInfoForEquipmentHelperPlaceHolder and
    /// FriendInfoForRetinueHelperPlaceHolder, which exist only as keys in uiMainPanelHelperList.
    /// </summary>
    public FriendInfoPanel theFriendInfoPanelForEquipment;
    public FriendInfoPanel theFriendInfoPanelForRetinue;

//spe activity


    public WantedBossPanel theWantedBossPanel;

//notice
    public NoticePanel theNoticePanel;

//wish
    public WishPanel theWishPanel;

//pvp
    public PVPFormationPanel pvpFormationPanel ;


// Awake
    public AwakeDetailPanel theAwakeDetailPanel;
    public EquipmentAwakeDetailPanel theEquipmentAwakeDetailPanel;

    /// <summary>
    /// UpdateSevenDayTargetAndAgeBtnState keeps exactly one of sevenDayTargetBtn and ageBtn active.
    /// It sets ageBtnSprite only when the age button is shown.
    /// </summary>
    public GameObject sevenDayTargetBtn;
    public GameObject ageBtn;
    public UISprite ageBtnSprite;

    /// <summary>
    /// This class's Update calls ExternalUpdate each frame. The static PopUpStringLabel and
    /// PopUpItems calls show the self-disappearing messages.
    /// </summary>
    public AttributeChangeManager theAttributeChangeManager;

    /// <summary>
    /// Init(FadeToAfterLoadMainScene) shows at most one of firstChargeBtn and
    /// firstChargeShinningBtn, depending on the VIP first-charge flags and whether the first-charge
    /// panel was ever entered.
    /// </summary>
    public GameObject firstChargeBtn;
    public GameObject firstChargeShinningBtn;

    public GameObject activityBtn;
    /// <summary>
    /// The end of Init(FadeToAfterLoadMainScene) toggles preachingBtn, alchemyBtn and wishBtn from
    /// FunctionVersionManager availability. It does so on both the first-tutorial path and the
    /// normal routing path.
    /// </summary>
    public GameObject preachingBtn;
    public GameObject alchemyBtn;
    public GameObject wishBtn;
    public SelectItemGiftPanel theSelectItemGiftPanel;

    public MysteryInfoPopUp theMysteryInfoPopUp;
    public PlayerInfoPanel thePlayerInfoPopUp;
    public BuyCommodityPopUp theBuyCommodityPopUp;
    public RelicDetailPopUp theRelicDetailPopUp;

    /// <summary>
    /// Start activates one of these arrays and deactivates the other according to
    /// GameDefine.ZBState. A value of 0 selects goForSBZBState0, and any other value selects
    /// goForSBZBState1.
    /// </summary>
    public GameObject[] goForSBZBState0;
    public GameObject[] goForSBZBState1;

        /// <summary>
        /// Seconds spent continuously in MainState, summed from Time.deltaTime in Update. Being in
        /// another state, reaching the threshold, or calling ClearAccumulatedTimeInMainState resets
        /// it to 0.
        /// </summary>
        private float accumulatedTimeInMainState = 0;
        /// <summary>
        /// After this many seconds idle in MainState, Update tries to open the on-hook panel. At 60
        /// frames per second that is about 1800 consecutive frames on the main screen.
        /// </summary>
        private float timeInMainStateToTriggerOnHookThreshold = 30;

    /// <summary>
    /// Only FadeToUIStateWithOutPushToUIStateStack and ReturnToLastUIState assign the current
    /// state. Both call LeaveUIState on the old value before replacing it.
    /// </summary>
    private UIState recentUIState = UIState.MainState;
    public UIState RecentUISTate { get { return recentUIState; } }
    /// <summary>
    /// FadeToUIState pushes the state being left, and ReturnToLastUIState pops it. The stack can
    /// also hold the Tips and MysteryInfo placeholder values. Those mark a popup to reopen, not a
    /// state to enter.
    /// </summary>
    private Stack<UIState> uiStateStack = new Stack<UIState>();

    /// <summary>
    /// The constructor fills this lookup table for GetHelp. GetHelp searches the entries in order
    /// and takes the first one whose targetState matches. typeName is stored with each entry, but
    /// GetHelp matches on the state alone.
    /// </summary>
    public List<UIMainPanelHelper> uiMainPanelHelperList = new List<UIMainPanelHelper>();

    /// <summary>
    /// Init() rebuilds this list with a fixed set of atlas names each time it runs.
    /// </summary>
    private List<string> UIAtlasToUnloadList = new List<string>();
    /// <summary>
    /// This is a one-shot callback. RegisterBuyTimesServerResponse sets it, and Handle_BuyTimes
    /// runs it and clears it. A second registration before Handle_BuyTimes runs replaces the first.
    /// </summary>
    private System.Action OnBuyTimesServerResponseAction = null;

    /// <summary>
    /// This one-shot callback follows the same set, run and clear pattern.
    /// RegisterGeneralActionForServerConfirm sets it, and TriggerActionWaitingForServerConfirm runs
    /// and clears it.
    /// </summary>
    private System.Action ActionForServerConfirmToTrigger = null;


    /// <summary>
    /// Awake overwrites this unconditionally, so Instance returns whichever UIMain ran Awake last.
    /// Because it is static, it keeps that value until another Awake replaces it.
    /// </summary>
    private static UIMain sInstance;
    public static UIMain Instance { get { return sInstance; } }

    /// <summary>
    /// Registers each panel that GetHelp can load: its state, its prefab path under SmallPanel, and
    /// its panel type name. Both retinue detail states point at one prefab. LevelSelectPanel and
    /// FriendInfoPanel are each built from two prefabs. A panel loaded on demand needs an entry
    /// here plus matching branches in EnterUIState and LeaveUIState.
    /// </summary>
    public UIMain()
    {
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.DamageLadderState,                  "SmallPanel/DamageLadderPanel",                          "DamageLadderPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SurvivorTrial,                      "SmallPanel/SurvivorTrialPanel",                         "SurvivorTrialPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SkillBattleState,                   "SmallPanel/SkillBattlePanel",                           "SkillBattlePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.GoblinsTreasuresState,              "SmallPanel/GoblinsTreasuresPanel",                      "GoblinsTreasuresPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SecretPlaceState,                   "SmallPanel/SecretPlacePanel",                           "SecretPlacePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.GrandSecret,                        "SmallPanel/GrandSecretPanel",                           "GrandSecretPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SmeltState,                         "SmallPanel/SmeltPanel",                                 "SmeltPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.MineState,                          "SmallPanel/MiningPanel",                                "MiningPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RankRaiseState,                     "SmallPanel/RankRaisePanel",                             "RankRaisePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RebornResultState,                  "SmallPanel/RebornResultPanel",                          "RebornResultPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.BlackMarketeerState,                "SmallPanel/BlackMarketeerPanel",                        "BlackMarketeerPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EnchantingRockCaveExplorationState, "SmallPanel/EnchantingRockCaveExplorationPanel",         "EnchantingRockCaveExplorationPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.FixSoulState,                       "SmallPanel/FixSoulPanel",                               "FixSoulPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.GambleStoneState,                   "SmallPanel/GambleStonePanel",                           "GambleStonePanel"));
		uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.FriendState,                        "SmallPanel/FriendPanel",                                "FriendPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.FriendInfoForEquipmentHelperPlaceHolder,        "SmallPanel/FriendInfoPanelForEquipment",            "FriendInfoPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.FriendInfoForRetinueHelperPlaceHolder,        "SmallPanel/FriendInfoPanelForRetinue",            "FriendInfoPanel"));

        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.ShopState,                          "SmallPanel/ShopPanel",                                  "ShopPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SecretShopState,                    "SmallPanel/SecretShopPanel",                            "SecretShopPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.AchievementState,                   "SmallPanel/AchievementPanel",                            "AchievementPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.DailyTaskListState,                 "SmallPanel/DailyTaskListPanel",                            "DailyTaskListPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.ArenaState,                         "SmallPanel/ArenaPanel",                                  "ArenaPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.LevelSelectState,                   "SmallPanel/LevelSelectPanel",                           "LevelSelectPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SmallStageLevelSelectState,         "SmallPanel/SmallLevelSelectPanel",                      "LevelSelectPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.LeadingState,                       "SmallPanel/LeadingPanel",                               "EquipmentHUD"));

        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EquipmentListState,                 "SmallPanel/EquipmentListPanel",                         "EquipmentListPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EquipmentDetailState,               "SmallPanel/EquipmentDetailPanel",                       "EquipmentDetailPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EquipmentListStrengethenEquipmentState, "SmallPanel/EquipmentStrengthen",                     "EquipmentStrengthen"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EquipmentListRaiseEquipmentState,   "SmallPanel/EquipmentRaisePanel",                        "EquipmentRaisePanel"));

        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RetinueDetailStateTop,              "SmallPanel/RetinueDetailPanel",                         "EntourageDetailPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RetinueDetailStateNotTop,              "SmallPanel/RetinueDetailPanel",                         "EntourageDetailPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RetinueStrengthenState,             "SmallPanel/RetinueStrengthenPanel",                     "RetinueStrengthenPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.PackageState,                       "SmallPanel/PackagePanel",                               "PackagePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RetinueRaiseState,                  "SmallPanel/RetinueRaisePanel",                          "RetinueRaisePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.TalentState,                        "SmallPanel/TalentPanel",                                "TalentPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RebornState,                        "SmallPanel/RebornPanel",                                "RebornPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.AcvitiyState,                       "SmallPanel/ActivityPanel",                              "ActivityPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.SevenDayTargetState,                "SmallPanel/SevenDayTargetPanel",                        "SevenDayTargetPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.WishState,                          "SmallPanel/WishPanel",                                  "WishPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.CouponState,                        "SmallPanel/CouponPanel",                                "CouponPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.OptionState,                        "SmallPanel/OptionPanel",                                "OptionPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EnchantState,                       "SmallPanel/EnchantPanel",                               "EnchantPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.ChatState,                          "SmallPanel/ChatPanel",                                  "ChatPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.GuildState,                         "SmallPanel/GuildPanel",                                 "GuildPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.AgeState,                           "SmallPanel/AgePanel",                                   "AgePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RuleState,                          "SmallPanel/RulePanel",                                  "RulePanel"));

        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.GambleStoneRefineState,                     "SmallPanel/GambleStoneRefinePanel",                       "GambleStoneRefinePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.AlchemyState,                       "SmallPanel/AlchemyPanel",                               "AlchemyPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.PreachingState,                     "SmallPanel/PreachingPanel",                             "PreachingPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.PVPFormationState,                     "SmallPanel/PVPFormationPanel",                     "PVPFormationPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.PeakArenaState,                     "SmallPanel/PeakArenaPanel",                             "PeakArenaPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.OverServerState,                    "SmallPanel/OverServerPanel",                            "OverServerPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.PlaneBattleState,                   "SmallPanel/PlaneBattlePanel",                           "PlaneBattlePanel"));


        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.AwakeDetailState,                   "SmallPanel/AwakeDetailPanel",                             "AwakeDetailPanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.EquipmentAwakeDetailState,          "SmallPanel/EquipmentAwakeDetailPanel",                    "EquipmentAwakeDetailPanel"));


        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RelicPalaceState,            "SmallPanel/RelicPalacePanel",            "RelicPalacePanel"));
        uiMainPanelHelperList.Add(new UIMainPanelHelper(UIState.RelicPackageState,            "SmallPanel/RelicPackagePanel",            "RelicPackagePanel"));
    }

    void Awake()
    {
        // Other scripts can rely on Instance only after this Awake has run. Reading it from
        // another Awake may still see null or an earlier instance.
        sInstance = this;
    }

    void Start()
    {
        // The two object groups are switched before the first frame. An empty array simply leaves
        // its side untouched.
        if (GameDefine.ZBState == 0)
        {
            Debug.LogWarning("Use State 0");
            for (int i = 0; i < goForSBZBState0.Length; i++)
            {
                goForSBZBState0[i].SetActive(true);
            }

            for (int i = 0; i < goForSBZBState1.Length; i++)
            {
                goForSBZBState1[i].SetActive(false);
            }
        }
        else
        {
            Debug.LogWarning("Use State 1");
            for (int i = 0; i < goForSBZBState0.Length; i++)
            {
                goForSBZBState0[i].SetActive(false);
            }

            for (int i = 0; i < goForSBZBState1.Length; i++)
            {
                goForSBZBState1[i].SetActive(true);
            }
        }

        // The chat mark starts hidden. ApplyChatNnReadContentNum, run from UpdateAlerts, shows it
        // again when unread chat exists.
        chatAlertMark.Hide();

    }

    /// <summary>
    /// The state is entered first so that EnterUIState loads pvpFormationPanel through GetHelp
    /// before ApplyInfo is called on it. Reversing the two calls would use the field before the
    /// panel is loaded.
    /// </summary>
    public void PVPBtn()
    {
        FadeToUIState(UIState.PVPFormationState);
        pvpFormationPanel.ApplyInfo();
    }

    void Update()
    {
        // The idle timer counts only in MainState, and any other state zeroes it. The on-hook
        // panel therefore opens only after 30 uninterrupted seconds on the main screen.
        if (RecentUISTate == UIState.MainState)
        {
            accumulatedTimeInMainState += Time.deltaTime;
        }
        else
        {
            accumulatedTimeInMainState = 0;
        }

        // Once function ID 1 is unlocked, the clock receives the elapsed time since the last
        // hang-up calculation. That time is recomputed each frame from
        // GameTimeManager.instance.Local_MS.
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(1))
        {
            theHookClockManager.UpdateTime(GameTimeManager.instance.Local_MS - GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime);
        }

        // The counter resets whether or not the panel opens, so with function ID 1 locked the
        // check repeats every 30 seconds with no effect. When the panel does open, FadeToUIState
        // leaves MainState, and the next frame's first branch keeps the counter at zero.
        if (accumulatedTimeInMainState >= timeInMainStateToTriggerOnHookThreshold)
        {
            accumulatedTimeInMainState = 0;
            if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(1))
            {
                OpenOnHookPanel();
            }
        }

        // AttributeChangeManager's per-frame work is driven from this Update.
        // Init(FadeToAfterLoadMainScene) sets enabled to true, which lets Update run.
        theAttributeChangeManager.ExternalUpdate();
    }

    void OnGUI()
    {

    }

    /// <summary>
    /// This coroutine frees panels loaded on demand and unused assets, spreading its steps over
    /// frames with yield return null. The baffle plate and LoadingManager's start and finish calls
    /// bracket the whole sequence. ReleaseAllHelp only queues Destroy, which Unity applies at the
    /// end of the frame. The yield after it lets the panel objects go before
    /// Resources.UnloadUnusedAssets scans for assets that nothing references.
    /// </summary>
    public IEnumerator UnloadUIAtlas()
    {
        UIMain.Instance.ShowBafflePlate();
        LoadingManager.Instance.UIMainStartUnload();
        yield return null;
        List<string> alreadyUnloadUIAtlasNameList = new List<string>();

        yield return null;
        // NGUI draw calls that are currently inactive are released before the panels themselves
        // are destroyed.
        UIDrawCall.ReleaseInactive();
        yield return null;
        ReleaseAllHelp();
        yield return null;
        Resources.UnloadUnusedAssets();
        yield return null;
        Debug.LogWarning("GC.Collect");
        // GC.Collect followed by WaitForPendingFinalizers forces a full managed collection and
        // blocks until queued finalizers have run, so this frame can stall noticeably.
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
        UIMain.Instance.HideBafflePlate();
        LoadingManager.Instance.UIMainUnloadFinished();
    }

    /// <summary>
    /// Destroys the whole GameObject of a panel when the reference is non-null. Unity removes the
    /// object at the end of the frame. After that, the field passed in compares equal to null
    /// through Unity's overloaded equality, so GetHelp loads a fresh copy the next time that state
    /// is entered.
    /// </summary>
    private void ReleaseHelp(MonoBehaviour targetHelp)
    {
        if (targetHelp != null)
        {
            MonoBehaviour.Destroy(targetHelp.gameObject);
            targetHelp = null;
        }
    }

    /// <summary>
    /// The panel fields listed here are not cleared, but after destruction they test as null, which
    /// makes EnterUIState reload them. Each panel released here has an entry in
    /// uiMainPanelHelperList, which is what lets it be recreated. A panel without such an entry
    /// would have nothing to rebuild it.
    /// </summary>
    public void ReleaseAllHelp()
    {
        ReleaseHelp(theDamageLadderPanel);
        ReleaseHelp(theSurvivorTrialPanel);
        ReleaseHelp(theSkillBattlePanel);
        ReleaseHelp(theGoblinsTreasuresPanel);
        ReleaseHelp(theSecretPlacePanel);
        ReleaseHelp(theGrandSecretPanel);
        ReleaseHelp(theSmeltPanel);
        ReleaseHelp(theMiningPanel);
        ReleaseHelp(theRankRaisePanel);
        ReleaseHelp(theRebornResultPanel);
        ReleaseHelp(theBlackMarketeerPanel);
        ReleaseHelp(theEnchantingRockCaveExplorationPanel);
        ReleaseHelp(theFixSoulPanel);
        ReleaseHelp(theGambleStonePanel);
		ReleaseHelp(theFriendPanel);
        ReleaseHelp(theFriendInfoPanelForEquipment);
        ReleaseHelp(theFriendInfoPanelForRetinue);
        ReleaseHelp(theShopPanel);
        ReleaseHelp(theSecretShopPanel);
        ReleaseHelp(theAchievementPanel);
        ReleaseHelp(theDailyTaskListPanel);
        ReleaseHelp(theArenaPanel);
        ReleaseHelp(theLeadingPanel);
        ReleaseHelp(theEquipmentListPanel);
        ReleaseHelp(theEquipmentDetailPanel);
        ReleaseHelp(theEquipmentStrengthenPanel);
        ReleaseHelp(theEquipmentRaisePanel);
        ReleaseHelp(theRetinueDetailPanel);
        ReleaseHelp(theRetinueStrengthenPanel);
        ReleaseHelp(thePackagePanel);
        ReleaseHelp(theRetinueRaisePanel);
        ReleaseHelp(theTalentPanel);
        ReleaseHelp(theRebornPanel);
        ReleaseHelp(theActivityPanel);
        ReleaseHelp(theSevenDayTargetPanel);
        ReleaseHelp(theWishPanel);
        ReleaseHelp(theCouponPanel);
        ReleaseHelp(theOptionPanel);
        ReleaseHelp(theEnchantPanel);
        ReleaseHelp(theChatPanel);
        ReleaseHelp(theGuildPanel);
        ReleaseHelp(theAgePanel);
        ReleaseHelp(theRulePanel);
        ReleaseHelp(theGambleStoneRefinePanel);
        ReleaseHelp(theAlchemyPanel);
        ReleaseHelp(thePreachingPanel);
        ReleaseHelp(theAwakeDetailPanel);
        ReleaseHelp(theEquipmentAwakeDetailPanel);
    }    
    /// <summary>
    /// Returns the panel object for a state, loading it on demand. A non-null component just yields
    /// its GameObject. For null, the first uiMainPanelHelperList entry matching the state is
    /// instantiated through HelperTools.NewUI. The UIMainLoadedPanel on that wrapper names the real
    /// panel and an optional anchor root. Callers convert the result with GetComponent and store it
    /// back into their field, so the prefab loads once until the panel is destroyed.
    /// </summary>
    public GameObject GetHelp(UIState inputTargetState, UnityEngine.Component inputComponent)
    {
        // The parameter is a UnityEngine.Component, so this comparison uses Unity's overloaded
        // null check. A panel destroyed by ReleaseAllHelp counts as missing here, just like one
        // never loaded.
        if (inputComponent == null)
        {
            ShowBafflePlate();
            for (int i = 0; i < uiMainPanelHelperList.Count; i++)
            {
                if (uiMainPanelHelperList[i].targetState == inputTargetState)
                {
                    UIMainPanelHelper theTargetHelper = uiMainPanelHelperList[i];

                    GameObject tempGameObjectForUIMainLoadedPanel = HelperTools.NewUI(theTargetHelper.prefabPath);
                    GameObject theHelp = tempGameObjectForUIMainLoadedPanel.GetComponent<UIMainLoadedPanel>().targetPanel;

                    // The panel moves under this transform's first child and is reset to the local
                    // origin at scale one. It therefore sits inside the UIMain hierarchy wherever
                    // the wrapper was instantiated.
                    theHelp.transform.parent = this.transform.GetChild(0);
                    theHelp.transform.localPosition = Vector3.zero;
                    theHelp.transform.localScale = Vector3.one;

                    GameObject theTopBottomAnchorRoot = tempGameObjectForUIMainLoadedPanel.GetComponent<UIMainLoadedPanel>().topBottomAnchorRoot;
                    if (theTopBottomAnchorRoot != null)
                    {
                        // The anchor root goes under topBottomAnchorStorageForUIMainLoadedPanel
                        // rather than under the panel. Re-parenting through the parent property
                        // keeps its world position, and only its scale is reset afterwards.
                        theTopBottomAnchorRoot.transform.parent = topBottomAnchorStorageForUIMainLoadedPanel.transform;
                        theTopBottomAnchorRoot.transform.localScale = Vector3.one;
                    }

                    UIResolutionHelper theUIResolutionHelper = theHelp.GetComponent<UIResolutionHelper>();
                    if (theUIResolutionHelper != null)
                    {
                        // An optional UIResolutionHelper on the panel receives the UIRoot found on
                        // this UIMain object.
                        theUIResolutionHelper.theUIRoot = this.GetComponent<UIRoot>();
                    }
                    // The wrapper is destroyed only after the panel and anchor root have been
                    // moved out of it. Destroying it earlier would take them down as its children.
                    Destroy(tempGameObjectForUIMainLoadedPanel);
                    HideBafflePlate();
                    return theHelp;
                }
            }
        }
        // When a component is given, its GameObject is returned unchanged and nothing is loaded.
        return inputComponent.gameObject;
    }

    /// <summary>
    /// Restarts the 30-second idle countdown that Update uses to open the on-hook panel.
    /// </summary>
    public void ClearAccumulatedTimeInMainState()
    {
        accumulatedTimeInMainState = 0;
    }

    public void OnStartBattleBtnClicked()
    {
        // Loads the battle scene named Stage005 through LoadingManager, without consulting the
        // current UI state.
        LoadingManager.Instance.StartLoadBattleScene("Stage005");
    }

    /// <summary>
    /// The reborn threshold is (rebornTimes + 1) * 100, so with 2 rebirths it is 300. At level 300
    /// or higher, the reborn panel opens if function ID 25 is unlocked; otherwise nothing happens.
    /// Below the threshold the button toggles: from LeadingState it returns to MainState, and from
    /// any other state it opens LeadingState.
    /// </summary>
    public void OnGoToRebornBtnClicked()
    {
        int recentLevel = GameData.Instance.playerInfo.Lv;
        int targettingLevel = (GameData.Instance.playerInfo.rebornTimes + 1) * 100;
        if (recentLevel >= targettingLevel)
        {
            if (HelperTools.CheckFunctionUnlocked(25))
            {
                FadeToRebornPanel();
                return;
            }
        }
        else
        {
            if (UIMain.Instance.RecentUISTate != UIState.LeadingState)
            {
                UIMain.Instance.FadeToUIState(UIState.LeadingState);
            }
            else
            {
                UIMain.Instance.FadeToUIState(UIState.MainState);
            }
            return;
        }
    }

    /// <summary>
    /// The account header is refreshed only when playerInfo exists. UIAtlasToUnloadList is then
    /// replaced by a new list holding the fixed atlas names, so repeated calls never accumulate
    /// duplicates.
    /// </summary>
    public void Init()
    {
        if (GameData.Instance.playerInfo != null)
        {
            SetAccountInfo();
        }
        
        UIAtlasToUnloadList.Clear();
        UIAtlasToUnloadList = new List<string>()
        {
            "GuildAtlas",
            "EntourageDetailAtlas",
            "GuildAtlas2",
            "ShopAtlas",
            "WantedBossAtlas",
            "EquipmentDetailPanel",
            "ActivityAtlas",
            "RetinueSkillAtlas",
            "ArenaAtlas",
            "SevenDaysAtlas",
            "EnchantAtlas",
            "BlackMarketeerAtlas",
            "GrandSecretAtlas",
			"GambleStonePanelAtlas",
        };
    }

    /// <summary>
    /// Entry point once the main scene is loaded. Runs Init(), refreshes the alerts, enables this
    /// component so Update runs, and starts the hook clock animation before the buttons are set up.
    /// Unless the first tutorial takes over, it then routes to targetPanel. Routes that need server
    /// data only show the wait panel and send a request.
    /// </summary>
    public void Init(FadeToAfterLoadMainScene targetPanel)
    {
        Init();

        UpdateAlerts();
        this.enabled = true;
        theHookClockManager.InitClockHandAnimation();


        // When VIPFirstCanClaim is false, the plain button shows if the first-charge panel was
        // ever entered, and the shining one shows otherwise. When VIPFirstCanClaim is true, both
        // hide once VIPFirstHasClaimed is set, and otherwise the shining one shows.
        if (!GameData.Instance.playerInfo.VIPFirstCanClaim)
        {
            if (GameData.Instance.firstChargePanelEverEntered)
            {
                firstChargeBtn.SetActive(true);
                firstChargeShinningBtn.SetActive(false);
            }
            else
            {
                firstChargeBtn.SetActive(false);
                firstChargeShinningBtn.SetActive(true);
            }
        }
        else
        {
            if (GameData.Instance.playerInfo.VIPFirstHasClaimed)
            {
                firstChargeBtn.SetActive(false);
                firstChargeShinningBtn.SetActive(false);
            }
            else
            {
                firstChargeBtn.SetActive(false);
                firstChargeShinningBtn.SetActive(true);
            }
        }

        UpdateSevenDayTargetAndAgeBtnState();

        // A true result from CheckVeryFirstTutorial means the first tutorial takes over. No panel
        // routing happens then; the pending notice is dropped and the character-creation report is
        // sent instead.
        if (!CheckVeryFirstTutorial())
        {
            if (targetPanel == FadeToAfterLoadMainScene.None)
            {
                // If CheckHookReward opened the on-hook panel, it returns true and MainState is
                // skipped. Either way the stack is cleared afterwards. Backing out of the on-hook
                // panel then finds an empty stack and lands in MainState.
                if (!CheckHookReward())
                {
                    FadeToUIState(UIState.MainState);
                }
                ClearUIStateStack();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.RebornPanel)
            {
                // With function ID 25 locked, this route does nothing and leaves the state as it
                // was, including the stack.
                if (HelperTools.CheckFunctionUnlocked(25))
                {
                    FadeToRebornPanel();
                    ClearUIStateStack();
                }
            }
            else if (targetPanel == FadeToAfterLoadMainScene.SecretPlace)
            {
                // This route keeps the UI stack. endSecretPlaceCache is cleared only after
                // FadeToUIState, so it is still set while EnterUIState runs
                // SecretPlacePanel.ApplyInfo.
                UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
                GameData.Instance.endSecretPlaceCache = null;
            }
            else if (targetPanel == FadeToAfterLoadMainScene.Arena)
            {
                UIMain.Instance.FadeToArenaPanel();
                ClearUIStateStack();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.Recharge)
            {
                UIMain.Instance.FadeToUIState(UIState.RechargeState);
                ClearUIStateStack();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.Goblin)
            {
                UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
                ClearUIStateStack();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.DamageLadder)
            {
                // In server-backed routes like this one, the wait panel is shown and a request is
                // sent. No UIState changes inside Init for these routes.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterDamageLadder();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.SurvivorTrial)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterSurvivorTrial();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.SkillBattle)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterSkillBattle();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.LevelSelectState_DMode)
            {
                UIMain.Instance.FadeToLevelSelectState();
                // Level select is entered first so EnterUIState has loaded theLevelSelectPanel.
                // Its DelayedDModeBtnClicekd coroutine is then started on this component, not on
                // the panel.
                StartCoroutine(UIMain.Instance.theLevelSelectPanel.DelayedDModeBtnClicekd());
            }
            else if (targetPanel == FadeToAfterLoadMainScene.SmallLevelSelectState)
            {
                // LevelSelectState is pushed before the small level select state, so going back
                // from the small stage list returns to level select. The difficulty and big stage
                // come from GameData.
                UIMain.Instance.FadeToLevelSelectState();
                UIMain.Instance.FadeToSmallLevelSelectState(GameData.Instance.difficultyID, GameData.Instance.bigStageID);
            }
            else if (targetPanel == FadeToAfterLoadMainScene.GuildBossState)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_UNION_DETAIL();
            }
            else if (targetPanel == FadeToAfterLoadMainScene.WantedBoss)
            {
                UIMain.Instance.FadeToUIState(UIState.WantedBossState);
            }
            else if (targetPanel == FadeToAfterLoadMainScene.ShowRebornStone)
            {
                // Goes to MainState with an empty stack. It then opens the how-to-get tips for a
                // temporary item of type 5, ID 50002, quantity 1.
                UIMain.Instance.FadeToUIState(UIState.MainState);
                UIMain.Instance.ClearUIStateStack();
                C_Item tempItem = new C_Item();
                tempItem.type = 5;
                tempItem.ItemID = 50002;
                tempItem.Num = 1;

                UIMain.Instance.ShowHowToGetIt(tempItem);
            }
            else if(targetPanel == FadeToAfterLoadMainScene.PreachingState)
            {
                FadeToUIState(UIState.PreachingState);
            }
            else if(targetPanel == FadeToAfterLoadMainScene.PeakArenaState)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterPeakArena();
            }
            else if(targetPanel == FadeToAfterLoadMainScene.PVPFormationState)
            {
                FadeToUIState(UIState.PVPFormationState);
                pvpFormationPanel.ApplyInfo();
            }
            // Every non-tutorial route runs this after its own state change or request.
            SetNoticeInfo();
        }
        else
        {
            // On the tutorial path the notice is cleared without being shown. A later
            // SetNoticeInfo call has nothing to show until gameNotice is set again.
            GameData.Instance.gameNotice = string.Empty;
            SubmitCreateCharToSDK();
        }

        preachingBtn.SetActive(FunctionVersionManager.Instance.PreachingAvailable());
        alchemyBtn.SetActive(FunctionVersionManager.Instance.AlchemyAvailable());
        wishBtn.SetActive(FunctionVersionManager.Instance.WishAvailable());
    }

    private void SubmitCreateCharToSDK()
    {
        // Reports registration completion through ChannelDRANELIA. In this class it is reached
        // only from the first-tutorial branch of Init(FadeToAfterLoadMainScene).
        ChannelDRANELIA.APPSFLYER_RegistrationComplete();
    }

    /// <summary>
    /// Once sevenDayTargetRecentDay passes sevenDayTargetTargetDay, the age button replaces the
    /// seven-day button; equal days still show the seven-day button. The icon name is TimesIcon_
    /// plus recentAgeID floored at 1, so recentAgeID 0 gives TimesIcon_1 and 3 gives TimesIcon_3.
    /// </summary>
    public void UpdateSevenDayTargetAndAgeBtnState()
    {
        if (GameData.Instance.sevenDayTargetRecentDay > GameData.Instance.sevenDayTargetTargetDay)
        {
            sevenDayTargetBtn.SetActive(false);
            ageBtn.SetActive(true);
            ageBtnSprite.spriteName = "TimesIcon_" + Mathf.Max(GameData.Instance.recentAgeID, 1).ToString();
        }
        else
        {
            sevenDayTargetBtn.SetActive(true);
            ageBtn.SetActive(false);
        }

    }

    /// <summary>
    /// 是否触发新手引导
    /// </summary>
    /// <returns></returns>
    private bool CheckVeryFirstTutorial()
    {
            // Init uses this bool to decide whether the first tutorial replaces the normal panel
            // routing.
            return TutorialManager.Instance.CheckTutorial(1, true);
    }

    /// <summary>
    /// Once the player has reborn at least once, TutorialManager checks tutorial 31. EnterUIState
    /// calls this on each entry to MainState, so the check repeats whenever the main screen shows.
    /// </summary>
    private void CheckRebornTriggeredTutorial()
    {
        if (GameData.Instance.playerInfo.rebornTimes >= 1)
        {
            if (TutorialManager.Instance.CheckTutorial(31, true) == true)
            {
                return;
            }
        }
    }


    /// <summary>
    /// Opens the on-hook panel automatically once, guarded by HookPanelEverOpened. The flag is set
    /// before the unlock check, so if function ID 1 is still locked on the first call, this path
    /// never opens the panel later; the idle timer in Update still can. Returns true only when it
    /// opened the panel.
    /// </summary>
    private bool CheckHookReward()
    {
        if (GameData.Instance.HookPanelEverOpened == false)
        {
            GameData.Instance.HookPanelEverOpened = true;
            if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(1))
            {
                OpenOnHookPanel();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Enters OnHookState through FadeToUIState, so the current state is pushed and the panel's
    /// pop-up animation plays in EnterUIState. The gate here is
    /// HelperTools.CheckFunctionUnlocked(1), while Update uses
    /// functionUnlock.targetFunctionIDIsUnlocked(1).
    /// </summary>
    public void OpenOnHookPanel()
    {
        if (HelperTools.CheckFunctionUnlocked(1))
        {
            FadeToUIState(UIState.OnHookState);
        }
    }

    public void ShowBafflePlate()
    {
        theBafflePlatePanel.SetActive(true);

    }

    public void HideBafflePlate()
    {
        theBafflePlatePanel.SetActive(false);
    }

    /// <summary>
    /// Redraws the top account area from GameData.Instance.playerInfo. That covers name, diamonds,
    /// gold, portrait by gender, portrait frame, combat power, level, experience, reborn progress,
    /// reborn stone count, reborn times and stamina. playerInfo must be non-null; Init() checks
    /// this before calling.
    /// </summary>
    public void SetAccountInfo()
    {
        C_PlayerInfo thePlayerInfo = GameData.Instance.playerInfo;

        accountNameLabel.text = thePlayerInfo.Name;
        crystalLabel.text = thePlayerInfo.Diamond.ToString();
        coinLabel.text = HelperTools.TranslateDoubleToGString(thePlayerInfo.Gold);
        if (GameData.Instance.playerInfo.IsMale == true)
        {
            accountHead.spriteName = "MalePortrait";
        }
        else
        {
            accountHead.spriteName = "FemalePortrait";
        }
        // The frame sprite name gains the peak arena grading only when it is positive. Grading 3
        // gives PortraitBack3 and PortraitBack_short3, while grading 0 or below gives PortraitBack
        // and PortraitBack_short. MakePixelPerfect then sizes each sprite to its new image.
        accountBack_Big.GetComponent<UISprite>().spriteName = "PortraitBack" + (thePlayerInfo.peakArenaGrading <= 0 ? string.Empty : thePlayerInfo.peakArenaGrading.ToString());
        accountBack_Big.GetComponent<UISprite>().MakePixelPerfect();
        accountBack_Small.GetComponent<UISprite>().spriteName = "PortraitBack_short" + (thePlayerInfo.peakArenaGrading <= 0 ? string.Empty : thePlayerInfo.peakArenaGrading.ToString());
        accountBack_Small.GetComponent<UISprite>().MakePixelPerfect();

        combatPowerLabel.text = HelperTools.TranslateBigDecimalToGString(thePlayerInfo.playerBattleInfo.battlePower);

        int recentLevel = thePlayerInfo.Lv;
        int targettingLevel = (thePlayerInfo.rebornTimes + 1) * 100;

        // Measures progress over the last 100 levels before the reborn threshold. With rebornTimes
        // 1 the threshold is 200, so level 150 gives (150 - 200 + 100) / 100 = 0.5, and level 90
        // gives -0.1, which the slider shows as 0. The int result is cast to float before dividing
        // by 100, so fractions survive.
        float theProgress = (float)(recentLevel - targettingLevel + 100) / 100;
        rebornProgressSlider.value = Mathf.Max(theProgress, 0);

        PlayerEXPConfigManager.RebornConfig theRebornConfig = PlayerEXPConfigManager.GetRebornConfig(thePlayerInfo.rebornTimes);


        double ownMysteryStoneNum = thePlayerInfo.GetItemNum(50002);
        // Reborn counts as ready only when the level progress reaches 1 and the count of item
        // 50002 meets needRebornStoneNum. That requirement comes from the reborn config for the
        // current reborn times.
        bool allMysteryStoneGotten = ownMysteryStoneNum >= theRebornConfig.needRebornStoneNum;

        // When ready, the label shows the localized prompt in yellow via NGUI's [FFFF00] color
        // markup, and the optional go-to-reborn mark appears. Otherwise the label shows a
        // percentage, which can exceed 100. For example, level 250 against threshold 200 with too
        // few stones gives progress 1.5 and the label 150%.
        if (theProgress >= 1 && allMysteryStoneGotten == true)
        {
            rebornProgressLabel.text = "[FFFF00]" + LSCManager.GetLS(LSInfo.快去转生);
            if (gotoRebornMark != null)
            {
                gotoRebornMark.SetActive(true);
            }
        }
        else
        {
            rebornProgressLabel.text = Mathf.Max(100 * theProgress, 0).ToString() + "%";
            if (gotoRebornMark != null)
            {
                gotoRebornMark.SetActive(false);
            }
        }


        // The experience bar is current Exp divided by the requirement for the current level, so
        // 300 of 1200 gives 0.25. The label shows both numbers through TranslateDoubleToGString.
        double expNeedForNextLevel = PlayerEXPConfigManager.GetExpNeedForLevel(GameData.Instance.playerInfo.Lv);
        float xpBarValue = (float)(GameData.Instance.playerInfo.Exp / expNeedForNextLevel);
        xpBarSlider.value = xpBarValue;


        playerLevelLabel.text = recentLevel.ToString();
        xpBarLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Exp) + "/" + HelperTools.TranslateDoubleToGString(expNeedForNextLevel);

        rebornStoneProgressBarLabel.text = ownMysteryStoneNum.ToString() + "/" + theRebornConfig.needRebornStoneNum.ToString();
        // The reborn stone bar is the owned count over the required count. For example, 30 of 60
        // gives a slider value of 0.5 and the label 30/60.
        rebornStoneProgressBarSlider.value = (float)ownMysteryStoneNum / theRebornConfig.needRebornStoneNum;

        rebornTimesLabel.text = GameData.Instance.playerInfo.rebornTimes.ToString();

        bossChallengeTimesSlider.value = ((float)GameData.Instance.playerInfo.Stamina) / 200;
        bossChallengeTimesLabel.text = GameData.Instance.playerInfo.Stamina.ToString() + " / 200";

    }

    /// <summary>
    /// Consumes GameData.Instance.gameNotice. A non-empty notice is always cleared, but
    /// theNoticePanel shows it only the first time, guarded by NoticeEverShowed. A second notice
    /// after that is cleared without being displayed. An empty or null notice changes nothing.
    /// </summary>
    public void SetNoticeInfo()
    {

        string theNoticeInfo = GameData.Instance.gameNotice;

        if (!string.IsNullOrEmpty(theNoticeInfo))
        {
            GameData.Instance.gameNotice = string.Empty;

            if (GameData.Instance.NoticeEverShowed == false)
            {
                GameData.Instance.NoticeEverShowed = true;
                theNoticePanel.EnterPanel(theNoticeInfo);
            }
        }
    }

    /// <summary>
    /// Recomputes each alert mark on the main screen from GameData, then refreshes the function
    /// unlock button managers. Count marks use Show(n) or Hide, and bool marks use ApplyInfo.
    /// Several alerts are also gated on a function ID being unlocked, so a locked feature does not
    /// show those marks. EnterUIState(MainState) and many Handle_ methods call this after data
    /// changes.
    /// </summary>
    public void UpdateAlerts()
    {
        ApplyUnreadMailNum();
        ApplyAvailableAchievementNum();
        ApplyAvailableDailyTaskNum();
        ApplyAvailableSevenDayNum();
        ApplyFriendApplyNum();
        ApplyChatNnReadContentNum();

        int theShownNum = 0;
        // The assignment inside the condition stores the count and tests it at once, so Show
        // receives the same value that passed the check. A count of zero or less hides the mark.
        if ((theShownNum = GameData.Instance.theSasayakiSystem.PackageShowAlert()) > 0)
        {
            singleAlertMark_Package.Show(theShownNum);
        }
        else
        {
            singleAlertMark_Package.Hide();
        }

        // The leading mark lights when any of the seven theSasayakiSystem checks is true. The ||
        // operator stops at the first true result, so the remaining checks are skipped in that
        // case.
        leadingPanelSingleAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.HaveEquipmentShowWarning()
            || GameData.Instance.theSasayakiSystem.HaveEquipmentToCompose()
            || GameData.Instance.theSasayakiSystem.HaveEquipmentToEquip()
            || GameData.Instance.theSasayakiSystem.CanFixSoul()
            || GameData.Instance.theSasayakiSystem.CanGenerateNewTalent()
            || GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade()
            || GameData.Instance.theSasayakiSystem.HaveRuleCanUpgrade());

        retinueDetailSingleAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.HaveRetinueShowWarning() || GameData.Instance.theSasayakiSystem.HaveRetinueToEquip());

        // The store mark lights whenever the player holds any of item 50005.
        singleAlertMark_Store.ApplyInfo(GameData.Instance.playerInfo.GetItemNum(50005) > 0);

        bool alertChallengeArena = false;
        bool alertChallengeRetinue = false;
        bool alertChallengeLadder = false;
        bool alertChallengeSecretPlace = false;
        bool alertChallengeGrandSecret = false;

        bool alertWanted = false;

        // Each challenge flag means attempts remain, that is, battleTimes is below totalTimes. For
        // example, 3 used of 5 gives true. A null info object leaves its flag false.
        if (GameData.Instance.playerInfo.arenaChallengeInfo != null)
        {
            alertChallengeArena = GameData.Instance.playerInfo.arenaChallengeInfo.battleTimes < GameData.Instance.playerInfo.arenaChallengeInfo.totalTimes;
        }

        if (GameData.Instance.playerInfo.goblinChallengeInfo != null)
        {
            alertChallengeRetinue = GameData.Instance.playerInfo.goblinChallengeInfo.battleTimes < GameData.Instance.playerInfo.goblinChallengeInfo.totalTimes;
        }

        if (GameData.Instance.playerInfo.ladderChallengeInfo != null)
        {
            alertChallengeLadder = GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes < GameData.Instance.playerInfo.ladderChallengeInfo.totalTimes;
        }

        if (GameData.Instance.playerInfo.secretPlaceChallengeInfo != null)
        {
            alertChallengeSecretPlace = GameData.Instance.playerInfo.secretPlaceChallengeInfo.battleTimes < GameData.Instance.playerInfo.secretPlaceChallengeInfo.totalTimes;
        }

        if (GameData.Instance.playerInfo.grandSecretChallengeInfo != null)
        {
            alertChallengeGrandSecret = GameData.Instance.playerInfo.grandSecretChallengeInfo.battleTimes < GameData.Instance.playerInfo.grandSecretChallengeInfo.totalTimes;
        }

        if (GameData.Instance.playerInfo.wantedInfo != null)
        {
            alertWanted = GameData.Instance.playerInfo.wantedInfo.AlertNumOnReward() > 0 || GameData.Instance.playerInfo.wantedInfo.AlertNumOnBossList() > 0;
        }

        // Each flag is then masked by an unlock check: arena by function 6, alertChallengeRetinue
        // (from goblinChallengeInfo) by 9, ladder by 8, secret place by 7, grand secret by 40, and
        // wanted by 42. challengeSingleAlertMark lights if any flag survives.
        alertChallengeArena = alertChallengeArena && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(6);
        alertChallengeRetinue = alertChallengeRetinue && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(9);
        alertChallengeLadder = alertChallengeLadder && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(8);
        alertChallengeSecretPlace = alertChallengeSecretPlace && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(7);
        alertChallengeGrandSecret = alertChallengeGrandSecret && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(40);

        alertWanted = alertWanted && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(42);


        challengeSingleAlertMark.ApplyInfo(alertChallengeArena || alertChallengeRetinue || alertChallengeLadder || alertChallengeSecretPlace || alertChallengeGrandSecret || alertWanted);

        equipmentSingleAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.HaveEquipmentToCompose());
        retinueSingleAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.HaveRetinueToCompose());
        miningSingleAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.MineShowAlert());
        caveExplorationAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.CaveExploreShowAlert());
        blackMarketAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.BlackMarketShowAlert());

        // The activity alert sums each entry of timeLimitActivityStatus.alertNumList, so [0, 2, 1]
        // gives 3. The mark also lights when a sign-in reward can be claimed, even if the sum is
        // 0.
        int theActivityAlertNum = 0;

        for (int i = 0; i < GameData.Instance.timeLimitActivityStatus.alertNumList.Count; i++)
        {
            theActivityAlertNum += GameData.Instance.timeLimitActivityStatus.alertNumList[i];
        }

        activityAlertMark.ApplyInfo(theActivityAlertNum > 0 || GameData.Instance.theSasayakiSystem.CanClaimSignInReward());

        // The wish mark lights only while buyWishTimes is exactly 0 and function 43 is unlocked.
        wishAlertMark.ApplyInfo(GameData.Instance.playerInfo.buyWishTimes == 0 && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(43));

        // The secret shop mark lights if any of the arena, secret or damage refresh flags is set
        // and function 21 is unlocked.
        secretShopAlertMark.ApplyInfo((GameData.Instance.refreshArenaAlert || GameData.Instance.refreshSecretAlert || GameData.Instance.refreshDamageAlert) && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(21));
        // The more button and the friend button both reflect the number of pending friend
        // requests.
        moreBtnAlertMark.ApplyInfo(GameData.Instance.Relation.beFriendRequests.players.Count > 0);
        friendBtnAlertMark.ApplyInfo(GameData.Instance.Relation.beFriendRequests.players.Count > 0);

        // The times button shows the sum of the peak, personal and server age alerts, so 1 + 0 + 2
        // shows 3. Show recomputes the same sum instead of reusing totalTimesLimitNum, with an
        // identical result.
        int totalTimesLimitNum = GameData.Instance.agePeakAlert + GameData.Instance.agePersonalAlert + GameData.Instance.ageServerAlert;
        if (totalTimesLimitNum > 0)
        {
            timesBtnAlertMark.Show(GameData.Instance.agePeakAlert + GameData.Instance.agePersonalAlert + GameData.Instance.ageServerAlert);
        }
        else
        {
            timesBtnAlertMark.Hide();
        }

        // The guild mark sums the affair, altar, boss and shop alerts. It shows that total only
        // while function 47 is unlocked, and hides otherwise.
        int guildAlert = GameData.Instance.guildAffairAlert + GameData.Instance.guildAltarAlert + GameData.Instance.guildBossAlert + GameData.Instance.guildShopAlert;
        if (guildAlert > 0 && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(47))
        {
            guildAlertMark.Show(GameData.Instance.guildAffairAlert + GameData.Instance.guildAltarAlert + GameData.Instance.guildBossAlert + GameData.Instance.guildShopAlert);
        }
        else
        {
            guildAlertMark.Hide();
        }

        // The main manager is refreshed unconditionally. The second one exists only after the
        // over-server panel has been entered.
        theFunctionUnlockBtnControllerManager.Refresh();

        if (theFunctionUnlockBtnControllerManager2 != null)
        {
            theFunctionUnlockBtnControllerManager2.Refresh();
        }

    }

    /// <summary>
    /// The chat mark shows the total unread chat count from GameData. A count of zero or less hides
    /// it.
    /// </summary>
    private void ApplyChatNnReadContentNum()
    {
        int theShownNum = 0;
        if ((theShownNum = GameData.Instance.GetAllUnReadChatNum()) > 0)
        {
            chatAlertMark.Show(theShownNum);
        }
        else
        {
            chatAlertMark.Hide();
        }
    }

    /// <summary>
    /// Shows unreadMailNum when positive and hides the mark otherwise. Being public, it can run on
    /// its own without a full UpdateAlerts.
    /// </summary>
    public void ApplyUnreadMailNum()
    {
        if (GameData.Instance.unreadMailNum > 0)
        {
            singleAlertMark_Mail.Show(GameData.Instance.unreadMailNum);
        }
        else
        {
            singleAlertMark_Mail.Hide();
        }
    }

    /// <summary>
    /// The friend mark shows the number of pending friend requests. Zero requests hides it.
    /// </summary>
    public void ApplyFriendApplyNum()
    {
        int theShownNum = 0;
        if ((theShownNum = GameData.Instance.Relation.beFriendRequests.players.Count) > 0)
        {
            singleAlertMark_Friend.Show(theShownNum);
        }
        else
        {
            singleAlertMark_Friend.Hide();
        }
    }

    public void ApplyAvailableAchievementNum()
    {
        int theShownNum = 0;
        if ((theShownNum = GameData.Instance.availableAchievement) > 0)
        {
            singleAlertMark_Achievement.Show(theShownNum);
        }
        else
        {
            singleAlertMark_Achievement.Hide();
        }
    }

    /// <summary>
    /// The daily task count is shown only while function 37 is unlocked. With it locked, the mark
    /// hides even when tasks are available.
    /// </summary>
    public void ApplyAvailableDailyTaskNum()
    {
        int theShownNum = 0;
        if ((theShownNum = GameData.Instance.availableDailyTaskNum) > 0 && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(37))
        {
            singleAlertMark_DailyTask.Show(theShownNum);
        }
        else
        {
            singleAlertMark_DailyTask.Hide();
        }
    }

    /// <summary>
    /// The seven-day mark shows the number of available seven-day targets, with no unlock gate.
    /// </summary>
    public void ApplyAvailableSevenDayNum()
    {
        int theShownNum = 0;
        if ((theShownNum = GameData.Instance.availbleSevenDayTargetNum) > 0)
        {
            singleAlertMark_SevenDays.Show(theShownNum);
        }
        else
        {
            singleAlertMark_SevenDays.Hide();
        }
    }

    private void MI_SetPlayerIcon(bool isMale)
    {

    }

    public void FadeToLevelSelectState()
    {

        // The state is entered before Init so the level select panel is loaded first. Init then
        // receives the player's normal stage info.
        FadeToUIState(UIState.LevelSelectState);

        theLevelSelectPanel.Init(GameData.Instance.playerInfo.normalStageInfo);

    }

    public void FadeToSmallLevelSelectState(int difficultyID, int bigStageID)
    {
        // Pushes the current state and loads theSmallLevelSelectPanel, then fills it for the given
        // difficulty and big stage.
        FadeToUIState(UIState.SmallStageLevelSelectState);
        theSmallLevelSelectPanel.ApplyInfoForSmallStageSelecting(difficultyID, bigStageID);
    }

    public void FadeToEquipmentListChangeEquipmentPanel(int itemType, EquipmentHUD.EquipmentSetType equipmentSetType)
    {
        // The change-equipment list is a scene panel that EnterUIState only activates. ApplyInfo
        // receives the item type and the equipment set being changed.
        FadeToUIState(UIState.EquipmentListChangeEquipmentState);
        theEquipmentListPanelForChangingEquipment.ApplyInfo(GameData.Instance.playerInfo, itemType, equipmentSetType);
    }

    public void FadeToRebornPanel()
    {
        // The state is entered before ApplyInfo so GetHelp has loaded theRebornPanel when the
        // player info is applied.
        FadeToUIState(UIState.RebornState);
        theRebornPanel.ApplyInfo(GameData.Instance.playerInfo);
    }



    /// <summary>
    /// For the Top variant, EnterUIState calls ApplyLastEnterType(true) first, and ApplyInfoWithTop
    /// then fills the panel.
    /// </summary>
    public void FadeToRetinueDetailPanelWithTop()
    {
        FadeToUIState(UIState.RetinueDetailStateTop);
        theRetinueDetailPanel.ApplyInfoWithTop();
    }

    public void FadeToRetinueDetailPanelNoTop(C_Retinue targetRetinue)
    {
        // The panel is loaded up front so OperatingRetinueCache can be set before the state is
        // entered. Entering NotTop then calls ApplyLastEnterType(false) on that same panel. The
        // lookup uses the RetinueDetailStateTop entry, which points at the same prefab as NotTop.
        theRetinueDetailPanel = GetHelp(UIState.RetinueDetailStateTop, theRetinueDetailPanel).GetComponent<EntourageDetailPanel>();

        theRetinueDetailPanel.OperatingRetinueCache = targetRetinue;

        FadeToUIState(UIState.RetinueDetailStateNotTop);
    }

    public void FadeToRetinueStrengthenPanel(C_Retinue targetRetinue)
    {
        // As with the other FadeTo methods, the fade comes first because EnterUIState loads
        // theRetinueStrengthenPanel. ApplyInfo on the field before that could reach a panel that
        // is not loaded yet.
        FadeToUIState(UIState.RetinueStrengthenState);
        theRetinueStrengthenPanel.ApplyInfo(targetRetinue);
    }

    public void FadeToRetinueRaisePanel(C_Retinue targetRetinue)
    {
        // Entering RetinueRaiseState loads theRetinueRaisePanel through GetHelp, after which the
        // chosen retinue is applied to it.
        FadeToUIState(UIState.RetinueRaiseState);
        theRetinueRaisePanel.ApplyInfo(targetRetinue);
    }

    public void FadeToRetinueListPanelForChangingRetinue(int targetRetinueSlot)
    {
        // The scene retinue list panel is filled with the player's retinues and the slot being
        // replaced.
        FadeToUIState(UIState.RetinueListStateForChangingRetinue);
        theRetinueListPanel.ApplyInfo(GameData.Instance.playerInfo.retinueList, targetRetinueSlot);
    }

    public void FadeToRetinueListPanelForChangingArenaFormation(int targetArenaFormationSlot)
    {
        // Arena and PVP formation changes share RetinueListStateForChangingArenaFormation. Only
        // the last ApplyInfoForChangingFormation argument differs: false here and true in the PVP
        // method. Leaving that state also re-shows theAccountPanel.
        FadeToUIState(UIState.RetinueListStateForChangingArenaFormation);
        theRetinueListPanel.ApplyInfoForChangingFormation(GameData.Instance.playerInfo.retinueList, targetArenaFormationSlot,false);
    }

    public void FadeToRetinueListPanelForChangingPVPFormation(int targetArenaFormationSlot)
    {
        FadeToUIState(UIState.RetinueListStateForChangingArenaFormation);
        theRetinueListPanel.ApplyInfoForChangingFormation(GameData.Instance.playerInfo.retinueList, targetArenaFormationSlot,true);
    }

    public void FadeToEquipmentDetailPanel(C_Weapon targetWeapon, bool fromEquipmentList)
    {
        FadeToUIState(UIState.EquipmentDetailState);
        // fromEquipmentList is passed inverted as the second ApplyInfo argument.
        theEquipmentDetailPanel.ApplyInfo(targetWeapon, !fromEquipmentList);
    }

    public void FadeToEquipmentStrengthenPanel(C_Weapon targetWeapon)
    {
        FadeToUIState(UIState.EquipmentListStrengethenEquipmentState);
        theEquipmentStrengthenPanel.ApplyInfo(targetWeapon);
    }

    public void FadeToEquipmentRaiseUpPanel(C_Weapon targetWeapon)
    {
        FadeToUIState(UIState.EquipmentListRaiseEquipmentState);
        theEquipmentRaisePanel.ApplyInfo(targetWeapon);
    }

    /// <summary>
    /// Reopens the detail panel with the weapon the panel already holds, through
    /// ApplyInfoUsingCache, rather than a new argument.
    /// </summary>
    public void FadeToEquipmentDetailPanel()
    {
        FadeToUIState(UIState.EquipmentDetailState);
        theEquipmentDetailPanel.ApplyInfoUsingCache();
    }

    public void Handle_SHOP_ENTER(C_EnterStoreResponse result)
    {
        // Enters ShopState, which loads the shop panel, then fills it with the store response
        // passed in. FadeToShopPanel only sends SendEnterStore(1) behind the wait panel.
        UIMain.Instance.FadeToUIState(UIState.ShopState);
        theShopPanel.ApplyInfo(result);
    }

    public void FadeToShopPanel()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEnterStore(1);
    }

    public void FadeToArenaPanel()
    {
        // Gated on function ID 6. While that function is locked, this call does nothing.
        if(HelperTools.CheckFunctionUnlocked( 6))
        {
            UIMain.Instance.FadeToUIState(UIState.ArenaState);
            theArenaPanel.ApplyInfo( GameData.Instance.playerInfo);
        }
    }

    public void FadeToPeakArenaPanel(C_PeakArenaInfoResponse response)
    {
        // PeakArenaState is entered only if it is not already current. A repeated response then
        // refreshes the panel without a leave and enter cycle.
        if (RecentUISTate != UIState.PeakArenaState)
        {
            FadeToUIState(UIState.PeakArenaState);
        }
        thePeakArenaPanel.ApplyInfo(response);
    }

    public void FadeToTalentPanel()   { UIMain.Instance.FadeToUIState(UIState.TalentState); }

    public void FadeToSecretStorePanel(C_SecretStoreRefreshResponse inputResponse)
    {
        // Same guard as the peak arena method: an already-open secret shop only gets the new
        // response applied.
        if (RecentUISTate != UIState.SecretShopState)
        {
            FadeToUIState(UIState.SecretShopState);
        }
        theSecretShopPanel.ApplyInfo(inputResponse);
    }

    public void FadeToNoticePanel()
    {
        // This only requests the notice behind the wait panel; nothing is shown by this method.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_GET_NOTICE();
    }

    public void FadeToRelicPackagePanel(int slotID)
    {
        // The state is entered before ApplyInfo so the relic package panel is loaded when slotID
        // is applied.
        Instance.FadeToUIState(UIState.RelicPackageState);
        theRelicPackagePanel.ApplyInfo(slotID);
    }

    public void ClearUIStateStack()
    {
        // Drops all back history, so the next ReturnToLastUIState goes straight to MainState.
        uiStateStack.Clear();
    }

    public void RegisterTipsHowToGetInTheStateStack()
    {
        // A placeholder push records that a popup was open over the current state. When
        // ReturnToLastUIState restores a state and finds the placeholder right beneath it, it
        // reopens the matching popup and pops the placeholder.
        uiStateStack.Push(UIState.TipsHowToGetItPlaceHolder);
    }

    public void RegisterTipsDetailInTheStateStack()
    {
        uiStateStack.Push(UIState.TipsDetailPlaceHolder);
    }

    public void DeRegisterTipsHowToGetInTheStateStack()
    {
        // Pops only when the top entry is the how-to-get placeholder, leaving any other entry in
        // place. Stack<T>.Peek throws on an empty stack, so this needs at least one entry.
        if (uiStateStack.Peek() == UIState.TipsHowToGetItPlaceHolder)
        {
            uiStateStack.Pop();
        }
    }

    public void RegisterMysteryInfoInTheStateStack()
    {
        // This is the mystery info variant of the placeholder push. ReturnToLastUIState reopens
        // theMysteryInfoPopUp for it.
        uiStateStack.Push(UIState.MysteryInfoPopUpPlaceHolder);
    }

    public void FadeToUIState(UIState targetState)
    {
        {
            // MainState clears the stack, so going back from the main screen leads nowhere. Any
            // other target pushes the current state, unless the target is the current state.
            // Example: Main to Leading pushes Main, and Leading to EquipmentList pushes Leading,
            // giving [Main, Leading]; going back then returns to Leading.
            if (targetState == UIState.MainState)
            {
                uiStateStack.Clear();
            }
            else if (targetState != recentUIState)
            {
                uiStateStack.Push(recentUIState);
            }
        }

        {
            // Re-fading to the current state pushes nothing, but it still leaves and re-enters
            // that state.
            FadeToUIStateWithOutPushToUIStateStack(targetState);
        }
    }

    public void FadeToUIStateWithOutPushToUIStateStack(UIState targetState)
    {
        // The old state is left before recentUIState changes, because LeaveUIState needs the old
        // value to pick which panel to hide. The title comes from GetUIStateName before the new
        // state is entered.
        LeaveUIState(recentUIState);
        recentUIState = targetState;
        uiStateNameLabel.text = GetUIStateName(recentUIState);
        EnterUIState(targetState);
    }

    /// <summary>
    /// Goes back one step. Leaves the current state and pops the previous one, reopening a popup
    /// whose placeholder lies just beneath it. DailyTaskListState is not re-entered directly; a
    /// vitality info request is sent instead. Other states are re-entered with their title, and
    /// some panels are redrawn. An empty stack falls back to MainState.
    /// </summary>
    public void ReturnToLastUIState()
    {
        LeaveUIState(recentUIState);

        if (uiStateStack.Count > 0)
        {
            recentUIState = uiStateStack.Pop();

            // A placeholder is not expected as the popped state. If one arrives, an error is
            // logged and the method calls itself to pop one more entry.
            if (recentUIState == UIState.TipsHowToGetItPlaceHolder
                || recentUIState == UIState.TipsDetailPlaceHolder
                || recentUIState == UIState.MysteryInfoPopUpPlaceHolder
                )
            {
                Debug.LogError("placeHolder is not expected to be at top of the UIstack, try another ReturnToLastUIState");
                ReturnToLastUIState();
            }

            // Example: in EquipmentDetailState the how-to-get tips open and push their
            // placeholder, then a fade to some state X pushes EquipmentDetailState. Going back
            // from X pops EquipmentDetailState, sees the placeholder on top, reshows the
            // how-to-get panel and pops the placeholder.
            if (uiStateStack.Count > 0)
            {
                if (uiStateStack.Peek() == UIState.TipsHowToGetItPlaceHolder)
                {
                    theTipsPanel.gameObject.SetActive(true);
                    theTipsPanel.theHowToGetItPanel.Show();
                    theTipsPanel.theHowToGetItPanel.Refresh();
                    uiStateStack.Pop();
                }
                else if (uiStateStack.Peek() == UIState.TipsDetailPlaceHolder)
                {
                    theTipsPanel.gameObject.SetActive(true);
                    theTipsPanel.theDetailInfoPanel.Show();
                    theTipsPanel.theDetailInfoPanel.Refresh();
                    uiStateStack.Pop();
                }
                else if (uiStateStack.Peek() == UIState.MysteryInfoPopUpPlaceHolder)
                {
                    theMysteryInfoPopUp.gameObject.SetActive(true);
                    theMysteryInfoPopUp.PopUp();
                    theMysteryInfoPopUp.Refresh();
                    uiStateStack.Pop();
                }
            }

            // For the daily task list, only the wait panel and the request happen here.
            // recentUIState is already DailyTaskListState, but this method neither enters the
            // panel nor updates the title.
            if (recentUIState == UIState.DailyTaskListState)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_VITALITY_GET_INFO();
            }
            else
            {

                // Unlike the forward path, the title is set after EnterUIState runs.
                EnterUIState(recentUIState);
                uiStateNameLabel.text = GetUIStateName(recentUIState);

                // These states get an explicit redraw after re-entry, unlike the others. The
                // activity panel refreshes only its wheel of fortune view, and only when that is
                // the current activity type.
                if (recentUIState == UIState.EquipmentListRaiseEquipmentState)
                {
                    UIMain.Instance.theEquipmentRaisePanel.Refresh();
                }
                else if (recentUIState == UIState.RetinueRaiseState)
                {
                    UIMain.Instance.theRetinueRaisePanel.RefreshScreen();
                }
                else if (recentUIState == UIState.EquipmentDetailState)
                {
                    UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
                }
                else if (recentUIState == UIState.EquipmentListStrengethenEquipmentState)
                {
                    UIMain.Instance.theEquipmentStrengthenPanel.RefreshScreen();
                }
                else if (recentUIState == UIState.RetinueDetailStateTop || recentUIState == UIState.RetinueDetailStateNotTop)
                {
                    UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
                }
                else if (recentUIState == UIState.RetinueStrengthenState)
                {
                    UIMain.Instance.theRetinueStrengthenPanel.RefreshScreen();
                }
                else if (recentUIState == UIState.AcvitiyState)
                {
                    if (theActivityPanel.RecentActivityType == ActivityPanel.ActivityType.WheelOfFortune)
                    {
                        theActivityPanel.theWheelOfFortuneActivity.Refresh();
                    }
                }
            }
        }
        else
        {
            // With an empty stack, the method falls back to MainState. EnterUIState then shows the
            // hook time label, the misc info panel and fresh alerts.
            recentUIState = UIState.MainState;
            uiStateNameLabel.text = GetUIStateName(recentUIState);
            EnterUIState(UIState.MainState);
        }

    }

    public void FadeToGuildPanel()
    {
        // Without a guild (unionID 0 or below) this requests the guild list; otherwise it requests
        // the player's guild detail. Both go through the wait panel, and no state changes here.
        if (GameData.Instance.playerInfo.unionInfo.unionID <= 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_UNION_LIST();
        }
        else
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_UNION_DETAIL();
        }
    }

    public void FadeToGuildPanelServerConfirmed()
    {
        // Enters GuildState, which loads the guild panel and runs its ApplyInfo in EnterUIState.
        UIMain.Instance.FadeToUIState(UIState.GuildState);
    }

    /// <summary>
    /// Shows the package panel with a filtered item list. PackageState is entered only when not
    /// already current, which avoids a second push. With isSmelt, only items of types 1 to 4 are
    /// kept: from items typed 1, 5 and 6, only the type 1 item passes. Without isSmelt, each item
    /// is passed.
    /// </summary>
    public void FadeToSmeltPanel(bool isSmelt)
    {
        if (RecentUISTate != UIState.PackageState)
        {
            UIMain.Instance.FadeToUIState(UIState.PackageState);
        }

        List<C_Item> tempItemList = new List<C_Item>();

        for (int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++)
        {
            if (isSmelt)
            {
                if (GameData.Instance.playerInfo.Items.Items[i].type == 1
                    || GameData.Instance.playerInfo.Items.Items[i].type == 2
                    || GameData.Instance.playerInfo.Items.Items[i].type == 3
                    || GameData.Instance.playerInfo.Items.Items[i].type == 4)
                {
                    tempItemList.Add(GameData.Instance.playerInfo.Items.Items[i]);
                }
            }
            else
            {
                tempItemList.Add(GameData.Instance.playerInfo.Items.Items[i]);
            }
        }

        thePackagePanel.ApplyInfo(tempItemList, isSmelt);
    }
    public void FadeToAwakeDetailPanel(C_Retinue RetinueCache)
    {
        // The retinue overload enters AwakeDetailState, and the weapon overload enters
        // EquipmentAwakeDetailState. Both load their panel before ApplyInfo.
        UIMain.Instance.FadeToUIState(UIState.AwakeDetailState);
        theAwakeDetailPanel.ApplyInfo(RetinueCache);
    }

    public void FadeToAwakeDetailPanel(C_Weapon equipmentCache)
    {
        UIMain.Instance.FadeToUIState(UIState.EquipmentAwakeDetailState);
        theEquipmentAwakeDetailPanel.ApplyInfo(equipmentCache);
    }

    /// <summary>
    /// The player info panel is a popup rather than a state. It is activated and registered with
    /// thePopUpManager, and effect flag 512 is hidden. The animation then plays and the data fills.
    /// No UIState is pushed.
    /// </summary>
    public void OnPlayerInfoClicked()
    {
        thePlayerInfoPopUp.gameObject.SetActive(true);
        thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.PlayerInfoPopUp);
        UIMain.Instance.theFxHideFlagManager.Hide(512);
        thePlayerInfoPopUp.PlayPopUpAnimation();
        thePlayerInfoPopUp.ApplyInfo();
    }

    public void OnBuyStaminaBtnClicked()
    {
        // SetAccountInfo is registered as the buy-times callback so the header redraws when
        // Handle_BuyTimes runs. The quick-buy popup then opens without a success action of its
        // own.
        UIMain.Instance.RegisterBuyTimesServerResponse(SetAccountInfo);
        theQuickBuyStaminaPopUpPanel.PopUp(null);
    }

    /// <summary>
    /// The consume config is looked up for buyTimes + 1, the price of the next purchase. Example:
    /// VIP allows 3 and 1 is done, so the box shows the second purchase's cost, 1 bought and 2
    /// remaining. With none left, a higher VIP level that allows more opens the VIP prompt; if none
    /// exists, a single-button box reports the limit.
    /// </summary>
    public void OnBuyRebornStoneBtnClicked()
    {
        RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        RechargeConfigManager.ConsumeConfig currentConsumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes + 1);

        if (vipConfig.buyRebornStoneTimes > GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes)
        {
            string content = string.Format(LSCManager.GetLS(LSInfo.您确定要花费钻石购买50个转生石吗_今日已购买转生石_次_当前VIP等级剩余购买次数_次),
                    currentConsumeConfig.buyRebornStoneConsume, GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes, vipConfig.buyRebornStoneTimes - GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes);
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.购买转生石), content, BuyRebornStoneBtnImpl, null);
        }
        else
        {
            int nextVIPLevelToUse = RechargeConfigManager.GetHigherBuyRebornStoneVIPConfigLevel(vipConfig.buyRebornStoneTimes);
            if (nextVIPLevelToUse > 0)
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(nextVIPLevelToUse);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.每日购买转生石次数已用尽));
            }
        }
    }

    private void BuyRebornStoneBtnImpl()
    {
        // Confirm handler for the purchase box: the wait panel is shown and SendBuyTimes(10) is
        // sent.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuyTimes(10);
    }

    public void PopUpBuyExpBook()
    {
        // Builds a temporary item (ID 50004, type 5, quantity 100) and opens the buy popup for it.
        C_Item tempItem = new C_Item();
        tempItem.ItemID = 50004;
        tempItem.type = 5;
        tempItem.Num = 100;
        theBuyCommodityPopUp.PopUp(tempItem);
    }

    public void BuyCommodity(int itemID, int quantity)
    {
        // Sends a diamond purchase request behind the wait panel. This method does not handle the
        // result.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.DiamondBuyCommodity(itemID, quantity);
    }

    /// <summary>
    /// Shows the panel for a state. Panels loaded on demand come through GetHelp and are stored
    /// back into their field before being activated, so callers must fade first and fill the panel
    /// afterwards. Scene panels are just activated. A state with no branch activates nothing. Three
    /// independent checks then set the account head, the frame size and effect flag 1.
    /// </summary>
    private void EnterUIState(UIState targetState)
    {
        // The main screen shows the accumulated hook time only with function ID 1 unlocked. It
        // also reactivates the misc info panel, recomputes all alerts and runs the reborn tutorial
        // check.
        if (targetState == UIState.MainState)
        {
            if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(1))
            {
                accumulatedHookTimeLabel.gameObject.SetActive(true);
                accumulatedHookTimeLabelBack.SetActive(true);
                accumulatedHookTimeLabel.Init(GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion);
            }
            else
            {
                accumulatedHookTimeLabel.gameObject.SetActive(false);
                accumulatedHookTimeLabelBack.SetActive(false);
            }


            theMiscInfoPanel.SetActive(true);

            UpdateAlerts();

            CheckRebornTriggeredTutorial();
        }
        else if (targetState == UIState.LeadingState)
        {
            theLeadingPanel = GetHelp(UIState.LeadingState, theLeadingPanel).GetComponent<EquipmentHUD>();
            theLeadingPanel.gameObject.SetActive(true);
            theLeadingPanel.ApplyPlayerInfo(GameData.Instance.playerInfo);
        }
        else if (targetState == UIState.EquipmentListState)
        {
            // Three equipment list states share one panel. The two cache flags tell it whether it
            // was opened for enchanting, for alchemy or for neither. They are set before ApplyInfo
            // reads the player data.
            theEquipmentListPanel = GetHelp(UIState.EquipmentListState, theEquipmentListPanel).GetComponent<EquipmentListPanel>();
            theEquipmentListPanel.gameObject.SetActive(true);
            theEquipmentListPanel.forEnchantPanelCache = false;
            theEquipmentListPanel.forAlchemyPanelCache = false;
            theEquipmentListPanel.ApplyInfo(GameData.Instance.playerInfo);
        }
        else if (targetState == UIState.EquipmentListStateForEnchantPanel)
        {
            // The enchant and alchemy variants have no helper entry of their own, so they load
            // through the EquipmentListState entry.
            theEquipmentListPanel = GetHelp(UIState.EquipmentListState, theEquipmentListPanel).GetComponent<EquipmentListPanel>();
            theEquipmentListPanel.gameObject.SetActive(true);
            theEquipmentListPanel.forEnchantPanelCache = true;
            theEquipmentListPanel.forAlchemyPanelCache = false;
            theEquipmentListPanel.ApplyInfo(GameData.Instance.playerInfo);
        }
        else if (targetState == UIState.EquipmentListStateForAlchemyPanel)
        {
            theEquipmentListPanel = GetHelp(UIState.EquipmentListState, theEquipmentListPanel).GetComponent<EquipmentListPanel>();
            theEquipmentListPanel.gameObject.SetActive(true);
            theEquipmentListPanel.forEnchantPanelCache = false;
            theEquipmentListPanel.forAlchemyPanelCache = true;
            theEquipmentListPanel.ApplyInfo(GameData.Instance.playerInfo);
        }
        else if (targetState == UIState.LevelSelectState)
        {
            theLevelSelectPanel = GetHelp(UIState.LevelSelectState, theLevelSelectPanel).GetComponent<LevelSelectPanel>();
            theLevelSelectPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.SmallStageLevelSelectState)
        {
            theSmallLevelSelectPanel = GetHelp(UIState.SmallStageLevelSelectState, theSmallLevelSelectPanel).GetComponent<LevelSelectPanel>();
            theSmallLevelSelectPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.EquipmentDetailState)
        {
            theEquipmentDetailPanel = GetHelp(UIState.EquipmentDetailState, theEquipmentDetailPanel).GetComponent<EquipmentDetailPanel>();
            theEquipmentDetailPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.EquipmentListChangeEquipmentState)
        {
            theEquipmentListPanelForChangingEquipment.gameObject.SetActive(true);
        }
        else if (targetState == UIState.EquipmentListStrengethenEquipmentState)
        {
            theEquipmentStrengthenPanel = GetHelp(UIState.EquipmentListStrengethenEquipmentState, theEquipmentStrengthenPanel).GetComponent<EquipmentStrengthen>();
            theEquipmentStrengthenPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.EquipmentListRaiseEquipmentState)
        {
            theEquipmentRaisePanel = GetHelp(UIState.EquipmentListRaiseEquipmentState, theEquipmentRaisePanel).GetComponent<EquipmentRaisePanel>();
            theEquipmentRaisePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RetinueDetailStateTop)
        {
            theRetinueDetailPanel = GetHelp(UIState.RetinueDetailStateTop, theRetinueDetailPanel).GetComponent<EntourageDetailPanel>();
            theRetinueDetailPanel.gameObject.SetActive(true);
            // ApplyLastEnterType receives true for the Top state and false for NotTop. Both states
            // use the same panel field.
            theRetinueDetailPanel.ApplyLastEnterType(true);
        }
        else if (targetState == UIState.RetinueDetailStateNotTop)
        {
            theRetinueDetailPanel = GetHelp(UIState.RetinueDetailStateNotTop,theRetinueDetailPanel).GetComponent<EntourageDetailPanel>();
            theRetinueDetailPanel.gameObject.SetActive(true);
            theRetinueDetailPanel.ApplyLastEnterType(false);
        }
        else if (targetState == UIState.PackageState)
        {
            thePackagePanel = GetHelp(UIState.PackageState, thePackagePanel).GetComponent<PackagePanel>();
            thePackagePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.ShopState)
        {
            theShopPanel = GetHelp(UIState.ShopState, theShopPanel).GetComponent<ShopPanel>();
            theShopPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RetinueListState)
        {
            // The plain retinue list fills itself from the player's retinues. The two changing
            // variants are only activated, because their FadeTo methods fill them.
            theRetinueListPanel.gameObject.SetActive(true);
            theRetinueListPanel.ApplyInfo(GameData.Instance.playerInfo.retinueList);
        }
        else if (targetState == UIState.RetinueListStateForChangingRetinue)
        {
            theRetinueListPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RetinueListStateForChangingArenaFormation)
        {
            theRetinueListPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RetinueStrengthenState)
        {
            theRetinueStrengthenPanel = GetHelp(UIState.RetinueStrengthenState, theRetinueStrengthenPanel).GetComponent<RetinueStrengthenPanel>();
            theRetinueStrengthenPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RetinueRaiseState)
        {
            theRetinueRaisePanel = GetHelp(UIState.RetinueRaiseState, theRetinueRaisePanel).GetComponent<RetinueRaisePanel>();
            theRetinueRaisePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.TalentState)
        {
            theTalentPanel = GetHelp(UIState.TalentState, theTalentPanel).GetComponent<TalentPanel>();
            theTalentPanel.gameObject.SetActive(true);
            theTalentPanel.ApplyInfo(GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false), true);
        }
        else if (targetState == UIState.RebornState)
        {
            theRebornPanel = GetHelp(UIState.RebornState, theRebornPanel).GetComponent<RebornPanel>();
            theRebornPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.ChallengeState)
        {
            theChallengePanel.gameObject.SetActive(true);
            theChallengePanel.ApplyInfo(GameData.Instance.playerInfo);
        }
        else if (targetState == UIState.ArenaState)
        {
            theArenaPanel = GetHelp(UIState.ArenaState, theArenaPanel).GetComponent<ArenaPanel>();
            theArenaPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.MailBoxState)
        {
            theMailBoxPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.MailDetailState)
        {
            theMailDetailPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.DamageLadderState)
        {
            theDamageLadderPanel = GetHelp(UIState.DamageLadderState, theDamageLadderPanel).GetComponent<DamageLadderPanel>();
            theDamageLadderPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.SurvivorTrial)
        {
            theSurvivorTrialPanel = GetHelp(UIState.SurvivorTrial, theSurvivorTrialPanel).GetComponent<SurvivorTrialPanel>();
            theSurvivorTrialPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.SkillBattleState)
        {
            theSkillBattlePanel = GetHelp(UIState.SkillBattleState, theSkillBattlePanel).GetComponent<SkillBattlePanel>();
            theSkillBattlePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.GoblinsTreasuresState)
        {
            theGoblinsTreasuresPanel = GetHelp(UIState.GoblinsTreasuresState, theGoblinsTreasuresPanel).GetComponent<GoblinsTreasuresPanel>();
            theGoblinsTreasuresPanel.gameObject.SetActive(true);
            theGoblinsTreasuresPanel.ApplyInfo();
        }
        else if (targetState == UIState.SecretPlaceState)
        {
            theSecretPlacePanel = GetHelp(UIState.SecretPlaceState, theSecretPlacePanel).GetComponent<SecretPlacePanel>();
            theSecretPlacePanel.gameObject.SetActive(true);
            theSecretPlacePanel.ApplyInfo();
        }
        else if (targetState == UIState.GrandSecret)
        {
            theGrandSecretPanel = GetHelp(UIState.GrandSecret, theGrandSecretPanel).GetComponent<GrandSecretPanel>();
            theGrandSecretPanel.gameObject.SetActive(true);
            theGrandSecretPanel.ApplyInfo();
        }
        else if (targetState == UIState.SmeltState)
        {
            theSmeltPanel = GetHelp(UIState.SmeltState, theSmeltPanel).GetComponent<SmeltPanel>();
            theSmeltPanel.gameObject.SetActive(true);
            theSmeltPanel.ApplyInfo();
        }
        else if (targetState == UIState.MineState)
        {
            theMiningPanel = GetHelp(UIState.MineState, theMiningPanel).GetComponent<MiningPanel>();
            theMiningPanel.gameObject.SetActive(true);
            theMiningPanel.ApplyInfo();
        }
        else if (targetState == UIState.SecretShopState)
        {
            theSecretShopPanel = GetHelp(UIState.SecretShopState, theSecretShopPanel).GetComponent<SecretShopPanel>();
            theSecretShopPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.AchievementState)
        {
            theAchievementPanel = GetHelp(UIState.AchievementState, theAchievementPanel).GetComponent<AchievementPanel>();
            theAchievementPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.DailyTaskListState)
        {
            theDailyTaskListPanel = GetHelp(UIState.DailyTaskListState, theDailyTaskListPanel).GetComponent<DailyTaskListPanel>();
            theDailyTaskListPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.OnHookState)
        {
            // The on-hook panel is a scene object, and its pop-up animation runs on each entry.
            theOnHookPanel.gameObject.SetActive(true);
            theOnHookPanel.PlayPopUpAnimation();
            theOnHookPanel.ApplyInfo();
        }
        else if (targetState == UIState.AcvitiyState)
        {
            theActivityPanel = GetHelp(UIState.AcvitiyState, theActivityPanel).GetComponent<ActivityPanel>();
            theActivityPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RankRaiseState)
        {
            theRankRaisePanel = GetHelp(UIState.RankRaiseState, theRankRaisePanel).GetComponent<RankRaisePanel>();
            theRankRaisePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RebornResultState)
        {
            theRebornResultPanel = GetHelp(UIState.RebornResultState, theRebornResultPanel).GetComponent<RebornResultPanel>();
            theRebornResultPanel.gameObject.SetActive(true);
            // This reads displayInfo from theRebornPanel, so that panel must already be loaded and
            // still alive.
            theRebornResultPanel.ApplyInfo(theRebornPanel.displayInfo);
        }
        else if (targetState == UIState.BlackMarketeerState)
        {
            theBlackMarketeerPanel = GetHelp(UIState.BlackMarketeerState, theBlackMarketeerPanel).GetComponent<BlackMarketeerPanel>();
            theBlackMarketeerPanel.gameObject.SetActive(true);
            theBlackMarketeerPanel.ApplyInfo();
        }
        else if (targetState == UIState.EnchantingRockCaveExplorationState)
        {
            theEnchantingRockCaveExplorationPanel = GetHelp(UIState.EnchantingRockCaveExplorationState, theEnchantingRockCaveExplorationPanel).GetComponent<EnchantingRockCaveExplorationPanel>();
            theEnchantingRockCaveExplorationPanel.gameObject.SetActive(true);
            theEnchantingRockCaveExplorationPanel.ApplyInfo(true);
        }
        else if (targetState == UIState.FixSoulState)
        {
            theFixSoulPanel = GetHelp(UIState.FixSoulState, theFixSoulPanel).GetComponent<FixSoulPanel>();
            theFixSoulPanel.gameObject.SetActive(true);
            theFixSoulPanel.ApplyInfo(true);
        }
        else if (targetState == UIState.RechargeState)
        {
            theRechargePanel.gameObject.SetActive(true);
            theRechargePanel.ApplyInfo();
        }
        else if (targetState == UIState.SevenDayTargetState)
        {
            theSevenDayTargetPanel = GetHelp(UIState.SevenDayTargetState, theSevenDayTargetPanel).GetComponent<SevenDayTargetPanel>();
            theSevenDayTargetPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.GambleStoneState)
        {
            theGambleStonePanel = GetHelp(UIState.GambleStoneState, theGambleStonePanel).GetComponent<GambleStonePanel>();
            theGambleStonePanel.gameObject.SetActive(true);
            theGambleStonePanel.ApplyInfo(false);
        }
        else if (targetState == UIState.MysteryStoneBagState)
        {
            theMysteryStoneBagPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.FirstChargeRewardState)
        {
            theFirstChargeRewardPanel.gameObject.SetActive(true);
            theFirstChargeRewardPanel.ApplyInfo();
        }
		else if(targetState == UIState.FriendState)
        {
			theFriendPanel = GetHelp(UIState.FriendState, theFriendPanel).GetComponent<FriendPanel>();
			theFriendPanel.gameObject.SetActive(true);
            theFriendPanel.Init();
		}
        else if (targetState == UIState.WantedBossState)
        {
            theWantedBossPanel.gameObject.SetActive(true);
            theWantedBossPanel.Init();
        }
        else if (targetState == UIState.WishState)
        {
            theWishPanel = GetHelp(UIState.WishState, theWishPanel).GetComponent<WishPanel>();
            theWishPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.CouponState)
        {
            theCouponPanel = GetHelp(UIState.CouponState, theCouponPanel).GetComponent<CouponPanel>();
            theCouponPanel.gameObject.SetActive(true);
            theCouponPanel.ApplyInfo();
        }
        else if (targetState == UIState.GuildState)
        {
            theGuildPanel = GetHelp(UIState.GuildState, theGuildPanel).GetComponent<GuildPanel>();
            theGuildPanel.gameObject.SetActive(true);
            theGuildPanel.ApplyInfo();
        }
        else if (targetState == UIState.OptionState)
        {
            theOptionPanel = GetHelp(UIState.OptionState, theOptionPanel).GetComponent<OptionPanel>();
            theOptionPanel.gameObject.SetActive(true);
            theOptionPanel.ApplyInfo();
        }
        else if (targetState == UIState.EnchantState)
        {
            theEnchantPanel = GetHelp(UIState.EnchantState, theEnchantPanel).GetComponent<EnchantPanel>();
            theEnchantPanel.gameObject.SetActive(true);
            theEnchantPanel.ApplyInfo();
        }
        else if (targetState == UIState.ChatState)
        {
            theChatPanel = GetHelp(UIState.ChatState, theChatPanel).GetComponent<ChatPanel>();
            theChatPanel.gameObject.SetActive(true);
            theChatPanel.ApplyInfo();
        }
        else if (targetState == UIState.AgeState)
        {
            theAgePanel = GetHelp(UIState.AgeState, theAgePanel).GetComponent<AgePanel>();
            theAgePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RuleState)
        {
            theRulePanel = GetHelp(UIState.RuleState, theRulePanel).GetComponent<RulePanel>();
            theRulePanel.gameObject.SetActive(true);
            theRulePanel.ApplyInfo();
        }
        else if (targetState == UIState.GambleStoneRefineState)
        {
            theGambleStoneRefinePanel = GetHelp(UIState.GambleStoneRefineState, theGambleStoneRefinePanel).GetComponent<GambleStoneRefinePanel>();
            theGambleStoneRefinePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.AlchemyState)
        {
            theAlchemyPanel = GetHelp(UIState.AlchemyState, theAlchemyPanel).GetComponent<AlchemyPanel>();
            theAlchemyPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.PreachingState)
        {
            thePreachingPanel = GetHelp(UIState.PreachingState, thePreachingPanel).GetComponent<PreachingPanel>();
            thePreachingPanel.gameObject.SetActive(true);
            thePreachingPanel.ApplyInfo();
        }
        else if(targetState == UIState.PVPFormationState)
        {
            pvpFormationPanel = GetHelp(UIState.PVPFormationState,pvpFormationPanel).GetComponent<PVPFormationPanel>();
            pvpFormationPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.PeakArenaState)
        {
            thePeakArenaPanel = GetHelp(UIState.PeakArenaState, thePeakArenaPanel).GetComponent<PeakArenaPanel>();
            thePeakArenaPanel.gameObject.SetActive(true);
        }
		else if (targetState == UIState.OverServerState)
		{
			theOverServerPanel = GetHelp(UIState.OverServerState, theOverServerPanel).GetComponent<OverServerPanel>();
            // The FunctionUnlockBtnControllerManager on the loaded panel becomes the second
            // manager. It is refreshed before the panel is activated, and UpdateAlerts refreshes
            // it from then on.
            theFunctionUnlockBtnControllerManager2 = theOverServerPanel.GetComponent<FunctionUnlockBtnControllerManager>();
            theFunctionUnlockBtnControllerManager2.Refresh();
			theOverServerPanel.gameObject.SetActive(true);
		}
        else if (targetState == UIState.PlaneBattleState)
        {
            thePlaneBattlePanel = GetHelp(UIState.PlaneBattleState, thePlaneBattlePanel).GetComponent<PlaneBattlePanel>();
            thePlaneBattlePanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.AwakeDetailState)
        {
            theAwakeDetailPanel = GetHelp(UIState.AwakeDetailState, theAwakeDetailPanel).GetComponent<AwakeDetailPanel>();
            theAwakeDetailPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.EquipmentAwakeDetailState)
        {
            theEquipmentAwakeDetailPanel = GetHelp(UIState.EquipmentAwakeDetailState, theEquipmentAwakeDetailPanel).GetComponent<EquipmentAwakeDetailPanel>();
            theEquipmentAwakeDetailPanel.gameObject.SetActive(true);
        }
        else if (targetState == UIState.RelicPalaceState)
        {
            theRelicPalacePanel = GetHelp(UIState.RelicPalaceState, theRelicPalacePanel).GetComponent<RelicPalacePanel>();
            theRelicPalacePanel.gameObject.SetActive(true);
            theRelicPalacePanel.ApplyInfo();
        }
        else if (targetState == UIState.RelicPackageState)
        {
            theRelicPackagePanel = GetHelp(UIState.RelicPackageState, theRelicPackagePanel).GetComponent<RelicPackagePanel>();
            theRelicPackagePanel.gameObject.SetActive(true);
        }
        

        // Header visibility is recomputed on each entry. A state missing from these lists gets the
        // defaults: account head shown, big frame, effect flag 1 shown.
        if (targetState == UIState.OnHookState 
            || targetState == UIState.SevenDayTargetState
            || targetState == UIState.AcvitiyState
            || targetState == UIState.BlackMarketeerState
            || targetState == UIState.EnchantingRockCaveExplorationState
            || targetState == UIState.AgeState
            || targetState == UIState.PreachingState
            || targetState == UIState.PVPFormationState)
        {
            topAccountHeadGO.SetActive(false);
        }
        else
        {
            topAccountHeadGO.SetActive(true);
        }

        if (targetState == UIState.SecretShopState
            || targetState == UIState.SmallStageLevelSelectState
            || targetState == UIState.RuleState
            || targetState == UIState.MineState
            || targetState == UIState.RelicPalaceState
            || targetState == UIState.RelicPackageState
            )
        {
            accountBack_Big.SetActive(false);
            accountBack_Small.SetActive(true);
        }
        else
        {
            accountBack_Big.SetActive(true);
            accountBack_Small.SetActive(false);
        }


        // Effect flag 1 is hidden for the on-hook, reborn result, rank raise and guild states, and
        // shown for any other state.
        if (targetState == UIState.OnHookState
            || targetState == UIState.RebornResultState
            || targetState == UIState.RankRaiseState
            || targetState == UIState.GuildState
            )
        {
            theFxHideFlagManager.Hide(1);
        }
        else
        {
            theFxHideFlagManager.Show(1);
        }
    }

    /// <summary>
    /// A coroutine for StartCoroutine. It waits delayedTime seconds of scaled game time, as
    /// WaitForSeconds measures it, then invokes the action.
    /// </summary>
    IEnumerator DelayedInvokeFunction(System.Action theFunction, float delayedTime)
    {
        yield return new WaitForSeconds(delayedTime);
        theFunction.Invoke();
    }

    /// <summary>
    /// Hides the panel of the state being left. The retinue detail states and the arena formation
    /// retinue list also re-show theAccountPanel. The friend, wanted boss and wish panels get Close
    /// after being hidden. The skill battle branch skips a missing panel.
    /// </summary>
    private void LeaveUIState(UIState targetState)
    {
        if (targetState == UIState.MainState)
        {
            theMiscInfoPanel.SetActive(false);
        }
        else if (targetState == UIState.LeadingState)
        {
            theLeadingPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListState)
        {
            theEquipmentListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListStateForEnchantPanel)
        {
            theEquipmentListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListStateForAlchemyPanel)
        {
            theEquipmentListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.LevelSelectState)
        {
            theLevelSelectPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SmallStageLevelSelectState)
        {
            theSmallLevelSelectPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentDetailState)
        {
            theEquipmentDetailPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListChangeEquipmentState)
        {
            theEquipmentListPanelForChangingEquipment.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListStrengethenEquipmentState)
        {
            theEquipmentStrengthenPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentListRaiseEquipmentState)
        {
            theEquipmentRaisePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RetinueDetailStateTop || targetState == UIState.RetinueDetailStateNotTop)
        {
            theAccountPanel.SetActive(true);
            theRetinueDetailPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.PackageState)
        {
            thePackagePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.ShopState)
        {
            theShopPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RetinueListState)
        {
            theRetinueListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RetinueListStateForChangingRetinue)
        {
            theRetinueListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RetinueListStateForChangingArenaFormation)
        {
            theRetinueListPanel.gameObject.SetActive(false);
            theAccountPanel.SetActive(true);
        }
        else if (targetState == UIState.RetinueStrengthenState)
        {
            theRetinueStrengthenPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RetinueRaiseState)
        {
            theRetinueRaisePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.TalentState)
        {
            theTalentPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RebornState)
        {
            theRebornPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.ChallengeState)
        {
            theChallengePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.ArenaState)
        {
            // The arena branch goes through GetHelp, so leaving ArenaState loads the arena panel
            // if it has been released, and then deactivates it.
            theArenaPanel = GetHelp(UIState.ArenaState, theArenaPanel).GetComponent<ArenaPanel>();
            theArenaPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.MailBoxState)
        {
            theMailBoxPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.MailDetailState)
        {
            theMailDetailPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.DamageLadderState)
        {
            theDamageLadderPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SurvivorTrial)
        {
            theSurvivorTrialPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SkillBattleState)
        {
            if (theSkillBattlePanel != null)
            { theSkillBattlePanel.gameObject.SetActive(false); }
        }
        else if (targetState == UIState.GoblinsTreasuresState)
        {
            theGoblinsTreasuresPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SecretPlaceState)
        {
            theSecretPlacePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.GrandSecret)
        {
            theGrandSecretPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SmeltState)
        {
            theSmeltPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.MineState)
        {
            theMiningPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SecretShopState)
        {
            theSecretShopPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.AchievementState)
        {
            theAchievementPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.DailyTaskListState)
        {
            theDailyTaskListPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.OnHookState)
        {
            theOnHookPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.AcvitiyState)
        {
            theActivityPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RankRaiseState)
        {
            theRankRaisePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RebornResultState)
        {
            theRebornResultPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.BlackMarketeerState)
        {
            theBlackMarketeerPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EnchantingRockCaveExplorationState)
        {
            theEnchantingRockCaveExplorationPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.FixSoulState)
        {
            theFixSoulPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RechargeState)
        {
            theRechargePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.SevenDayTargetState)
        {
            theSevenDayTargetPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.GambleStoneState)
        {
            theGambleStonePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.MysteryStoneBagState)
        {
            theMysteryStoneBagPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.FirstChargeRewardState)
        {
            theFirstChargeRewardPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.FriendState)
        {
            theFriendPanel.gameObject.SetActive(false);
            theFriendPanel.Close();
        }
        else if (targetState == UIState.WantedBossState)
        {
            theWantedBossPanel.gameObject.SetActive(false);
            theWantedBossPanel.Close();

        }
        else if (targetState == UIState.WishState)
        {
            theWishPanel.gameObject.SetActive(false);
            theWishPanel.Close();
        }
        else if (targetState == UIState.CouponState)
        {
            theCouponPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.GuildState)
        {
            theGuildPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.OptionState)
        {
            theOptionPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EnchantState)
        {
            theEnchantPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.ChatState)
        {
            theChatPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.AgeState)
        {
            theAgePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RuleState)
        {
            theRulePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.GambleStoneRefineState)
        {
            theGambleStoneRefinePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.AlchemyState)
        {
            theAlchemyPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.PreachingState)
        {
            thePreachingPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.PVPFormationState)
        {
            pvpFormationPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.PlaneBattleState)
        {
            thePlaneBattlePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.PeakArenaState)
        {
            thePeakArenaPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.AwakeDetailState)
        {
            theAwakeDetailPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.EquipmentAwakeDetailState)
        {
            theEquipmentAwakeDetailPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.OverServerState)
        {
            theOverServerPanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RelicPalaceState)
        {
            theRelicPalacePanel.gameObject.SetActive(false);
        }
        else if (targetState == UIState.RelicPackageState)
        {
            theRelicPackagePanel.gameObject.SetActive(false);
        }
    }

    public void PopUpSingelBtnMessageBox(string inputTitle, string inputContent, System.Action inputOnConfirm)
    {
        // The confirm action is registered before the single-button box opens. The two-argument
        // overload opens the box without registering any action.
        thePopUpPanel.RegisterClickEvent(inputOnConfirm);
        thePopUpPanel.PopUpSingleBtnMessageBox(inputTitle, inputContent);
    }

    public void PopUpSingelBtnMessageBox(string inputTitle, string inputContent)
    {
        thePopUpPanel.PopUpSingleBtnMessageBox(inputTitle, inputContent);
    }

    public void PopUpMessageBox(string inputTitle, string inputContent, System.Action inputOnConfirm, System.Action inputOnCancel = null)
    {
        // Uses the localized confirm and cancel captions. The cancel action is optional and
        // defaults to null.
        PopUpMessageBox(inputTitle, inputContent, LSCManager.GetLS(LSInfo.确定), LSCManager.GetLS(LSInfo.取消), inputOnConfirm, inputOnCancel);
    }

    public void PopUpMessageBox(string inputTitle, string inputContent, string confirmInfo, string cancelInfo, System.Action inputOnConfirm, System.Action inputOnCancel)
    {
        thePopUpPanel.RegisterClickEvent(inputOnConfirm, inputOnCancel);
        thePopUpPanel.PopUpTwoBtnMessageBox(inputTitle, inputContent, confirmInfo, cancelInfo);
    }

    public void PopUpgetEntireCardBoxForPreview(C_Item result)
    {
        // The preview and normal card box variants share one panel. Each hides effect flag 4 while
        // the panel is open.
        theGetEntireEquipOrRetinuePanel.gameObject.SetActive(true);

        theGetEntireEquipOrRetinuePanel.ApplyInfoForPreview(result);

        theFxHideFlagManager.Hide(4);
    }

    public void PopUpGetEntireCardBox(C_Item result)
    {

        theGetEntireEquipOrRetinuePanel.gameObject.SetActive(true);
        theGetEntireEquipOrRetinuePanel.ApplyInfo(result);

        theFxHideFlagManager.Hide(4);
    }

    public void PopUpGetEntireCardBox(C_Item result, bool isFragMent)
    {

        theGetEntireEquipOrRetinuePanel.gameObject.SetActive(true);
        // The fragment overload passes isFragMent to ApplyInfo and otherwise matches the plain
        // version.
        theGetEntireEquipOrRetinuePanel.ApplyInfo(result,isFragMent);

        theFxHideFlagManager.Hide(4);
    }

    /// <summary>
    /// Only the reward's Items list is shown, through the self-disappearing item popup. A reward
    /// with no items only logs an error.
    /// </summary>
    public void PopUpGetItemPanel(C_Reward reward)
    {
        if (reward.Items.Count >= 1)
        {
            PopUpSelfDisappearPopUpPanel(reward.Items);
        }
        else
        {
            Debug.LogError("PopUpGetItemPanel called but reward do not contain any Item");
        }
    }

    public void PopUpGetItemPanel(C_Item getItem)
    {
        // The single-item and item-list versions each use their own panel. Both register the
        // GetItemPanel popup type with thePopUpManager.
        theGetItemPanelSingleVersion.PopUp(getItem);
        thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.GetItemPanel);
    }

    public void PopUpGetItemPanel(List<C_Item> getItemList)
    {
        theGetItemPanelItemListVersion.PopUp(getItemList);
        thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.GetItemPanel);
    }

    /// <summary>
    /// Plays levelUpClip at volume 0.1 and spawns the LevelUp_Big_Scale particle at levelUpParent's
    /// origin. The particle is destroyed after 1 second.
    /// </summary>
    public void PlayLevelUpEffect()
    {
        NGUITools.PlaySound(levelUpClip, 0.1f);
        GameObject levelUp = HelperTools.NewUIParticle("LevelUp_Big_Scale");
        levelUp.transform.parent = levelUpParent;
        levelUp.transform.localPosition = Vector3.zero;
        Destroy(levelUp, 1f);
    }


    public void PopUpSelfDisappearPopUpPanel(string inputContent)
    {
        // Text messages and item lists both go through AttributeChangeManager's static popup
        // calls.
        AttributeChangeManager.PopUpStringLabel(inputContent);
    }

    public void PopUpSelfDisappearPopUpPanel(List<C_Item> inputItemList)
    {
        AttributeChangeManager.PopUpItems(inputItemList);
    }

    /// <summary>
    /// Converts each reward item through GetCItemVersion so it can go through the same PopUpItems
    /// path as plain items.
    /// </summary>
    public void PopUpSelfDisappearPopUpPanel(List<C_RewardItem> inputRewardItemList)
    {
        List<C_Item> thePopUpList = new List<C_Item>();
        for (int i = 0; i < inputRewardItemList.Count; i++)
        {
            thePopUpList.Add(inputRewardItemList[i].GetCItemVersion());
        }
        AttributeChangeManager.PopUpItems(thePopUpList);
    }

    /// Handle Packages
    public void Handle_WEAPON_EQUIP(int weaponID)
    {
        // After an equip, alerts are recomputed and the view goes to LeadingState, pushing the
        // current state.
        UIMain.Instance.UpdateAlerts();
        UIMain.Instance.FadeToUIState(UIState.LeadingState);
    }

    /// <summary>
    /// An unequip returns to LeadingState only from the change-equipment list. Anywhere else, only
    /// the alerts refresh.
    /// </summary>
    public void Handle_WEAPON_UNEQUIP(int weaponID)
    {
        UIMain.Instance.UpdateAlerts();
        if (UIMain.Instance.RecentUISTate == UIState.EquipmentListChangeEquipmentState)
        {
            UIMain.Instance.FadeToUIState(UIState.LeadingState);
        }
    }

    public void Handle_WEAPON_STRENGTHEN(C_WeaponChange result)
    {
        // The strengthen result refreshes alerts, then lets the strengthen panel handle its
        // response. The state does not change.
        UIMain.Instance.UpdateAlerts();
        theEquipmentStrengthenPanel.OnStrengthenBtnNetResponse();
    }

    /// <summary>
    /// Rank, raise and awake results share one pattern: refresh alerts and the source panel, enter
    /// RankRaiseState, then fill it with the change and a mode value. The mode is 2 for rank-up, 1
    /// for raise and 3 for awake. The raise handlers also advance the tutorial step.
    /// </summary>
    public void Handle_WEAPON_RANKUP(C_WeaponChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theEquipmentDetailPanel.RefreshScreen();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 2);
    }

    public void Handle_WEAPON_RAISEUP(C_WeaponChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theEquipmentRaisePanel.OnRaiseBtnNetResponse();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 1);
        TutorialManager.Instance.OnTutorialStep();
    }

    public void Handle_Weapon_Awake(C_WeaponChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theEquipmentAwakeDetailPanel.RefreshScreen();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 3);
    }

    public void Handle_RETINUE_RANKUP(C_RetinueChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theRetinueDetailPanel.RefreshScreen();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 2);
    }

    public void Handle_RETINUE_RAISEUP(C_RetinueChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theRetinueRaisePanel.RefreshScreen();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 1);
        TutorialManager.Instance.OnTutorialStep();
    }

    public void Handle_RETINUE_AWAKECHANGE(C_RetinueChange result)
    {
        UIMain.Instance.UpdateAlerts();
        theAwakeDetailPanel.RefreshScreen();
        UIMain.Instance.FadeToUIState(UIState.RankRaiseState);
        theRankRaisePanel.ApplyInfo(result, 3);
    }

    public void Handle_WEAPON_INLAY_CHANGE(C_WeaponInlayChange result)
    {
        theEquipmentDetailPanel.RefreshScreen();
    }

    //装备宝石
    public void Handle_Diamond_Compose(C_DiamondComposeResult result) { theEquipmentDetailPanel.OnGemComposeResult(result); }

    //兵团水晶
    public void Handle_Rune_Compose(C_RuneComposeResult result) { theRetinueDetailPanel.OnRuneComposeResult(result); }

    /// <summary>
    /// The header is redrawn first. RebornResultState is then entered, and its entry reads
    /// theRebornPanel.displayInfo. Only afterwards does theRebornPanel receive the new player info
    /// and the alerts get recomputed.
    /// </summary>
    public void Handle_HUMAN_REBORN()
    {
        SetAccountInfo();
        UIMain.Instance.FadeToUIState(UIState.RebornResultState);
        UIMain.Instance.theRebornPanel.ApplyInfo(GameData.Instance.playerInfo);
        UIMain.Instance.UpdateAlerts();
    }

    public void Handle_SHOP_DRAWCARD(C_DrawCardResponse result)
    {
        // Logs the recruit fields, then redraws the shop and hands it the reward.
        Debug.Log("result.freeRecruitTimes: " + result.freeRecruitTimes + "  result.lastRecruitTime:" + result.lastRecruitTime + "  result.sureTimes: " + result.sureTimes);
        theShopPanel.RefreshScreen(result);
        theShopPanel.ReceiverReward(result);
    }

    public void RegisterBuyTimesServerResponse(System.Action inputAction)
    {
        OnBuyTimesServerResponseAction = inputAction;
    }

    /// <summary>
    /// Runs the registered action at most once and clears it afterwards. A later call with no new
    /// registration does nothing.
    /// </summary>
    public void Handle_BuyTimes()
    {
        if (OnBuyTimesServerResponseAction != null)
        {
            OnBuyTimesServerResponseAction.Invoke();
            OnBuyTimesServerResponseAction = null;
        }
    }

    public void RegisterGeneralActionForServerConfirm(System.Action inputAction)
    {
        ActionForServerConfirmToTrigger = inputAction;
    }

    /// <summary>
    /// Same run-once pattern for the general confirm action: invoke it if set, then clear it.
    /// </summary>
    public void TriggerActionWaitingForServerConfirm()
    {
        if (ActionForServerConfirmToTrigger != null)
        {
            ActionForServerConfirmToTrigger.Invoke();
            ActionForServerConfirmToTrigger = null;
        }
    }

    /// <summary>
    /// Picks the popup by item type. Type 6 shows the owned weapon, or a new C_Weapon built from
    /// the ID when GetWeapon returns ItemID -1. Type 7 opens the card box preview. In
    /// SecretShopState, types 1 and 2 are mapped through their config for crack: type 1 to an
    /// equipment popup, type 2 to a type 7 preview item. Other items go to theTipsPanel.
    /// </summary>
    public void ShowTips(C_Item targetItem, TipsFromScreenType inputTipsFromScreenType)
    {
        if (targetItem.type == 6)
        {
            C_Weapon targetWeapon = GameData.Instance.playerInfo.GetWeapon(targetItem.ItemID);
            if (targetWeapon.ItemID == -1)
            {
                targetWeapon = new C_Weapon(targetItem.ItemID);
            }
            theEquipmentInfoPopUp.ApplyInfo(targetWeapon);
        }
        else if (targetItem.type == 7)
        {

            UIMain.Instance.PopUpgetEntireCardBoxForPreview(targetItem);
        }
        else if (targetItem.type == 1 && UIMain.Instance.RecentUISTate == UIState.SecretShopState)
        {
            EquipmentConfigManger.EquipmentConfig theTargetConfigForCrack = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(targetItem.ItemID);
            C_Weapon TargetEquipmentInfo = new C_Weapon(theTargetConfigForCrack.ID);
            theEquipmentInfoPopUp.ApplyInfo(TargetEquipmentInfo);
        }
        else if (targetItem.type == 2 && UIMain.Instance.RecentUISTate == UIState.SecretShopState)
        {
            RetinueConfigManger.RetinueConfig theTargetConfigForCrack = RetinueConfigManger.GetRetinueConfigForTargetCrack(targetItem.ItemID);
            C_Item tempItem = new C_Item();
            tempItem.ItemID = theTargetConfigForCrack.ID;
            tempItem.type = 7;
            tempItem.Num = 1;
            UIMain.Instance.PopUpgetEntireCardBoxForPreview(tempItem);
        }
        else
        {
            theTipsPanel.ShowTips(targetItem, inputTipsFromScreenType);
        }

    }

    /// <summary>
    /// Only the two mystery stone source types are handled. Any other inputType shows nothing.
    /// </summary>
    public void ShowTipsForMysteryStone(C_MysteryStoneInfo targetMysteryStoneInfo,C_Weapon targetWeapon,int targetMysteryStoneSlotID, TipsFromScreenType inputType)
    {
        if (inputType == TipsFromScreenType.MysteryStoneFromEquipmentDetail)
        {
            theMysteryInfoPopUp.ApplyInfoFromEquipmentDetail(targetMysteryStoneInfo, targetWeapon,targetMysteryStoneSlotID);
        }
        else if (inputType == TipsFromScreenType.MysteryStoneFromMysteryBag)
        {
            theMysteryInfoPopUp.ApplyInfoFromMysteryBag(targetMysteryStoneInfo, targetWeapon);
        } 
    }

    public void ShowHowToGetIt(C_Item inputItem)
    {
        theTipsPanel.ShowHowToGetIt(inputItem);
    }

    public void ShowHowToGetIt(int equipmentType)
    {
        theTipsPanel.ShowHowToGetIt(equipmentType);
    }

    public void PopUpSmallLevelDetailPanel(int inputDifficultyID, int inputSmallStageID)
    {
        // The small level detail opens as a registered popup. ApplyInfo receives the difficulty
        // and stage plus the fixed flags false and true.
        UIMain.Instance.theSmallLevelDetailPanel.gameObject.SetActive(true);
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.SmallLevelDetail);
        UIMain.Instance.theSmallLevelDetailPanel.ApplyInfo(inputDifficultyID, inputSmallStageID, false, true);
    }

    /// <summary>
    /// Unlike OnBuyStaminaBtnClicked, this passes the success action straight to the popup instead
    /// of registering a buy-times callback.
    /// </summary>
    public void PopUpQuickBuyStaminaPopUp(System.Action inputOnSuccessAction)
    {
        theQuickBuyStaminaPopUpPanel.PopUp(inputOnSuccessAction);
    }

    /// <summary>
    /// The placeholder state only selects the FriendInfoPanelForRetinue prefab in GetHelp; no
    /// UIState is entered. ApplyInfo runs before activation, with true here and false in the
    /// equipment version.
    /// </summary>
    public void PopUpFriendInfoForRetinue(C_PlayerDetail inputPlayerDetail)
    {
        theFriendInfoPanelForRetinue = GetHelp(UIState.FriendInfoForRetinueHelperPlaceHolder, theFriendInfoPanelForRetinue).GetComponent<FriendInfoPanel>();
        theFriendInfoPanelForRetinue.ApplyInfo(inputPlayerDetail, true);
        theFriendInfoPanelForRetinue.gameObject.SetActive(true);
    }

    public void PopUpFriendInfoForEquipment(C_PlayerDetail inputPlayerDetail)
    {
        theFriendInfoPanelForEquipment = GetHelp(UIState.FriendInfoForEquipmentHelperPlaceHolder, theFriendInfoPanelForEquipment).GetComponent<FriendInfoPanel>();
        theFriendInfoPanelForEquipment.ApplyInfo(inputPlayerDetail, false);
        theFriendInfoPanelForEquipment.gameObject.SetActive(true);
    }
    
    public void PopUpAwakePreView(C_Retinue targetRetinue)
    {
        theAwakeViewPopUp.ApplyInfo(targetRetinue);
    }

    public void PopUpAwakePreView(C_Weapon targetEquipment)
    {
        theAwakeViewPopUp.ApplyInfo(targetEquipment);
    }


    /// <summary>
    /// Falls back to GeneralEquipment while the leading panel is not loaded or has been destroyed.
    /// </summary>
    public EquipmentHUD.EquipmentSetType GetRecentOperatingEquipmentSetType()
    {
        if (theLeadingPanel != null)
        {
            return theLeadingPanel.recentSelectingType;
        }
        return EquipmentHUD.EquipmentSetType.GeneralEquipment;
    }

    /// <summary>
    /// Gives the header title for a state. States that need no title return an empty string, and
    /// PlaneBattleState returns the fixed text PLBT. Any state without a line here falls back to
    /// its enum member name from ToString, so a newly added UIState shows its raw identifier until
    /// a line is added.
    /// </summary>
    public string GetUIStateName(UIState inputUIState)
    {
        if (inputUIState == UIState.MainState) { return string.Empty; }
        if (inputUIState == UIState.LeadingState) { return LSCManager.GetLS(LSInfo.主角); }
        if (inputUIState == UIState.EquipmentListState) { return LSCManager.GetLS(LSInfo.装备列表); }
        if (inputUIState == UIState.EquipmentListStateForEnchantPanel) { return LSCManager.GetLS(LSInfo.选择附魔装备); }
        if (inputUIState == UIState.EquipmentListStateForAlchemyPanel) { return LSCManager.GetLS(LSInfo.选择炼金装备); }
        if (inputUIState == UIState.LevelSelectState) { return LSCManager.GetLS(LSInfo.选择难度); }
        if (inputUIState == UIState.SmallStageLevelSelectState) { return string.Empty ; }
        if (inputUIState == UIState.EquipmentDetailState) { return LSCManager.GetLS(LSInfo.装备详情); }
        if (inputUIState == UIState.EquipmentListChangeEquipmentState) { return LSCManager.GetLS(LSInfo.装备列表); }
        if (inputUIState == UIState.EquipmentListStrengethenEquipmentState) { return LSCManager.GetLS(LSInfo.装备列表); }
        if (inputUIState == UIState.EquipmentListRaiseEquipmentState) { return LSCManager.GetLS(LSInfo.装备升星); }
        if (inputUIState == UIState.RetinueDetailStateTop || inputUIState == UIState.RetinueDetailStateNotTop) { return LSCManager.GetLS(LSInfo.随从详情); }
        if (inputUIState == UIState.RetinueListState) { return LSCManager.GetLS(LSInfo.随从列表); }
        if (inputUIState == UIState.RetinueListStateForChangingRetinue) { return LSCManager.GetLS(LSInfo.随从列表); }
        if (inputUIState == UIState.RetinueListStateForChangingArenaFormation) { return LSCManager.GetLS(LSInfo.随从列表); }
        if (inputUIState == UIState.RetinueStrengthenState) { return LSCManager.GetLS(LSInfo.随从培养); }
        if (inputUIState == UIState.RetinueRaiseState) { return LSCManager.GetLS(LSInfo.随从升星); }
        if (inputUIState == UIState.PackageState) { return LSCManager.GetLS(LSInfo.背包); }
        if (inputUIState == UIState.ShopState) { return LSCManager.GetLS(LSInfo.商城); }

        if (inputUIState == UIState.TalentState) { return LSCManager.GetLS(LSInfo.天赋); }
        if (inputUIState == UIState.RebornState) { return LSCManager.GetLS(LSInfo.转生); }
        if (inputUIState == UIState.ChallengeState) { return LSCManager.GetLS(LSInfo.挑战); }
        if (inputUIState == UIState.ArenaState) { return LSCManager.GetLS(LSInfo.竞技场); }
        if (inputUIState == UIState.MailBoxState) { return LSCManager.GetLS(LSInfo.邮箱); }
        if (inputUIState == UIState.MailDetailState) { return LSCManager.GetLS(LSInfo.邮件详细); }
        if (inputUIState == UIState.DamageLadderState) { return LSCManager.GetLS(LSInfo.伤害天梯); }
        if (inputUIState == UIState.SkillBattleState) { return LSCManager.GetLS(LSInfo.技巧试炼); }
        if (inputUIState == UIState.GoblinsTreasuresState) { return LSCManager.GetLS(LSInfo.哥布林秘宝); }
        if (inputUIState == UIState.SecretPlaceState) { return LSCManager.GetLS(LSInfo.秘境); }
        if (inputUIState == UIState.GrandSecret) { return LSCManager.GetLS(LSInfo.宏伟秘境); }
        if (inputUIState == UIState.SmeltState) { return LSCManager.GetLS(LSInfo.熔炼); }
        if (inputUIState == UIState.MineState) { return string.Empty; }
        if (inputUIState == UIState.SecretShopState) { return string.Empty; }
        if (inputUIState == UIState.AchievementState) { return LSCManager.GetLS(LSInfo.成就); }
        if (inputUIState == UIState.DailyTaskListState) { return LSCManager.GetLS(LSInfo.日常任务); }
        if (inputUIState == UIState.OnHookState) { return LSCManager.GetLS(LSInfo.挂机); }
        if (inputUIState == UIState.AcvitiyState) { return LSCManager.GetLS(LSInfo.活动); }
        if (inputUIState == UIState.RankRaiseState) { return string.Empty; }
        if (inputUIState == UIState.RebornResultState) { return LSCManager.GetLS(LSInfo.转生成功); }
        if (inputUIState == UIState.BlackMarketeerState) { return LSCManager.GetLS(LSInfo.黑市商人); }
        if (inputUIState == UIState.EnchantingRockCaveExplorationState) { return LSCManager.GetLS(LSInfo.迷窟探险); }
        if (inputUIState == UIState.FixSoulState) { return LSCManager.GetLS(LSInfo.补魂); }
        if (inputUIState == UIState.RechargeState) { return LSCManager.GetLS(LSInfo.充值); }
        if (inputUIState == UIState.SevenDayTargetState) { return LSCManager.GetLS(LSInfo.七日目标); }
        if (inputUIState == UIState.GambleStoneState) { return LSCManager.GetLS(LSInfo.赌石); }
        if (inputUIState == UIState.MysteryStoneBagState) { return LSCManager.GetLS(LSInfo.秘石背包); }
		if (inputUIState == UIState.FriendState) { return LSCManager.GetLS(LSInfo.好友); }
        if (inputUIState == UIState.WantedBossState) { return LSCManager.GetLS(LSInfo.悬赏任务); }
        if (inputUIState == UIState.WishState) { return LSCManager.GetLS(LSInfo.许愿); }
        if (inputUIState == UIState.CouponState) { return LSCManager.GetLS(LSInfo.兑换码); }
        if (inputUIState == UIState.GuildState) { return LSCManager.GetLS(LSInfo.公会); }
        if (inputUIState == UIState.OptionState) { return LSCManager.GetLS(LSInfo.设置); }
        if (inputUIState == UIState.EnchantState) { return LSCManager.GetLS(LSInfo.附魔); }
        if (inputUIState == UIState.FirstChargeRewardState) { return string.Empty; }
        if (inputUIState == UIState.SurvivorTrial) { return LSCManager.GetLS(LSInfo.生存试炼); }
        if (inputUIState == UIState.ChatState) { return LSCManager.GetLS(LSInfo.聊天); }
        if (inputUIState == UIState.AgeState) { return LSCManager.GetLS(LSInfo.时代); }
        if (inputUIState == UIState.RuleState) { return string.Empty; }
        if (inputUIState == UIState.GambleStoneRefineState) { return LSCManager.GetLS(LSInfo.秘石精炼); }
        if (inputUIState == UIState.AlchemyState) { return LSCManager.GetLS(LSInfo.炼金); }
        if (inputUIState == UIState.PreachingState) { return LSCManager.GetLS(LSInfo.信仰); }
        if (inputUIState == UIState.PlaneBattleState) { return "PLBT"; }
        if (inputUIState == UIState.PeakArenaState) { return LSCManager.GetLS(LSInfo.巅峰竞技场); }
        if (inputUIState == UIState.AwakeDetailState) { return LSCManager.GetLS(LSInfo.随从觉醒); }
        if (inputUIState == UIState.EquipmentAwakeDetailState) { return LSCManager.GetLS(LSInfo.装备觉醒); }
		if (inputUIState == UIState.OverServerState) { return LSCManager.GetLS(LSInfo.跨服); }
        if (inputUIState == UIState.RelicPalaceState) { return string.Empty ; }
        if (inputUIState == UIState.RelicPackageState) { return string.Empty; }

        return inputUIState.ToString();
    }

    /// <summary>
    /// One row of uiMainPanelHelperList: the state that requests the panel, the prefab path passed
    /// to HelperTools.NewUI, and the panel's type name.
    /// </summary>
    public class UIMainPanelHelper
    {
        public UIState targetState;
        public string prefabPath;
        public string typeName;

        public UIMainPanelHelper(UIState inputTargetState, string inputPrefabPath, string inputTypeName)
        {
            targetState = inputTargetState;
            prefabPath = inputPrefabPath;
            typeName = inputTypeName;
        }
    }
}
