/*
 * Runs one battle in the scene as a singleton MonoBehaviour. After SetBattleStageType, an
 * InitSceneSetting method and InitBattleInfo, Update ticks damage both ways each frame, taps
 * become click damage, and enemy skills resolve as delayed hits, dodge phases or interruption
 * phases. A fight ends by spawning drops, reporting results to the server and moving on to the
 * next enemy or scene. The battle is held by one bitmask, pauseFlag, which callers set and clear
 * by reason, so popups, tutorials, death sequences and server waits do not release one another.
 * The cached stage type drives long if-chains for prefabs, stats, timers, damage bonuses and end
 * reports, so a new stage type must be added to each chain. Tap times, positions, damage and skill
 * casts are logged during the fight and packed into C_BattleDetailInfo for every end report.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class BattleManager : MonoBehaviour {

    /// <summary>
    /// Each pause reason is a distinct bit, so several can be held at once. Pausing for PopUpPause
    /// (8) and WaitForStageCompleteEffect (0x20) leaves pauseFlag at 0x28. Resuming PopUpPause
    /// alone leaves 0x20, so the battle stays paused until every reason is cleared. NoReasonPause
    /// is also the starting value of pauseFlag, which keeps Update idle until InitBattleInfo runs.
    /// </summary>
    public const int NoReasonPause = 1;
    public const int EnemyDeadPause = 2;
    public const int FightBossBtnClickedPause = 4;
    public const int PopUpPause = 8;
    /// <summary>
    /// The value 0x10, which is 16, is also used as a guide ID by the gem tutorial check in
    /// OnEnemyDeadImpl. Changing this bit therefore changes that guide ID as well.
    /// </summary>
    public const int Tutorial = 0x10;
    public const int WaitForStageCompleteEffect = 0x20;
    public const int WaitForLoadingScreenFadeOut = 0x40;
    public const int QuickBuyStaminaPopUpPause = 0x80;
    public const int WaitForSeedPause = 0x100;
    public const int BuyExpBook = 0x200;

    #region UnityObjectsReference
    public AudioClip levelUpClip;
    public AudioClip strengthenClip;
    /// <summary>
    /// Played at volume 0.3 through the static instance on every click that shows a damage popup.
    /// </summary>
    public AudioClip clickEffectClip;

    /// <summary>
    /// Empty anchors parented to the main camera. The InitSceneSetting methods create them only
    /// when missing, and Clear destroys them and nulls the fields so the next setup rebuilds them.
    /// The Mid anchor is where hit particles spawn when no enemy model exists.
    /// </summary>
    public GameObject mainCameraEffectTargetLow;
    public GameObject mainCameraEffectTargetMid;
    public GameObject mainCameraEffectTargetHigh;


    public AccountInfoHUD theAccountInfoHUD;

    public BossHUD theBossHUD;

    public GameObject goblinBattlePanelGO;
    /// <summary>
    /// Each timed stage type has its own stopwatch. InitBattleInfo starts only the one for the
    /// current stage, giving it a length and an end callback. The goblin, ladder and skill
    /// stopwatches also count clicks, and the goblin one counts criticals and chest drops, for the
    /// end report.
    /// </summary>
    public GoblinBattleStopWatch goblinBattleStopWatch;

    public GameObject ladderBattlePanelGO;
    public GoblinBattleStopWatch ladderBattleStopWatch;

    public GameObject survivorBattlePanelGO;
    public GoblinBattleStopWatch survivorBattleStopWatch;

    /// <summary>
    /// Owns the skill battle's tap targets. InitBattleInfo initialises it only for SkillBattle and
    /// shows its object only in that stage.
    /// </summary>
    public SkillBattleManager skillBattleManager;
    public GoblinBattleStopWatch skillBattleStopWatch;

    public GoblinBattleStopWatch wantedBattleStopWatch;
    public GoblinBattleStopWatch guildBossBattleStopWatch;
    public WantedBossBattlePanel theWantedBossBattlePanel;

    /// <summary>
    /// Holds the current enemy's animation controller and state. Its chestOrAltarNoneAnimationGO
    /// field holds any enemy object that was instantiated directly instead of drawn from the
    /// character pool: altars, chests and alternative-prefab monsters. Such objects must be
    /// destroyed rather than returned.
    /// </summary>
    public EnemyController theEnemyController;
    public BattleAreaManager theBattleAreaManager;

    public PlayerHUD thePlayerHUD;
    public FastImprovementHUD theFastImprovementHUD;
    /// <summary>
    /// Set by ShowFastImprovement and cleared by ShowPlayerHUD. InitBattleInfo reads it to reopen
    /// the same bottom panel, on the same tab, when the next battle starts.
    /// </summary>
    private bool shiftToFastImprovementAtNextInitBattleInfo;

    public ClickDamageEffectManager theClickDamageEffectManager;
    public CameraTrackRoute theCameraTrackRoute;
    public CharacterPrefabManager theCharacterPrefabManager;

    public TutorialManagerInSpecificScene theTutorialManager;

    /// <summary>
    /// Single fixed camera node used by stages set up with InitSceneSettingWithSingleCameraNode.
    /// Stages set up with a route use theCameraTrackRoute instead. Spawn and drop code chooses
    /// between the two by stage type, so whichever one is not in use may be null.
    /// </summary>
    public CameraTrackNode theCameraTrackNodeForBoss;
    public UILabel buffStateLabel;

    public GameObject waitingServerPanel;
    /// <summary>
    /// Measurement markers that CalculateOperatingAreaSize clones once at Start.
    /// </summary>
    public GameObject messurePtUP;
    public GameObject messurePtDown;
    public GameObject goldDestinationForGetItemEffect;
    public GameObject bagDestinationForGetItemEffect;
    public GameObject recentGotDestinationForGetItemEffect;

    public GameObject winEffectRoot;
    public GameOverPanel theGameOverPanel;

    public GeneralPopUpPanel thePopUpPanel;
    public QuickBuyStaminaPopUp theQuickBuyStaminaPopUpPanel;
    public GeneralGetItemPanel theGetItemPanelSingleVersion;
    public GeneralGetItemPanel theGetItemPanelItemListVersion;
    public TipsPanel theTipsPanel;
    public BattleResultPanel theBattleResultPanel;

    public SingleAlertMark equipmentAlertMark;
    public SingleAlertMark retinueAlertMark;
    public SingleAlertMark mainMenuSingleAlertMark;
    public SingleAlertMark mainMenuSingleAlertMark_Reward;
    public SingleAlertMark mainMenuSingleAlertMark_Strengthen;
    public SingleAlertMark mainMenuSingleAlertMark_Alert;
    public SingleAlertMark newlyGetItemAlertMark;

    public Animation bossAppearMarkAnimation;
    public Animation bossChargeSkillAnimation;
    public Animation bossWeakPointAnimation;
    public Animation specialEncounterMarkAnimation;
    public Animation avoidSuccessMarkAnimation;
    public Animation avoidFailedMarkAnimation;

    public AttributeChangeManager theAttributeChangeManager;

    public VIPHoneyTrapPanel theVIPHoneyTrapPanel;
    public RebornTimesIsNotEnoughPopUp theRebornTimesIsNotEnoughPopUp;
    public BuyCommodityPopUp theBuyCommodityPopUp;

    #endregion UnityObjectsReference


    /// <summary>
    /// Scales enemy skill damage by its rage multiplier. Update ticks it only in BossStage and
    /// DModeBossStage. It is re-initialised when a boss is prepared and when the player revives.
    /// </summary>
    private BattleManagerBossRageManager theBattleManagerBossRageManager = new BattleManagerBossRageManager();

    /// <summary>
    /// Per-battle copy of the player's stats, rebuilt by InitBattleInfo and refreshed by
    /// SimplyRefreshThePlayerBattleInfo. Update reads it every frame, so it must be built by
    /// InitBattleInfo before the first frame of a battle.
    /// </summary>
    public PlayerBattleInfo playerBattleInfo = null;
    /// <summary>
    /// Replaced by each PrepareEnemyBattleInfo method. Its type field selects behaviour: below 4 is
    /// a fighting enemy, 4 is an altar and 5 is a chest, matching the configs used at spawn. Many
    /// methods cast it to EnemyBattleInfo.
    /// </summary>
    public BaseBattleInfo enemyBattleInfo = new BaseBattleInfo();

    /// <summary>
    /// Damage per second in both directions. ReCalculatePlayerDPS recomputes them whenever either
    /// side's stats change, and Update only multiplies them by the frame time.
    /// </summary>
    private BigDecimal playerDPSCache;
    private BigDecimal enemyDPSCache;

    /// <summary>
    /// These three flags coordinate the move to the next camera node. CameraTrackRouteNextStep sets
    /// needToCheckInUpdate and waitingCameraAnimation. The enemy-dead paths set
    /// waitingServerConfirm until the server replies. The next enemy spawns when the camera
    /// callback finds the server already answered, or later in Update once both waits have cleared.
    /// </summary>
    private bool needToCheckInUpdate = false;
    private bool waitingServerConfirm = false;
    private bool waitingCameraAnimation = false;

    /// <summary>
    /// Starts with NoReasonPause set, so nothing ticks until InitBattleInfo resets the mask to 0.
    /// </summary>
    private int pauseFlag = NoReasonPause;

    /// <summary>
    /// Unpaused seconds since InitBattleInfo or the last revive. Boss star ratings and hard-mode
    /// reports are derived from it.
    /// </summary>
    private float accumulatedBattleTime = 0.0f;
    public float AccumulatedBattleTime { get { return accumulatedBattleTime; } }

    /// <summary>
    /// An end time of -1 means it has not been stamped yet; BuildBattleDetailInfo then uses the
    /// current time. Countdown handlers, fail handlers and the survivor kill path stamp it when the
    /// fight stops.
    /// </summary>
    private long startServerTime = 0;
    private long endServerTime = -1;

    //record user action process
    public List<long> clickTimeList = new List<long>();
    /// <summary>
    /// clickTimeList and clickPosList grow together, on real taps only, and ProcessClickExtraInfo
    /// reduces them to two variances. clickDamageList grows on every click, real or automatic, and
    /// its Count is reported as the total click count.
    /// </summary>
    public List<Vector2> clickPosList = new List<Vector2>();
    public List<BigDecimal> clickDamageList = new List<BigDecimal>();
    /// <summary>
    /// Timestamps of buff-driven automatic clicks only; its Count is reported as the automatic
    /// click total.
    /// </summary>
    public List<long> autoClickTimeList = new List<long>();
    /// <summary>
    /// Running sum of the extra multi-strike hits granted by buffs, across all clicks of the
    /// battle.
    /// </summary>
    public int totalExtraClickTimes = 0;

    //记录并向服务器发送技能使用信息
    private long battleStartTimeForSkillUse = 0;
    /// <summary>
    /// One manual retinue skill cast, queued in skillUseInfoList and sent by
    /// SendEndBattleSkillInfo. skillRank is 1 for a base cast and 2 for an advanced one.
    /// </summary>
    public class SkillUseInfo
    {
        public int skillID;
        public long useTime;
        public int skillRank;

        public SkillUseInfo(int inputSkillID, long inputUseTime, bool isAdvance)
        {
            skillID = inputSkillID;
            useTime = inputUseTime;
            skillRank = (isAdvance == false) ? 1 : 2;
        }
    }
    /// <summary>
    /// Cleared whenever the log is sent or a fight ends without a send, so each cast is reported at
    /// most once.
    /// </summary>
    private List<SkillUseInfo> skillUseInfoList = new List<SkillUseInfo>();

    /// <summary>
    /// Timing of the chest drop sequence: 1.0 s until the chest opens, then 0.5 s, then 0.6 s of
    /// flight, then 0.3 s more, 2.4 s in all. The chest object lives for that total. The next-enemy
    /// delay and the result-panel delays are derived from the same sum, so changing one value
    /// shifts all of them.
    /// </summary>
    private float waitOpenChest = 1.0f;
    private float openChestWaitGetItem = 0.5f;
    private float getItemWaitFlying = 0.6f;
    private float magicNumInSelfUpdating2dEffect = 0.3f;
    /// <summary>
    /// Refilled with five fixed slots before each drop burst. Each chest dequeues one slot, and any
    /// chest after the fifth falls back to the spawn point's origin.
    /// </summary>
    private Queue<Vector3> chestLocalPositionQueue = new Queue<Vector3>();

    /// <summary>
    /// Spread of tap intervals (ms², integer) and of tap positions (mean squared distance from the
    /// centroid). ProcessClickExtraInfo fills them and BuildBattleDetailInfo copies them into the
    /// report.
    /// </summary>
    private long avgSqrSumToShow;
    private float avgSqrSumV2ToShow;

    /// <summary>
    /// Outcome callbacks of the current dodge phase. EnterAvoidAttackBattleType stores them, and
    /// each is cleared by AvoidAttackSuccess or AvoidAttackFailed after it fires.
    /// </summary>
    private Action OnAvoidAttackSuccess;
    private Action OnAvoidAttackFailed;
    /// <summary>
    /// Cached when the charge starts. The base damage and rage scaling are fixed at that moment,
    /// but the receive-side buff multiplier and shield are still applied when the hit lands.
    /// </summary>
    private int avoidAttackSkillIDCache;
    private BigDecimal avoidAttackSuccessDamageCache;
    private BigDecimal avoidAttackFailedDamageCache;

    /// <summary>
    /// Weak-point window of the current continuous skill, taken unchanged from its config. It is
    /// passed to ChangeBattleAreaTypeToCritical when an interruption succeeds.
    /// </summary>
    private float criticalVersionTime;
    private Action OnInterruptionSuccess;
    private Action OnInterruptionFailed;

    /// <summary>
    /// Copy of monsterKilled taken when the survivor fail popup opens, so the confirm handler
    /// reports the state as it was at that moment.
    /// </summary>
    private bool monsterKilledAtThatMoment;
    /// <summary>
    /// Whether the last normal-stage enemy dropped any item. It sets how long
    /// DelayedWaitForCameraTrackRouteNextStep waits.
    /// </summary>
    private bool doContainItem;
    /// <summary>
    /// Battle time frozen when a boss result sequence starts or a DMode player dies. The star
    /// rating and the reported battle length come from it.
    /// </summary>
    private float accumulatedBattleTimeWhenBossIsKilled;

    /// <summary>
    /// Chest objects dropped during a goblin fight. Handle_End_Goblin opens them in order with the
    /// rewarded items.
    /// </summary>
    private List<GameObject> goblinBattleDropGOList = new List<GameObject>();

    /// <summary>
    /// Assigned in Awake; the last BattleManager to wake is the one every static caller reaches.
    /// </summary>
    private static BattleManager instance;
    public static BattleManager Instance
    {
        get { return instance; }
    }

    public SealManager theSealManager;

    /// <summary>
    /// Defaults to NormalStage until SetBattleStageType is called. Almost every method branches on
    /// it, so it must be set before scene setup and InitBattleInfo for prefabs, stats and timers to
    /// match.
    /// </summary>
    private BattleStageType recentBattleStageTypeCache = BattleStageType.NormalStage;
    public BattleStageType RecentBattleStageTypeCache
    {
        get { return recentBattleStageTypeCache; }
    }




    private void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Clones the measurement markers once per scene load.
        CalculateOperatingAreaSize();
    }

    private void OnGUI()
    {

    }

    // Update is called once per frame
    void Update()
    {
        //技能冷却必须方法与 IsPause() 判定之外
        playerBattleInfo.UpdatePlayerSkillInfo(Time.deltaTime);
        // Skill cooldowns, buffs, trigger timers and the buff panel all advance before the pause
        // check. They keep running through popups, tutorials and death animations.
        thePlayerHUD.ApplyPlayerSkillInfo(playerBattleInfo);

        BuffManager.Instance.Update();
        BattleManagerTriggerSkillManager.Instance.ExternalUpdate(Time.deltaTime);
        // The buff state label is emptied every frame and is not filled anywhere in this method.
        buffStateLabel.text = string.Empty;

        thePlayerHUD.theBuffDebuffDisplayPanel.ApplyInfo();

        // Everything inside this block runs only while no pause bit is set.
        if (IsPause() == false)
        {
            accumulatedBattleTime = accumulatedBattleTime + Time.deltaTime;

            // Damage-over-time ticks only while unpaused, so a popup freezes pending DOT damage.
            DOTManager.Instance.ExternalUpdate(Time.deltaTime);

            // Skill battles take no continuous damage. They refresh bonuses, attribute popups and
            // the boss HUD, then return before the shared calls at the end of Update, which is why
            // those two calls are repeated here.
            if (recentBattleStageTypeCache == BattleStageType.SkillBattle)
            {
                CheckSpecialBonusTriggered();
                theAttributeChangeManager.ExternalUpdate();
                theBossHUD.ApplyInfo(enemyBattleInfo);
                return;
            }


            // Ordinary killable enemies: not immortal, not goblin, and type below 4. Altars and
            // chests have no HP race.
            if (enemyBattleInfo.isImmortal == false && enemyBattleInfo.isGoblin == false && enemyBattleInfo.type < 4)
            {
                // While the player is dodging or interrupting, Update returns at once. Neither
                // side takes continuous damage, and the next-node check at the end waits for a
                // later frame.
                if (theBattleAreaManager.recentBattleAreaType == BattleAreaType.AvoidAttack ||
                    theBattleAreaManager.recentBattleAreaType == BattleAreaType.Interruption)
                {
                    //don't deal dmg to monster at this instance
                    return;
                }
                else
                {
                    //如果当前处于Boss战,Tick掉Boss怒气统计
                    if (RecentBattleStageTypeCache == BattleStageType.BossStage ||
                        RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
                    {
                        // Rage grows only during boss stages, and the HUD is refreshed right after
                        // it so the rage display matches this frame.
                        theBattleManagerBossRageManager.Update(Time.deltaTime);
                        //forceupdate boss hud after rage displayed
                        theBossHUD.SetBossRageInfo(theBattleManagerBossRageManager);
                    }
                    // Death is checked before this frame's damage so that a kill made by a click
                    // or skill since the last frame ends the fight without another tick. The
                    // EnemyState.Dead check keeps OnEnemyDead from running twice for one kill.
                    if (enemyBattleInfo.recentHP <= 0)
                    {
                        enemyBattleInfo.recentHP = 0;
                        theBossHUD.ApplyInfo(enemyBattleInfo);

                        if (theEnemyController.RecentEnemyState == EnemyState.Dead)
                        {
                            Debug.LogError("确切地防止了怪物在死掉的时候又死掉~☆");
                        }
                        else
                        {
                            OnEnemyDead();
                        }
                        return;
                    }
                    else
                    {
                        // Continuous damage is DPS times frame time, capped at one third of max HP
                        // before DealDMGToEnemy applies its own multipliers. With DPS 300, a 0.02
                        // s frame and max HP 9, the raw 6 is cut to 3.
                        BigDecimal partialDamage = playerDPSCache * (double)Time.deltaTime;
                        partialDamage = HelperTools.Min(partialDamage, enemyBattleInfo.HP / 3);
                        DealDMGToEnemy(partialDamage);

                        // Keeps HP within the maximum if the dealt amount was negative.
                        if (enemyBattleInfo.recentHP > enemyBattleInfo.HP)
                        {
                            enemyBattleInfo.recentHP = enemyBattleInfo.HP;
                        }

                        //可能是因为接下来需要利用自动点击，所以先要检测；
                        int extraAutoclickTimes = BuffManager.Instance.GetExtraAutoclickTimesInPastDeltaTime(Time.deltaTime);
                        if (extraAutoclickTimes > 0)
                        {
                            // Buff-granted automatic clicks go through the normal click path with
                            // popups shown but realClick false, so they are logged as automatic
                            // and not as taps.
                            OnNormalVersionClick(extraAutoclickTimes, true, 1.0f, false);
                        }

                        if (enemyBattleInfo.recentHP <= 0)
                        {
                            enemyBattleInfo.recentHP = 0;
                            if (theEnemyController.RecentEnemyState == EnemyState.Dead)
                            {
                                Debug.LogError("确切地防止了怪物在死掉的时候又死掉~☆");
                            }
                            else
                            {
                                OnEnemyDead();
                            }
                        }

                        theBossHUD.ApplyInfo(enemyBattleInfo);
                    }
                }
            }
            else if (enemyBattleInfo.isImmortal == true || enemyBattleInfo.isGoblin == true)
            {
                // Immortal enemies (ladder, survivor boss, guild boss) take uncapped continuous
                // damage and are never checked for death here. Goblins take none in Update, only
                // click damage.
                if (enemyBattleInfo.isImmortal == true)
                {
                    BigDecimal partialDamage = playerDPSCache * (double)Time.deltaTime;
                    DealDMGToEnemy(partialDamage);

                    //可能是因为接下来需要利用自动点击，所以先要检测；
                    int extraAutoclickTimes = BuffManager.Instance.GetExtraAutoclickTimesInPastDeltaTime(Time.deltaTime);
                    if (extraAutoclickTimes > 0)
                    {
                        OnNormalVersionClick(extraAutoclickTimes, true, 1.0f, false);
                    }
                }
                theBossHUD.ApplyInfo(enemyBattleInfo);
            }
            else
            {
                theBossHUD.ApplyInfo(enemyBattleInfo);
            }





            // This check matters for immortal and goblin enemies, which do not pass through the
            // early return above.
            if (theBattleAreaManager.recentBattleAreaType != BattleAreaType.AvoidAttack &&
                theBattleAreaManager.recentBattleAreaType != BattleAreaType.Interruption)
            {
                // Buff-driven damage taken per second goes through DealDMGToPlayer with
                // skipHitTrigger true. It gets the receive multiplier and the shield, but no
                // god-blessing roll, damage popup or on-hit trigger.
                BigDecimal bonusBattleInfoReceiveExtraDPS = BuffManager.Instance.CheckBuffReceiveExtraDMG();

                DealDMGToPlayer(bonusBattleInfoReceiveExtraDPS * (double)Time.deltaTime, true);

                // Enemy DPS and player regeneration change recentHP directly, bypassing shields,
                // buff multipliers and CheckPlayerDead; only the upper bound is clamped. Example:
                // 40 enemy DPS and 10 regen over a 0.5 s frame move HP by -20 + 5 = -15.
                if (playerBattleInfo.recentHP > 0)
                {
                    playerBattleInfo.recentHP += -enemyDPSCache * (double)Time.deltaTime;
                    playerBattleInfo.recentHP += playerBattleInfo.hpps * (double)Time.deltaTime;
                    if (playerBattleInfo.recentHP > playerBattleInfo.HP)
                    {
                        playerBattleInfo.recentHP = playerBattleInfo.HP;
                    }
                }
            }

            thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);


            // The goblin HUD shows damage dealt as gold collected, along with time, taps in the
            // last second, drops and criticals.
            if (RecentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
            {
                thePlayerHUD.ApplyInfo(enemyBattleInfo.accumulatedDamage,
                    goblinBattleStopWatch.AccumulatedTime,
                    goblinBattleStopWatch.GetClickTimesInPastOneSecond(),
                    goblinBattleStopWatch.GetDropNum(),
                    goblinBattleStopWatch.GetCriticalClickTimes());
            }
        }
        else//game is pause
        {
            // While paused, the boss HUD is still refreshed so HP changes made by clicks or
            // revives show.
            theBossHUD.ApplyInfo(enemyBattleInfo);
        }

        // Spawns the next enemy when the camera arrived before the server answered.
        // OnTrackRouteToNextNode cleared waitingCameraAnimation in that case. Once
        // OnServerStageStepResponse or HandleEndSurvivorTrial clears waitingServerConfirm, this
        // fires exactly once.
        if (needToCheckInUpdate == true && waitingServerConfirm == false && waitingCameraAnimation == false)
        {
            OnTrackRouteToNextNodeAndServerAlreadyConfirmed();

            needToCheckInUpdate = false;
        }
        // Runs even while paused, so bonuses follow HP changes made by revives or stat refreshes.
        CheckSpecialBonusTriggered();
        theAttributeChangeManager.ExternalUpdate();
    }

    /// <summary>
    /// Compares the live state with the three flags SimplyRefreshThePlayerBattleInfo recorded: full
    /// HP, any debuff, and HP at or under half. It rebuilds the player's stats only when one of
    /// them no longer matches. At 100/100 the full-HP flag is true. A hit to 99/100 causes one
    /// refresh, which records false, and later frames do nothing until HP is full again.
    /// </summary>
    void CheckSpecialBonusTriggered()
    {
        bool needApplyPlayerBattleInfo = false;

        if (playerBattleInfo.recentHP == playerBattleInfo.HP)
        {
            if (playerBattleInfo.HPFullIsTriggered == false)
            {
                needApplyPlayerBattleInfo = true;
            }
        }
        else
        {
            if (playerBattleInfo.HPFullIsTriggered == true)
            {
                needApplyPlayerBattleInfo = true;
            }
        }


        if (BuffManager.Instance.GetTotalDebuffNum() > 0)
        {
            if (playerBattleInfo.HasDebuffIsTriggered == false)
            {
                needApplyPlayerBattleInfo = true;
            }
        }
        else
        {
            if (playerBattleInfo.HasDebuffIsTriggered == true)
            {
                needApplyPlayerBattleInfo = true;
            }
        }


        // A ratio of exactly 0.5 counts as at or under half, the same test the refresh uses.
        if (playerBattleInfo.recentHP / playerBattleInfo.HP <= 0.5)
        {
            if (playerBattleInfo.HPUnder50PercentIsTriggered == false)
            {
                needApplyPlayerBattleInfo = true;
            }
        }
        else
        {
            if (playerBattleInfo.HPUnder50PercentIsTriggered == true)
            {
                needApplyPlayerBattleInfo = true;
            }
        }

        if (needApplyPlayerBattleInfo == true)
        {
            SimplyRefreshThePlayerBattleInfo();
        }
    }

    /// <summary>
    /// Setup for stages fought at one fixed camera node. It creates any missing effect anchors
    /// under the main camera at three heights (y -0.8, -0.25 and 0, all at local z -6). It then
    /// takes the node from the level's LevelConfigForBoss, moves the camera there, and preloads
    /// models for the cached stage type.
    /// </summary>
    public void InitSceneSettingWithSingleCameraNode(GameObject levelConfigGOForBoss)
    {
        if (mainCameraEffectTargetLow == null)
        {
            mainCameraEffectTargetLow = new GameObject("EffectTargetLow");
            mainCameraEffectTargetLow.transform.parent = Camera.main.transform;
            mainCameraEffectTargetLow.transform.localPosition = new Vector3(0f, -0.8f, -6);
            mainCameraEffectTargetLow.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetLow.transform.localScale = Vector3.one;
        }

        if (mainCameraEffectTargetMid == null)
        {
            mainCameraEffectTargetMid = new GameObject("EffectTargetMid");
            mainCameraEffectTargetMid.transform.parent = Camera.main.transform;
            mainCameraEffectTargetMid.transform.localPosition = new Vector3(0f, -0.25f, -6);
            mainCameraEffectTargetMid.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetMid.transform.localScale = Vector3.one;
        }

        if (mainCameraEffectTargetHigh == null)
        {
            mainCameraEffectTargetHigh = new GameObject("EffectTargetHigh");
            mainCameraEffectTargetHigh.transform.parent = Camera.main.transform;
            mainCameraEffectTargetHigh.transform.localPosition = new Vector3(0f, 0f, -6);
            mainCameraEffectTargetHigh.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetHigh.transform.localScale = Vector3.one;
        }

        // The level object must carry a LevelConfigForBoss component.
        theCameraTrackNodeForBoss = levelConfigGOForBoss.GetComponent<LevelConfigForBoss>().theCameraTrackNode;
        theCameraTrackNodeForBoss.SetToCamera();

        PrepareCharacterPrefab();
    }

    /// <summary>
    /// Setup for stages that walk a camera route (normal and survivor stages spawn on it). The
    /// anchors are built the same way as the fixed-node setup, then the route from the level's
    /// LevelConfig is initialised and models are preloaded.
    /// </summary>
    public void InitSceneSettingWithCameraTrack(GameObject levelConfigGO)
    {
        if (mainCameraEffectTargetLow == null)
        {
            mainCameraEffectTargetLow = new GameObject("EffectTargetLow");
            mainCameraEffectTargetLow.transform.parent = Camera.main.transform;
            mainCameraEffectTargetLow.transform.localPosition = new Vector3(0f, -0.8f, -6);
            mainCameraEffectTargetLow.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetLow.transform.localScale = Vector3.one;
        }

        if (mainCameraEffectTargetMid == null)
        {
            mainCameraEffectTargetMid = new GameObject("EffectTargetMid");
            mainCameraEffectTargetMid.transform.parent = Camera.main.transform;
            mainCameraEffectTargetMid.transform.localPosition = new Vector3(0f, -0.25f, -6);
            mainCameraEffectTargetMid.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetMid.transform.localScale = Vector3.one;
        }

        if (mainCameraEffectTargetHigh == null)
        {
            mainCameraEffectTargetHigh = new GameObject("EffectTargetHigh");
            mainCameraEffectTargetHigh.transform.parent = Camera.main.transform;
            mainCameraEffectTargetHigh.transform.localPosition = new Vector3(0f, 0f, -6);
            mainCameraEffectTargetHigh.transform.localRotation = Quaternion.identity;
            mainCameraEffectTargetHigh.transform.localScale = Vector3.one;
        }


        // The level object must carry a LevelConfig component.
        theCameraTrackRoute = levelConfigGO.GetComponent<LevelConfig>().theCameraTrackRoute;
        theCameraTrackRoute.Init();

        PrepareCharacterPrefab();
    }

    /// <summary>
    /// Preloads every model the current stage type can spawn into theCharacterPrefabManager, which
    /// the spawn methods later draw from. The name lists are parallel: entry i of each list
    /// describes one model and its weapons. Stage types with no branch only log an error.
    /// </summary>
    public void PrepareCharacterPrefab()
    {
        theCharacterPrefabManager.Init();
        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            List<string> allPrefabNameList = new List<string>();
            List<string> allLeftWeaponNameList = new List<string>();
            List<string> allRightWeaponNameList = new List<string>();

            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);
            for (int i = 0; i < smallStageConfig.availableEnemyIDList.Count; i++)
            {
                MonsterConfigManager.MonsterConfig monsterConfig = MonsterConfigManager.GetMonsterConfig(smallStageConfig.availableEnemyIDList[i]);
                allPrefabNameList.Add(monsterConfig.relatedPrefabName);
                allLeftWeaponNameList.Add(monsterConfig.leftWeaponPrefabName);
                allRightWeaponNameList.Add(monsterConfig.rightWeaponPrefabName);
            }
            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList, allLeftWeaponNameList, allRightWeaponNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.BossStage ||
            recentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            List<string> allPrefabNameList = new List<string>();
            List<string> allLeftWeaponNameList = new List<string>();
            List<string> allRightWeaponNameList = new List<string>();

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.recentBossStageBrief.enemyID);
            allPrefabNameList.Add(bossConfig.relatedPrefab);
            allLeftWeaponNameList.Add(bossConfig.leftWeaponPrefabName);
            allRightWeaponNameList.Add(bossConfig.rightWeaponPrefabName);

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList, allLeftWeaponNameList, allRightWeaponNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
        {
            List<string> allPrefabNameList = new List<string>();
            allPrefabNameList.Add("0003H"); //for goblin
            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.LadderStage)
        {
            Debug.LogWarning("LadderState PrepareCharacter Prefab NotImplemented");

            List<string> allPrefabNameList = new List<string>();

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.damageLadderEnemyID);
            allPrefabNameList.Add(bossConfig.relatedPrefab);

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.SecretPlace)
        {
            List<string> allPrefabNameList = new List<string>();
            SecretPlaceInfoConfigManager.SecretPlaceInfoConfig config = SecretPlaceInfoConfigManager.GetSecretPlaceInfo(GameData.Instance.recentFightingSecretPlaceFloorID);

            // A floor whose enemyID is above 0 uses that monster's model; otherwise the floor's
            // boss model is loaded.
            if (config.enemyID > 0)
            {
                MonsterConfigManager.MonsterConfig monsterConfig = MonsterConfigManager.GetMonsterConfig(config.enemyID);
                allPrefabNameList.Add(monsterConfig.relatedPrefabName);
            }
            else
            {
                BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(config.bossID);
                allPrefabNameList.Add(bossConfig.relatedPrefab);
            }

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.WantedStage)
        {
            List<string> allPrefabNameList = new List<string>();
            C_WantedBossInfo monsterInfo = GameData.Instance.wantedBattleBegin.bossInfo;

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(monsterInfo.bossID);
            allPrefabNameList.Add(bossConfig.relatedPrefab);

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.GuildBoss)
        {
            List<string> allPrefabNameList = new List<string>();
            C_UnionSingleBossInfo bossInfo = GameData.Instance.unionBossInfo;

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(bossInfo.bossID);
            allPrefabNameList.Add(bossConfig.relatedPrefab);

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            List<string> allPrefabNameList = new List<string>();

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.preachingBossID);
            allPrefabNameList.Add(bossConfig.relatedPrefab);

            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            List<String> allPrefabNameList = new List<string>();
            List<String> allLeftWeaponNameList = new List<string>();
            List<String> allRightWeaponNameList = new List<string>();

            // Every survivor boss is preloaded because
            // SpawnEnemyAtRecentCameraTrackNodeForSurvivor fetches the model of whichever boss the
            // current wave names.
            foreach (int bossID in SurvivorConfigManager.GetAllBossID())
            {
                BossConfigManager.BossConfig bossConfig =
                    BossConfigManager.GetBossConfig(bossID);
                allPrefabNameList.Add(bossConfig.relatedPrefab);
                allLeftWeaponNameList.Add(bossConfig.leftWeaponPrefabName);
                allRightWeaponNameList.Add(bossConfig.rightWeaponPrefabName);
                theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList,
                    allLeftWeaponNameList, allRightWeaponNameList);
            }
        }
        else if (recentBattleStageTypeCache == BattleStageType.TestStage)
        {
            List<string> allPrefabNameList = new List<string>();
            allPrefabNameList.Add("FallenShaman_F"); //for TestStage
            theCharacterPrefabManager.PrepareCharacterPrefab(allPrefabNameList);
        }
        else
        {
            Debug.LogError("EpicFail");
        }
    }

    public void SetBattleStageType(BattleStageType targetBattleStageType)
    {
        recentBattleStageTypeCache = targetBattleStageType;
    }

    /// <summary>
    /// Resets all per-battle state for the cached stage type. In order: telemetry, a fresh copy of
    /// the player's stats, trigger skills, the HUD, the pause mask, then the enemy with its stats
    /// and stage timer, and finally the battle area, stage panels and alert marks.
    /// </summary>
    public void InitBattleInfo()
    {
        accumulatedBattleTime = 0.0f;
        // The start times come from the local game clock; battleStartTimeForSkillUse is later
        // moved forward by each skill report.
        startServerTime = GameTimeManager.instance.Local_MS;
        endServerTime = -1;

        //初始化技能统计信息
        battleStartTimeForSkillUse = GameTimeManager.instance.Local_MS;

        clickTimeList.Clear();
        clickPosList.Clear();
        clickDamageList.Clear();
        autoClickTimeList.Clear();
        totalExtraClickTimes = 0;

        // A new object is filled from the account's stats rather than reusing the previous
        // battle's, and it starts at full HP.
        playerBattleInfo = new PlayerBattleInfo();
        playerBattleInfo.CopyFrom((PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfo);
        playerBattleInfo.recentHP = playerBattleInfo.HP;


        if (GameData.Instance.playerInfo != null)
        {
            playerBattleInfo.InitSkillIDList(GameData.Instance.playerInfo.retinueList,
                GameData.Instance.playerInfo.playerSkillInfoList,
                GameData.Instance.playerInfo.lastTimeStoreIntoPlayerSkillInfoListForLongServerTime);
        }

        // Triggers are rebuilt from the player's active retinue trigger skills plus any granted by
        // buffs already active.
        BattleManagerTriggerSkillManager.Instance.Clear();
        BattleManagerTriggerSkillManager.Instance.AddTrigger(playerBattleInfo.activatedTriggerRelatedRetinueIDList,
                                                            playerBattleInfo.activatedTriggerSkillIDList);

        BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(BuffManager.Instance.activatedBuffList);

        // Ladder, wanted, guild and survivor fights call CooldownAllPlayerSkillInfo and drop every
        // buff and debuff carried in from earlier play.
        if (recentBattleStageTypeCache == BattleStageType.LadderStage ||
            recentBattleStageTypeCache == BattleStageType.WantedStage ||
            recentBattleStageTypeCache == BattleStageType.GuildBoss ||
            RecentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            playerBattleInfo.CooldownAllPlayerSkillInfo();
            BuffManager.Instance.ClearAllBuffAndDebuff();
        }

        // Preaching battles get the same skill and buff reset as the modes above.
        if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            playerBattleInfo.CooldownAllPlayerSkillInfo();
            BuffManager.Instance.ClearAllBuffAndDebuff();
        }

        thePlayerHUD.Init(playerBattleInfo, true);

        //强化位置复位
        if (shiftToFastImprovementAtNextInitBattleInfo)
        {
            // Reopens the fast-improvement panel on whichever tab it showed before.
            theFastImprovementHUD.ClearProp();
            ShowFastImprovement();
            if (theFastImprovementHUD.RecentImprovementState == FastImprovementHUD.FastImprovementState.Equipment)
            {
                theFastImprovementHUD.ShowFastImprovementEquipment();
            }
            else if (theFastImprovementHUD.RecentImprovementState == FastImprovementHUD.FastImprovementState.Retinue)
            {
                theFastImprovementHUD.ShowFastImprovementRetinue();
            }
            else if (theFastImprovementHUD.RecentImprovementState == FastImprovementHUD.FastImprovementState.RecentGot)
            {
                theFastImprovementHUD.ShowFastImprovementRecentGot();
            }
        }
        else
        {
            ShowPlayerHUD();
        }

        // The mask is cleared before the enemy spawns because spawning and stat preparation may
        // pause for a tutorial, and those pauses must survive. This also drops any pause left from
        // before, such as FightBossBtnClickedPause.
        pauseFlag = 0;

        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            SpawnEnemyAtRecentCameraTrackNodeForNormal();
            if (GameData.Instance.recentNormalStageBrief.recentFightingEnemyID ==
                GameData.Instance.recentNormalStageBrief.normalStageDetailList.Count) //此flag表征新关卡的开始；
            {
                // Wraps the stage index back to its first enemy.
                GameData.Instance.recentNormalStageBrief.recentFightingEnemyID = 0;
            }
        }
        else if (recentBattleStageTypeCache == BattleStageType.BossStage)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForBoss();
        }
        else if (recentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForDModeBoss();
        }
        else if (recentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForGoblin();
            // Goblin fights last 30 s, and OnGoblinBattleCountToZero ends them. Chests left from
            // an earlier goblin fight are forgotten.
            goblinBattleStopWatch.InitStopWatch(30f, OnGoblinBattleCountToZero);
            goblinBattleDropGOList.Clear();
        }
        else if (recentBattleStageTypeCache == BattleStageType.LadderStage)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForLadder();
            // Ladder fights last 30 s against an immortal boss.
            ladderBattleStopWatch.InitStopWatch(30f, OnLadderBattleCountToZero);
        }
        else if (recentBattleStageTypeCache == BattleStageType.SkillBattle)
        {
            // No model is spawned for skill battles; skillBattleManager sets up its own targets
            // from the server's boss info and the player's critical rate.
            skillBattleManager.Init(GameData.Instance.skillBattleBossInfo, playerBattleInfo.criticalRate);
            PrepareEnemyBattleInfoForSkill();
            skillBattleStopWatch.InitStopWatch(60f, OnSkillBattleCountToZero);
        }
        else if (recentBattleStageTypeCache == BattleStageType.SecretPlace)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForRecretPlace();
        }
        else if (recentBattleStageTypeCache == BattleStageType.WantedStage)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForWantedBoss();
            // Wanted boss fights last 15 s, and the boss keeps the HP the server reports between
            // attempts.
            wantedBattleStopWatch.InitStopWatch(15, OnWantedBossBattleCountToZero);
        }
        else if (recentBattleStageTypeCache == BattleStageType.GuildBoss)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForGuildBoss();
            // Guild boss fights last 60 s.
            guildBossBattleStopWatch.InitStopWatch(60f, OnGuildBossBattleCountToZero);
        }
        else if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode();
            PrepareEnemyBattleInfoForPreaching();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            // Survivor state is reset so the first spawn is a boss (monsterSpawned false), and
            // kill or failure flags from an earlier run do not leak in.
            monsterKilled = false;
            monsterSpawned = false;
            //force back to false on every battle init
            survivorBattleFailed = false;
            SpawnEnemyAtRecentCameraTrackNodeForSurvivor();

            // The survivor timer pauses while the player dodges or interrupts and resumes
            // afterwards. The handlers are added on each InitBattleInfo for this stage type.
            theBattleAreaManager.changedToAvoidOrInter += survivorBattleStopWatch.Pause;
            theBattleAreaManager.changedToOther += survivorBattleStopWatch.Resume;
        }
        else
        {
            Debug.LogError("EpicFail");
        }

        // Skill battles use their own area type; every other stage starts in the normal area.
        ChangeBattleAreaType((recentBattleStageTypeCache != BattleStageType.SkillBattle) ? BattleAreaType.Normal : BattleAreaType.skill);

        goblinBattlePanelGO.SetActive(recentBattleStageTypeCache == BattleStageType.GoblinBattleStage);
        ladderBattlePanelGO.SetActive(recentBattleStageTypeCache == BattleStageType.LadderStage);
        survivorBattlePanelGO.SetActive(RecentBattleStageTypeCache == BattleStageType.SurvivorTrial);
        wantedBattleStopWatch.gameObject.SetActive(recentBattleStageTypeCache == BattleStageType.WantedStage);
        guildBossBattleStopWatch.gameObject.SetActive(recentBattleStageTypeCache == BattleStageType.GuildBoss);

        skillBattleManager.gameObject.SetActive(recentBattleStageTypeCache == BattleStageType.SkillBattle);

        // Alert marks are refreshed from the account state once per battle start.
        UpdateSingleAlertMarks();

        DOTManager.Instance.Clear();
        theBattleAreaManager.Clear();
    }

    /// <summary>
    /// Fills the account HUD with player data, then with a header for the cached stage type.
    /// </summary>
    public void InitAccountInfo()
    {
        theAccountInfoHUD.ApplyPlayerInfo(GameData.Instance.playerInfo, false);
        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            theAccountInfoHUD.ApplyNormalStageBrief();
        }
        else if (recentBattleStageTypeCache == BattleStageType.BossStage)
        {
            theAccountInfoHUD.ApplyBossStageBrief();
        }
        else if (recentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            theAccountInfoHUD.ApplyBossStageBrief();
        }
        else if (recentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
        {
            theAccountInfoHUD.ApplyGoblinStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.LadderStage)
        {
            theAccountInfoHUD.ApplyLadderStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SkillBattle)
        {
            theAccountInfoHUD.ApplySkillStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SecretPlace)
        {
            theAccountInfoHUD.ApplySecretPlaceInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.WantedStage)
        {
            theAccountInfoHUD.ApplyWantedStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.GuildBoss)
        {
            theAccountInfoHUD.ApplyGuildBossStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            theAccountInfoHUD.ApplyPreachingStageInfo();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            // The survivor title is the wave's prefix name followed by the boss name.
            String wholeName =
                ProfixConfigManager.GetProfixConfig(GameData.Instance.survivorWave.prefixID).name +
                BossConfigManager.GetBossConfig(GameData.Instance.survivorWave.bossID).name;
            theAccountInfoHUD.ApplySurvivorTrialStageInfo(
                GameData.Instance.survivorWave.waveID,
                wholeName);
        }
        else if (recentBattleStageTypeCache == BattleStageType.TestStage)
        {
            theAccountInfoHUD.ApplyNormalStageBrief();
        }
        else
        {
            Debug.LogError("InitAccountInfo EpicFail");
        }
    }

    /// <summary>
    /// Tears down a finished battle. It returns and releases pooled models, destroys the camera
    /// anchors, drops camera references, and hides result UI. It stops every coroutine on this
    /// object and on the account HUD, which cancels pending delayed damage, particles and drop
    /// animations. It also removes battle-long buffs and rebuilds triggers from the buffs that
    /// remain.
    /// </summary>
    public void Clear()
    {
        theClickDamageEffectManager.ClearClickDamageEffectPool();
        theCharacterPrefabManager.ReturnCharacterPrefab();
        theCharacterPrefabManager.ClearCharacterPrefab();

        Destroy(mainCameraEffectTargetLow);
        Destroy(mainCameraEffectTargetMid);
        Destroy(mainCameraEffectTargetHigh);

        mainCameraEffectTargetLow = null;
        mainCameraEffectTargetMid = null;
        mainCameraEffectTargetHigh = null;

        theCameraTrackNodeForBoss = null;

        // The route is stopped before its reference is dropped.
        if (theCameraTrackRoute != null)
        {
            theCameraTrackRoute.Stop();
            theCameraTrackRoute = null;
        }


        //chestOrAltarNoneAnimationGO may not be carried along with prefabInfo
        //如果上一关敌人身上因为类型是神坛和宝箱而拥有这个东西的话，
        //但本局敌人不拥有（类型不同，类型范围完全相同）；
        //则这个东西因为Reference lost无法被回收；
        //因而进行临时测试，如果回收时不能回收，这个这边手动回收
        if (theEnemyController.chestOrAltarNoneAnimationGO != null)
        {
            Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
            theEnemyController.chestOrAltarNoneAnimationGO = null;
        }

        winEffectRoot.SetActive(false);
        theGameOverPanel.gameObject.SetActive(false);

        theBattleResultPanel.Hide();
        theBattleResultPanel.getRewardPanel.alpha = 0;

        HideTips();

        // Stopping coroutines here also cancels any pending WaitStopParticle, so particles already
        // spawned are not destroyed by this object.
        StopAllCoroutines();
        theAccountInfoHUD.StopAllCoroutines();

        BuffManager.Instance.ClearAllLastTillBattleBuff();

        BattleManagerTriggerSkillManager.Instance.Clear();
        //must be done after ExternalClear() Of TriggerMgr 
        BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(BuffManager.Instance.activatedBuffList);

        bossAppearMarkAnimation.gameObject.SetActive(false);
        bossChargeSkillAnimation.gameObject.SetActive(false);
        bossWeakPointAnimation.gameObject.SetActive(false);
        specialEncounterMarkAnimation.gameObject.SetActive(false);
        avoidSuccessMarkAnimation.gameObject.SetActive(false);
        avoidFailedMarkAnimation.gameObject.SetActive(false);

        DOTManager.Instance.Clear();
        theBattleAreaManager.Clear();

        thePlayerHUD.theBuffDebuffDisplayPanel.Clear();

        theClickDamageEffectManager.Clear();
    }


    /// <summary>
    /// Handles a tap on one of the skill battle's target areas; the index selects the target's
    /// stats, and an empty slot is ignored. Damage is computed against that target with the stage
    /// bonus, logged as a real tap, added to the running total, counted by the skill stopwatch and
    /// shown as a popup. Criticals also fire type-2 triggers and are counted separately.
    /// </summary>
    public void OnSkillVersionClick(int skillAreaNum)
    {
        if (IsPause() == false)
        {
            BaseBattleInfo tempEnemyInfo = skillBattleManager.skillEnemyInfos[skillAreaNum];
            if (tempEnemyInfo == null)
            {
                //do nothing;
                return;
            }

            //calculate extra DMG
            float extraDamageMultiplier = 1.0f;

            //property based
            float damageBonus = GetEnemyTypeBasedDMGBonus();
            // The bonus is a percentage: 20 turns the multiplier 1.0 into 1.2.
            extraDamageMultiplier *= (1 + (damageBonus / 100));

            bool isCritical;
            bool isParry;
            BigDecimal finalCalculatedDMG = BattleLogic.CalculateClickDamage(playerBattleInfo, tempEnemyInfo, out isCritical, out isParry, extraDamageMultiplier);

            RegisterClickExtraInfo();
            clickDamageList.Add(finalCalculatedDMG);

            // Only the running total is kept on enemyBattleInfo; the chosen target's stats are not
            // changed here.
            enemyBattleInfo.accumulatedDamage = enemyBattleInfo.accumulatedDamage + finalCalculatedDMG;


            skillBattleStopWatch.RegisterAClick();



            if (isCritical == true)
            {
                skillBattleStopWatch.RegisterACriticalClick();
                BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(2);
            }
            skillBattleManager.PlayerClick(skillAreaNum, isCritical);

            // The flag is always true, so every skill-battle tap shows a popup and plays the click
            // sound.
            bool needPopUpDamage = true;
            if (needPopUpDamage == true)
            {
                if (isCritical == false)
                {
                    if (isParry == false)
                    {
                        theClickDamageEffectManager.PopUpAClickDamage(finalCalculatedDMG, 0, true);
                    }
                    else
                    {
                        theClickDamageEffectManager.PopUpAParryClickeDamage(finalCalculatedDMG, 0, true);
                    }

                }
                else
                {
                    theClickDamageEffectManager.PopUpACriticalClickDamage(finalCalculatedDMG, 0, true);
                }
                NGUITools.PlaySound(instance.clickEffectClip, 0.3f);
            }
        }
    }

    public void OnConfusingVersionClick()
    {
        if (IsPause() == false)
        {
            if (theBattleAreaManager.GetFloatingShieldIsActivated() == true)
                return;
        }
    }

    /// <summary>
    /// Entry point for a tap on the normal battle area. It is ignored while paused or while a
    /// floating shield is up. A fighting enemy gets one real click; an altar (type 4) grants its
    /// buff and is consumed; a chest (type 5) is consumed at once.
    /// </summary>
    public void OnNormalVersionClick()
    {
        if (IsPause() == false)
        {
            if (theBattleAreaManager.GetFloatingShieldIsActivated() == true)
                return;
            if (enemyBattleInfo.type < 4)
                OnNormalVersionClick(1, true, 1f, true);
            else if (enemyBattleInfo.type == 4)
            {
                int buffID, buffLevel, buffDuration;
                // Survivor altars come from their own config table; both tables give the buff ID,
                // level and duration.
                if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
                {
                    SurvivorConfigManager.SurvivorAltarConfig altarConfig =
                        SurvivorConfigManager.GetSurvivorTrialAltarConfig(enemyBattleInfo.enemyID);
                    buffID = altarConfig.statusID;
                    buffLevel = altarConfig.buffLevel;
                    buffDuration = altarConfig.buffDuration;
                }
                else
                {
                    MonsterConfigManager.AltarConfig altarConfig =
                        MonsterConfigManager.GetAltarConfig(enemyBattleInfo.enemyID);
                    buffID = altarConfig.statusID;
                    buffLevel = altarConfig.buffLevel;
                    buffDuration = altarConfig.buffDuration;
                }

                MonsterConfigManager.BuffConfig config = MonsterConfigManager.GetBuffConfig(buffID);

                BonusBattleInfo bonus = new BonusBattleInfo();
                bonus.CopyFrom(config.buffBonusBattleInfo);
                // The buff's bonus values are scaled by the altar's buff level before the buff is
                // added for its configured duration.
                bonus = BonusBattleInfo.Multiply(bonus, buffLevel);

                BuffManager.Instance.AddBuff(buffID, config.buffName, (float)buffDuration, bonus);
                OnEnemyDead();
            }
            else if (enemyBattleInfo.type == 5)
            {
                OnEnemyDead();
            }

        }
    }

    /// <summary>
    /// Applies clickTimes clicks. The multiplier is built once as the caller's factor × the buff
    /// damage multiple × (1 + stage bonus / 100), e.g. 1.0 × 1.5 × 1.2 = 1.8. Each click then rolls
    /// its own multi-strike count, computes damage through BattleLogic with 1 + extra hits, logs
    /// it, fires critical triggers, shows the stage's popup and plays the hit animation.
    /// </summary>
    public void OnNormalVersionClick(int clickTimes, bool popUpEffect, float extraDMGMultiplier = 1.0f, bool realClick = true)
    {
        extraDMGMultiplier *= (float)BuffManager.Instance.CheckBuffDealDMGMultiple();

        //property based
        float damageBonus = GetEnemyTypeBasedDMGBonus();
        extraDMGMultiplier *= (1 + (damageBonus / 100));
        for (int i = 0; i < clickTimes; i++)
        {
            // Multi-strikes are rolled per click, so two clicks in one call can strike different
            // numbers of times.
            int extraMultiStrikeTimes = BuffManager.Instance.GetExtraMultiStrikeTimes();
            bool isCritical;
            bool isParry;
            BigDecimal finalCalculatedDMG = BattleLogic.CalculateClickDamage(playerBattleInfo, enemyBattleInfo, out isCritical, out isParry, extraDMGMultiplier, 1 + extraMultiStrikeTimes);

            // Real taps record time and touch position; automatic clicks record only time. This
            // keeps clickTimeList and clickPosList the same length for ProcessClickExtraInfo.
            if (realClick == true)
            {
                RegisterClickExtraInfo();
            }
            else
            {
                RegisterAutoClickExtraInfo();
            }
            clickDamageList.Add(finalCalculatedDMG);
            totalExtraClickTimes = totalExtraClickTimes + extraMultiStrikeTimes;

            if (isCritical == true)
            {
                BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(2);
            }

            if (popUpEffect == true)
            {
                // Goblin clicks also feed the stopwatch counts, show gold-styled numbers, spawn a
                // short-lived gold figure on criticals, and roll a chest drop.
                if (recentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
                {
                    goblinBattleStopWatch.RegisterAClick();
                    if (isCritical == true)
                    {
                        goblinBattleStopWatch.RegisterACriticalClick();
                    }
                    theClickDamageEffectManager.PopUpAGoldClickDamage(finalCalculatedDMG, isCritical, realClick);

                    if (isCritical == true)
                    {
                        //创建浮动Gold
                        string goldHeroPrefabName = "Gold_C";
                        GameObject goldHero = HelperTools.NewHero(goldHeroPrefabName);
                        goldHero.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
                        // Random offset of up to 0.5 from the spawn point on x and z, with a
                        // random facing. The figure removes itself after 3 s.
                        goldHero.transform.localPosition = new Vector3(0.5f - UnityEngine.Random.Range(0f, 1f), 0f, 0.5f - UnityEngine.Random.Range(0f, 1f));
                        goldHero.transform.localRotation = Quaternion.Euler(new Vector3(0f, UnityEngine.Random.Range(0f, 1f) * 360, 0f));
                        goldHero.GetComponent<Animation>().Play("Move");
                        Destroy(goldHero, 3f);
                    }

                    // 10% of clicks drop a chest, and the rolls below 0.05, half of those, use
                    // Chest_B. The chest lands 1 to 2.5 units left or right of the spawn point,
                    // since Random.Range(0, 2) returns 0 or 1, and -1 to 2 units deep. It is kept
                    // for Handle_End_Goblin to open.
                    float chestRate = UnityEngine.Random.Range(0f, 1f);
                    if (chestRate < 0.1f)
                    {
                        goblinBattleStopWatch.AddDropNum();
                        float x = UnityEngine.Random.Range(1f, 2.5f);
                        if (UnityEngine.Random.Range(0, 2) == 0)
                        {
                            x = -x;
                        }
                        Vector3 initLocation = new Vector3(x, 0f, UnityEngine.Random.Range(-1f, 2f));

                        string chestHeroPrefabName = "Chest_A";
                        if (chestRate < 0.05f)
                        {
                            chestHeroPrefabName = "Chest_B";
                        }
                        GameObject chestHero = HelperTools.NewHero(chestHeroPrefabName);
                        chestHero.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
                        chestHero.transform.localPosition = initLocation;
                        // Yaw within ±72 degrees (±0.2 of a full turn).
                        chestHero.transform.localRotation = Quaternion.Euler(new Vector3(0f, UnityEngine.Random.Range(-0.2f, 0.2f) * 360, 0f));
                        chestHero.GetComponent<Animation>().Play("Move");
                        goblinBattleDropGOList.Add(chestHero);
                    }

                }
                else
                {
                    // Ladder clicks are counted for the end report; they use the same popups as
                    // other stages.
                    if (recentBattleStageTypeCache == BattleStageType.LadderStage)
                    {
                        ladderBattleStopWatch.RegisterAClick();
                    }
                    if (isCritical == false)
                    {
                        if (isParry == false)
                        {
                            theClickDamageEffectManager.PopUpAClickDamage(finalCalculatedDMG, extraMultiStrikeTimes, realClick);
                        }
                        else
                        {
                            theClickDamageEffectManager.PopUpAParryClickeDamage(finalCalculatedDMG, extraMultiStrikeTimes, realClick);
                        }

                    }
                    else
                    {
                        theClickDamageEffectManager.PopUpACriticalClickDamage(finalCalculatedDMG, extraMultiStrikeTimes, realClick);
                    }
                }

                NGUITools.PlaySound(instance.clickEffectClip, 0.3f);
            }


            // Every click, with or without popups, plays the enemy's hit state.
            theEnemyController.SetEnemyState(EnemyState.Hit);
        }
    }

    //use for avoid afterEffect and super battle
    public void OnCriticalHitVersionClick()
    {
        Debug.LogError("OnCriticalHitVersionClick");
        // One real click whose caller multiplier is doubled before the buff multiple and stage
        // bonus stack on top.
        OnNormalVersionClick(1, true, 2f, true);
    }

    /// <summary>
    /// A remaining count of 0 switches the area to the critical-hit phase; any other count changes
    /// nothing here.
    /// </summary>
    public void OnInterruptionVersionClick(int restTimes)
    {
        if (restTimes == 0)
            ChangeBattleAreaType(BattleAreaType.CriticalHit);
    }

    #region ClickExtraInfo

    /// <summary>
    /// Stores the tap time from the game clock and the current NGUI touch position, keeping the two
    /// lists the same length.
    /// </summary>
    public void RegisterClickExtraInfo()
    {
        clickTimeList.Add(GameTimeManager.instance.Local_MS);
        clickPosList.Add(UICamera.currentTouch.pos);
    }

    /// <summary>
    /// Automatic clicks add no position, so they do not affect the position spread.
    /// </summary>
    public void RegisterAutoClickExtraInfo()
    {
        autoClickTimeList.Add(GameTimeManager.instance.Local_MS);
    }


    /// <summary>
    /// Reduces the tap log to two spreads for the battle report: the variance of the gaps between
    /// consecutive taps in ms², using integer arithmetic, and the mean squared distance of tap
    /// positions from their centroid. Taps at 0, 100 and 300 ms give gaps 100 and 200, mean 150,
    /// variance (2500 + 2500) / 2 = 2500. Taps at (0,0) and (2,0) give centroid (1,0) and spread 1.
    /// With no taps it returns early and the earlier values remain.
    /// </summary>
    public void ProcessClickExtraInfo()
    {
        if (clickTimeList.Count == 0
            || clickPosList.Count == 0)
            return;

        String debugTimeString = String.Empty;
        List<long> intervalList = new List<long>();
        for (int i = 0; i < clickTimeList.Count - 1; i++)
        {
            intervalList.Add(clickTimeList[i + 1] - clickTimeList[i]);
        }
        for (int i = 0; i < intervalList.Count; i++)
        {
            debugTimeString = debugTimeString + intervalList[i] + " ";
        }

        long averageInterval = 0;
        for (int i = 0; i < intervalList.Count; i++)
        {
            averageInterval = averageInterval + intervalList[i];
        }
        // The first-to-last span equals the sum of all gaps, so dividing it by the gap count gives
        // the mean gap. Mathf.Max avoids dividing by zero when there is a single tap.
        averageInterval = clickTimeList[clickTimeList.Count - 1] - clickTimeList[0];
        long averageValue = (averageInterval) / Mathf.Max(intervalList.Count, 1);

        long sqrSum = 0;
        for (int i = 0; i < intervalList.Count; i++)
        {
            sqrSum = sqrSum + (intervalList[i] - averageValue) * (intervalList[i] - averageValue);
        }

        long avarageSqrSum = sqrSum / Mathf.Max(intervalList.Count, 1);
        avgSqrSumToShow = avarageSqrSum;

        String debugXPosString = String.Empty;
        String debugYPosString = String.Empty;

        Vector2 sumOfVector2 = Vector2.zero;
        for (int i = 0; i < clickPosList.Count; i++)
        {
            sumOfVector2 = sumOfVector2 + clickPosList[i];
            debugXPosString = debugXPosString + clickPosList[i].x + " ";
            debugYPosString = debugYPosString + clickPosList[i].y + " ";
        }

        // With a single tap the centroid is that tap and the spread is 0.
        Vector2 averageVector2 = new Vector2(sumOfVector2.x / clickPosList.Count, sumOfVector2.y / clickPosList.Count);

        float positionSqrSum = 0;
        for (int i = 0; i < clickPosList.Count; i++)
        {
            positionSqrSum += (clickPosList[i] - averageVector2).sqrMagnitude;
        }

        float positionSqrAverage = (positionSqrSum) / clickPosList.Count;
        avgSqrSumV2ToShow = positionSqrAverage;
    }

    #endregion


    /// <summary>
    /// Shows the boss HUD in every area except dodge and interruption, then forwards to the area
    /// manager. This overload also carries the dodge window length and difficulty.
    /// </summary>
    public void ChangeBattleAreaType(BattleAreaType inputBattleAreaType, float duration, int avoidDifficulty)
    {
        theBossHUD.gameObject.SetActive(
            inputBattleAreaType != BattleAreaType.AvoidAttack && inputBattleAreaType != BattleAreaType.Interruption
            );
        theBattleAreaManager.SetBattleAreaType(inputBattleAreaType, duration, avoidDifficulty);
    }

    /// <summary>
    /// Same HUD rule, without duration or difficulty.
    /// </summary>
    public void ChangeBattleAreaType(BattleAreaType inputBattleAreaType)
    {
        //Only show Effect of Normal BattleArea.
        theBossHUD.gameObject.SetActive(
            inputBattleAreaType != BattleAreaType.AvoidAttack && inputBattleAreaType != BattleAreaType.Interruption
            );
        theBattleAreaManager.SetBattleAreaType(inputBattleAreaType);
    }

    /// <summary>
    /// The callbacks are stored before the area changes, so a result reported by the new area finds
    /// them in place.
    /// </summary>
    public void ChangeBattleAreaTypeToInterruption(float duration, int breakPointNum, int breakPointDifficulty, Action inputOnInterruptionSuccess, Action inputOnInterruptionFailed)
    {
        //Only show Effect of Normal BattleArea.
        theBossHUD.gameObject.SetActive(false);

        OnInterruptionSuccess = inputOnInterruptionSuccess;
        OnInterruptionFailed = inputOnInterruptionFailed;
        theBattleAreaManager.SetBattleAreaTypeToInterruption(duration, breakPointNum, breakPointDifficulty);
    }

    /// <summary>
    /// The boss HUD stays visible during the critical-hit window so the player sees the damage
    /// land.
    /// </summary>
    public void ChangeBattleAreaTypeToCritical(float duration)
    {
        //Only show Effect of Normal BattleArea.
        theBossHUD.gameObject.SetActive(true);

        theBattleAreaManager.SetBattleAreaTypeToCriticalHit(duration);
    }

    /// <summary>
    /// True while any reason bit is set.
    /// </summary>
    public bool IsPause()
    {
        return pauseFlag > 0;
    }

    /// <summary>
    /// True if any of the given bits is set; pass a single constant to test one reason.
    /// </summary>
    public bool IsPause(int pauseReason)
    {
        return (pauseFlag & pauseReason) != 0;
    }

    //strongly necessary to use this 
    public void Pause(int pauseReason)
    {
        // OR-ing makes pausing twice for the same reason harmless, and a single Resume clears the
        // reason however many times it was set.
        pauseFlag |= pauseReason;
    }

    public void Resume(int pauseReason)
    {
        // Clears only the given bits; other reasons keep the battle paused.
        pauseFlag &= ~pauseReason;
    }

    /// <summary>
    /// Pairs with ResumeFromTutorial, which tutorial checks receive as their completion callback.
    /// </summary>
    public void PauseForTutorial()
    {
        Pause(Tutorial);
    }

    public void ResumeFromTutorial()
    {
        Resume(Tutorial);
    }

    /// <summary>
    /// Resolves an enemy skill in a fixed order. Skill 9999 makes the enemy escape. Shield break
    /// and dispel apply at once. A skill with a charge time becomes a dodge phase, and one with a
    /// continuous time becomes an interruption phase; both return early. Otherwise damage is
    /// computed now and delivered after the enemy's attack delay, with tutorial and gear special
    /// cases. The defence-rage trigger, attack animation, floating shields, debuffs and particles
    /// follow, the last two on the same delay.
    /// </summary>
    public void TriggerEnemySkill(int skillId)
    {
        bool isInAttackRage = false;
        bool isInDefenceRage = false;

        MosASkillConfigManager.MonsterActiveSkillConfig tempMonsterActiveSkill = MosASkillConfigManager.GetMonsterActiveSkill(skillId);

        // 9999 is the skill PrepareEnemyBattleInfoForNormal gives type-3 enemies, altars and
        // chests, and survivor altars also receive it.
        if (skillId == 9999)
        {
            Debug.LogError("TriggerEnemySkill SkillID = 9999");
            OnEnemyEscapedImpl();
        }

        // Breaking the shield happens even when the skill goes on to charge or channel.
        if (tempMonsterActiveSkill.breakShield == true)
        {
            //逻辑已经和打断脱钩
            BuffManager.Instance.ClearPlayerShield();
        }

        if (tempMonsterActiveSkill.dispel == true)
        {
            AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.红驱散), BattleManager.Instance.thePlayerHUD.theBuffDebuffDisplayPanel.buffDispelStringDisplayParentRoot);
            BuffManager.Instance.ClearAllBuff();
        }

        // The charge time is in milliseconds; TriggerEnemyAvoidableSkill converts it to seconds.
        if (tempMonsterActiveSkill.chargeTimeInMilliSeconds > 0)
        {
            TriggerEnemyAvoidableSkill(skillId);
            return;
        }

        if (tempMonsterActiveSkill.continuousTimeInMilliSecond > 0)
        {
            TriggerEnemyContinuousSkill(skillId);
            return;
        }

        //deal damage to player
        float waitTime = ((EnemyBattleInfo)enemyBattleInfo).attackDamageDelayInSecond;
        // Starts at zero so the trigger and animation checks below work even if no branch sets it.
        BigDecimal normalDamage = new BigDecimal(0);

        // On boss 1, skill 2001 may run tutorial 5. The battle pauses and the hit is capped at
        // recentHP - 10, so it cannot kill while current HP is above 10; for example 150 HP
        // against a 500 hit takes 140.
        if (skillId == 2001)
        {
            if (GameData.Instance.recentBossStageBrief.enemyID == 1)
            {
                if (TutorialManager.Instance.CheckTutorial(5, true, ResumeFromTutorial) == true)
                {
                    PauseForTutorial();

                    normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                    DealDMGToPlayer(HelperTools.Min(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), playerBattleInfo.recentHP - 10), waitTime);

                    TutorialManager.Instance.DelayedTutorialStep(1.4f);
                }
                else
                {
                    normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                    DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);
                }
            }
            else
            {
                normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);
            }
        }
        //锁甲蛛魔
        else if (skillId == 2011)
        {
            // On boss 2, tutorial 9 needs guide 9 not yet done, at least one owned weapon with
            // none above level 1, and an equipped item of equipmentType 1. It then pauses and caps
            // the hit as tutorial 5 does. Otherwise guide 9 is reported done and the full hit
            // lands.
            if (GameData.Instance.recentBossStageBrief.enemyID == 2)
            {
                bool hasEquipment = false;

                bool isNakedWithComponent = true;

                if (GameData.Instance.playerInfo.Weapons.Weapons.Count == 0)
                {
                    isNakedWithComponent = false;
                }
                //身上的装备都不能有强化
                for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
                {
                    if (GameData.Instance.playerInfo.Weapons.Weapons[i].LV > 1)
                    {
                        isNakedWithComponent = false;
                    }
                }

                for (int t = 0; t < GameData.Instance.playerInfo.equippedWeaponList.Count; t++)
                {
                    if (GameData.Instance.playerInfo.equippedWeaponList[t].equipmentType == 1)
                    {
                        hasEquipment = true;
                    }
                }

                // The tutorial check's result is not tested here; the pause and capped hit apply
                // whenever the conditions hold.
                if (GameData.Instance.playerInfo.GuideList.Contains(9) == false && isNakedWithComponent != false && hasEquipment != false)
                {
                    TutorialManager.Instance.CheckTutorial(9, true, ResumeFromTutorial);

                    PauseForTutorial();
                    normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                    DealDMGToPlayer(HelperTools.Min(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), playerBattleInfo.recentHP - 10), waitTime);

                    TutorialManager.Instance.DelayedTutorialStep(2.1f);

                }
                else
                {
                    Debug.LogError("Tutorial9 已触发 或者身上装备已升级 所以略过教程9");
                    NetSender.instance.SEND_GUIDE_DONE(9);
                    normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                    DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);
                }

            }
            else
            {
                normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);
            }
        }
        //法利特
        else if (skillId == 2021)
        {
            // Skill 2021 deals the player's whole current HP, times the rage multiplier, unless an
            // item of equipmentType 6 is equipped. With that item equipped the normal formula
            // applies.
            bool hasTitanium = false;
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++)
            {
                if (GameData.Instance.playerInfo.equippedWeaponList[i].equipmentType == 6)
                {
                    hasTitanium = true;
                }
            }

            if (hasTitanium == false)
            {
                normalDamage = playerBattleInfo.recentHP;
                DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);

            }
            else
            {
                normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
                DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);
            }
        }
        else
        {
            normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage);
            DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), waitTime);

        }

        // Defence rage from the damage calculation fires type-3 triggers.
        if (isInDefenceRage == true)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(3);
        }

        //play enemy animation
        if (tempMonsterActiveSkill.damageMultiplier > 0)
        {
            // Only skills with a positive damage multiplier play the attack animation.
            theEnemyController.SetEnemyState(EnemyState.Attack);
        }

        //float shield event
        if (tempMonsterActiveSkill.floatingShieldNum > 0)
        {
            // Floating shields block click and continuous damage while active (see the shield
            // checks in the click and damage methods).
            theBattleAreaManager.CreateShieldOnNormalBattleArea(tempMonsterActiveSkill.floatingShieldNum, tempMonsterActiveSkill.floatingShieldCapacity);
        }

        // Debuffs and particles start on the same delay as the damage, so all three land together.
        StartCoroutine(DelayedAddLastTillBattleEndDebuffOnPlayer(tempMonsterActiveSkill.ID, waitTime));
        StartCoroutine(DelayedPlaySkillParticle(skillId, waitTime));

    }

    /// <summary>
    /// One tick of a damage-over-time skill. Damage is computed in the mode selected by the extra
    /// true argument, scaled by rage, and delivered with no delay together with the skill's debuffs
    /// and particles.
    /// </summary>
    public void DOTTriggerEnemySkill(int skillID)
    {
        MosASkillConfigManager.MonsterActiveSkillConfig tempMonsterActiveSkill = MosASkillConfigManager.GetMonsterActiveSkill(skillID);

        bool isInAttackRage;
        bool isInDefenceRage;

        BigDecimal normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage, true);
        DealDMGToPlayer(normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage(), 0f);

        StartCoroutine(DelayedAddLastTillBattleEndDebuffOnPlayer(tempMonsterActiveSkill.ID, 0));
        StartCoroutine(DelayedPlaySkillParticle(skillID, 0));

    }

    /// <summary>
    /// Starts a charged attack the player can dodge. It shows the charge mark, caches both outcome
    /// damages and the skill ID, plays the charge state, and opens a dodge window. The window lasts
    /// the charge time in seconds (1500 ms becomes 1.5 s), with difficulty equal to the skill's own
    /// plus the buff extra.
    /// </summary>
    private void TriggerEnemyAvoidableSkill(int skillId)
    {
        bossChargeSkillAnimation.gameObject.SetActive(true);
        bossChargeSkillAnimation.Play();

        MosASkillConfigManager.MonsterActiveSkillConfig tempMonsterActiveSkill = MosASkillConfigManager.GetMonsterActiveSkill(skillId);

        bool isInAttackRage;
        bool isInDefenceRage;
        BigDecimal normalDamage = BattleLogic.Instance.CalculateSkillDamage(enemyBattleInfo, playerBattleInfo, tempMonsterActiveSkill, out isInAttackRage, out isInDefenceRage, true);

        // Example: base 1000, avoidDamageReduction 0.8 and rage multiplier 1 give 200 on a
        // successful dodge and 1000 on a failed one.
        avoidAttackSuccessDamageCache = normalDamage * (1.0f - tempMonsterActiveSkill.avoidDamageReduction) * theBattleManagerBossRageManager.GetRageMultiplierForDamage();
        avoidAttackFailedDamageCache = normalDamage * theBattleManagerBossRageManager.GetRageMultiplierForDamage();
        avoidAttackSkillIDCache = skillId;

        //结算角色受到的躲避难度降低
        int extraAvoidDifficulty = BuffManager.Instance.GetExtraAvoidDifficulty();

        theEnemyController.SetEnemyState(EnemyState.Charge);
        // Each later dodge result runs one of the two Impl handlers through AvoidAttackSuccess or
        // AvoidAttackFailed.
        EnterAvoidAttackBattleType(tempMonsterActiveSkill.chargeTimeInMilliSeconds / 1000f, extraAvoidDifficulty + tempMonsterActiveSkill.avoidDifficulty, OnAvoidAttackSuccessImpl, OnAvoidAttackFailedImpl);
    }

    /// <summary>
    /// Starts a channelled skill. It plays the skill state, stores the weak-point window, registers
    /// the skill's DOT, and opens an interruption phase with the skill's duration, break-point
    /// count and difficulty. Both outcome handlers clear the DOT.
    /// </summary>
    private void TriggerEnemyContinuousSkill(int skillID)
    {
        MosASkillConfigManager.MonsterActiveSkillConfig tempMonsterActiveSkill = MosASkillConfigManager.GetMonsterActiveSkill(skillID);

        theEnemyController.SetEnemyState(EnemyState.Skill);

        // Kept for OnInterruptionSuccessImpl, which opens the critical window with this length.
        criticalVersionTime = tempMonsterActiveSkill.weakPointTimeInMilliSecond;



        DOTManager.Instance.AddDOT(skillID);



        ChangeBattleAreaTypeToInterruption(tempMonsterActiveSkill.continuousTimeInMilliSecond, tempMonsterActiveSkill.breakPointNum, tempMonsterActiveSkill.breakDifficulty, OnInterruptionSuccessImpl, OnInterruptionFailedImpl);
    }

    private void PlaySkillParticle(int skillId)
    {
        StartCoroutine(DelayedPlaySkillParticle(skillId, 0f));
    }

    /// <summary>
    /// After the delay, plays a skill's configured effects. Action particles on sockets starting
    /// with Fx spawn on the enemy through WaitStartParticle; those on Camera or MainCamera sockets
    /// go to the click-effect manager; others are skipped with a log. Then a projectile launches
    /// from the orb socket, or, when the orb particle is the literal string "null", the hit
    /// particles play in the same way.
    /// </summary>
    private IEnumerator DelayedPlaySkillParticle(int skillId, float inputTime)
    {
        yield return new WaitForSeconds(inputTime);
        SkillParticleConfigManager.SKILL_PARTICLE sp = SkillParticleConfigManager.LoadSkillParticle(skillId);
        // A negative skillID in the loaded config means no particle entry exists for this skill.
        if (sp.skillID >= 0)
        {
            for (int i = 0; i < sp.ActionParticleList.Count; i++)
            {
                if (sp.ActionParticleList[i].socketName.StartsWith("Fx"))
                {
                    PlayParticleInfo ppi = new PlayParticleInfo();
                    ppi.pd = sp.ActionParticleList[i];
                    ppi.selfTransform = theEnemyController.bossCharacterController.transform;
                    // String-named StartCoroutine finds the method by its name, so renaming
                    // WaitStartParticle or WaitStopParticle breaks these calls without a compile
                    // error.
                    StartCoroutine("WaitStartParticle", ppi);
                    continue;
                }

                

                if (sp.ActionParticleList[i].socketName == "Camera" || sp.ActionParticleList[i].socketName.StartsWith("MainCamera"))
                {
                    Instance.theClickDamageEffectManager.CreateSkillParticle(
                        sp.ActionParticleList[i].particle,
                        sp.ActionParticleList[i].duration
                        );
                    continue;
                }

                if (i < sp.HitParticleList.Count)
                {
                    Debug.LogError("skillParticle.HitParticleList[i].socketName = " + sp.HitParticleList[i].socketName);
                }
                Debug.LogWarning("ActionParticle not Start With Fx will be skipped");
            }

            // A projectile replaces the hit list: when an orb is configured, the hit particles are
            // not played by this method.
            if (sp.Orbs.particle != "null")
            {
                GameObject orb = HelperTools.NewSkillParticle(sp.Orbs.particle);
                orb.transform.position = HelperTools.FindChildTransform(theEnemyController.bossCharacterController.transform, sp.Orbs.socketName).position;
                // SkillProjectile receives the skill ID, its particle config and the enemy
                // transform to carry on from here.
                SkillProjectile skillProjectile = orb.AddComponent<SkillProjectile>();
                skillProjectile.Init(skillId, sp, theEnemyController.bossCharacterController.transform);
            }
            else
            {
                for (int i = 0; i < sp.HitParticleList.Count; i++)
                {
                    if (sp.HitParticleList[i].socketName.StartsWith("Fx"))
                    {
                        PlayParticleInfo ppi2 = new PlayParticleInfo();
                        ppi2.pd = sp.HitParticleList[i];
                        if (theEnemyController.bossCharacterController != null)
                        {
                            ppi2.selfTransform = theEnemyController.bossCharacterController.transform;
                        }
                        else
                        {
                            // Without an enemy model, hit particles are placed relative to the mid
                            // camera anchor.
                            ppi2.selfTransform = mainCameraEffectTargetMid.transform;
                        }
                        StartCoroutine("WaitStartParticle", ppi2);
                        continue;
                    }

                    

                    if (sp.HitParticleList[i].socketName == "Camera" || sp.HitParticleList[i].socketName.StartsWith("MainCamera"))
                    {
                        Instance.theClickDamageEffectManager.CreateSkillParticle(
                            sp.HitParticleList[i].particle,
                            sp.HitParticleList[i].duration
                            );
                        continue;
                    }
                    
                    Debug.LogError("skillParticle.HitParticleList[i].socketName = " + sp.HitParticleList[i].socketName);
                    Debug.LogWarning("HitParticleList not Start With Fx will be skipped");
                }
            }
        }
        else
        {
            Debug.LogWarning("NotFind Related SkillConfig skillId = " + skillId);
        }
    }

    /// <summary>
    /// Waits the entry's start time, spawns the particle at the named socket under selfTransform,
    /// and schedules its removal after the entry's duration.
    /// </summary>
    IEnumerator WaitStartParticle(PlayParticleInfo ppi)
    {
        yield return new WaitForSeconds(ppi.pd.time);
        Transform tf = HelperTools.FindChildTransform(ppi.selfTransform, ppi.pd.socketName);
        ppi.go = HelperTools.NewSkillParticle(ppi.pd.particle);
        // Attached entries are parented to the socket only to apply the local offset and rotation,
        // then unparented. They keep that world pose but do not follow the socket afterwards.
        if (ppi.pd.attach)
        {
            ppi.go.transform.parent = tf;
            ppi.go.transform.localPosition = ppi.pd.offset;
            ppi.go.transform.localEulerAngles = ppi.pd.rotation;
            ppi.go.transform.parent = null;
        }
        else
        {
            // Unattached entries sit at the socket plus the offset rotated by the owner's facing,
            // keeping the prefab's own rotation.
            ppi.go.transform.position = tf.position + ppi.selfTransform.rotation * ppi.pd.offset;
        }
        StartCoroutine("WaitStopParticle", ppi);
    }
    IEnumerator WaitStopParticle(PlayParticleInfo pi)
    {
        yield return new WaitForSeconds(pi.pd.duration);
        Destroy(pi.go);
    }
    /// <summary>
    /// Carries a particle entry, the transform its socket is searched under, and the spawned object
    /// from WaitStartParticle to WaitStopParticle.
    /// </summary>
    public class PlayParticleInfo
    {
        public SkillParticleConfigManager.PARTICLE_DATA pd;
        public Transform selfTransform;
        public GameObject go;
    }

    public void TriggerSkill(int retinueID, int skillId, bool isAdvance)
    {
        TriggerSkill(retinueID, skillId, isAdvance, false);
    }

    /// <summary>
    /// Casts a retinue skill: the config is looked up at rank 1 or 2, particles play for its prefab
    /// ID, BattleManagerPlayerSkillProcessor applies the effect, and one charge is spent on every
    /// matching skill entry. Casts made by the player (triggerByTrigger false) also fire type-7
    /// triggers and are logged for the skill report; casts made by triggers do neither.
    /// </summary>
    public void TriggerSkill(int retinueID, int skillId, bool isAdvance, bool triggerByTrigger)
    {
        RetinueSkillConfigManager.RetinueActiveSkillConfig tempRetinue = RetinueSkillConfigManager.GetRetinueActiveSkill(skillId, (isAdvance == false) ? 1 : 2);

        PlaySkillParticle(tempRetinue.skillPrefabID);

        if (triggerByTrigger == false)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(7);
        }

        if (triggerByTrigger == false)
        {
            skillUseInfoList.Add(new SkillUseInfo(skillId, GameTimeManager.instance.Local_MS, isAdvance));
        }

        BattleManagerPlayerSkillProcessor.ProcessPVESkill(retinueID, skillId, isAdvance);

        // Every entry with this skill ID loses one charge, so duplicates in the list are all
        // decremented.
        for (int i = 0; i < playerBattleInfo.playerSkillInfoList.Count; i++)
        {
            if (playerBattleInfo.playerSkillInfoList[i].skillID == skillId)
            {
                playerBattleInfo.playerSkillInfoList[i].chargeTimes = playerBattleInfo.playerSkillInfoList[i].chargeTimes - 1;
            }
        }
    }


    /// <summary>
    /// Handles the server's answer to a normal-stage step. It clears waitingServerConfirm so the
    /// next enemy can spawn and refreshes the account HUD. On the first clear of the stage it
    /// pauses for the stage-complete effect and shows the boss mark; otherwise it shows the
    /// special-encounter mark when the next enemy's type is 2 or more. By now recentFightingEnemyID
    /// already points at the next enemy.
    /// </summary>
    public void OnServerStageStepResponse(bool isFirstTimeToCompleteStage)
    {
        waitingServerConfirm = false;

        if (isFirstTimeToCompleteStage)
        {
            Debug.LogError("Pause(WaitForStageCompleteEffect");
            // This bit makes OnTrackRouteToNextNode skip spawning until the stage-complete effect
            // is done.
            Pause(WaitForStageCompleteEffect);
        }

        theAccountInfoHUD.ApplyPlayerInfo(GameData.Instance.playerInfo, true);
        theAccountInfoHUD.UpdateProgressBar(false);

        if (isFirstTimeToCompleteStage)
        {
            theAccountInfoHUD.PlayStageCompleteEffect();
            bossAppearMarkAnimation.gameObject.SetActive(true);
            bossAppearMarkAnimation.Play();
        }
        else
        {
            //deternime to show SpecialEncounter
            int enemyType = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID].type;
            if (enemyType >= 2)
            {
                specialEncounterMarkAnimation.gameObject.SetActive(true);
                specialEncounterMarkAnimation.GetComponent<Animation>().Play();
            }
        }
    }

    /// <summary>
    /// Applies continuous or skill damage to the enemy. Nothing is dealt while a floating shield is
    /// up. The damage is cut by 30% if the enemy has skill 10002, then multiplied by the buff
    /// damage multiple and the stage bonus, e.g. 100 × 0.7 × 1.5 × 1.2 = 126. BattleLogic then
    /// applies it and its real damage is returned.
    /// </summary>
    public BigDecimal DealDMGToEnemy(BigDecimal plainDamage)
    {
        if (theBattleAreaManager.GetFloatingShieldIsActivated() == true)
        {
            return new BigDecimal(0);
        }

        bool immortalFlag = ((EnemyBattleInfo)Instance.enemyBattleInfo).skillIDList.Contains(10002);

        if (immortalFlag == true)
        {
            plainDamage = plainDamage * 0.7;
        }

        plainDamage = plainDamage * BuffManager.Instance.CheckBuffDealDMGMultiple();

        float damageBonus = GetEnemyTypeBasedDMGBonus();
        plainDamage = plainDamage * (1 + (damageBonus / 100));

        BigDecimal realDamage = BattleLogic.DealDamageToTarget(enemyBattleInfo, plainDamage);
        return realDamage;
    }

    /// <summary>
    /// Returns the player's percentage damage bonus for the current fight. Ladder, secret place and
    /// boss stages use the boss bonus. Preaching, wanted and guild fights compound the boss bonus
    /// with their own multiplicatively, so 20 and 50 give (1.2 × 1.5 - 1) × 100 = 80, not 70.
    /// Normal stages pick the bonus by enemy type, skill battles use the zako bonus, and anything
    /// else gets 0.
    /// </summary>
    public float GetEnemyTypeBasedDMGBonus()
    {
        if (RecentBattleStageTypeCache == BattleStageType.LadderStage ||
            RecentBattleStageTypeCache == BattleStageType.SecretPlace ||
            RecentBattleStageTypeCache == BattleStageType.BossStage ||
            RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            return playerBattleInfo.damagePercentageUpAgainstBoss;
        }
        else if (RecentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            // Same compounding as the wanted and guild branches, with the preaching buff value as
            // the second factor.
            float multiplier = (1 + playerBattleInfo.damagePercentageUpAgainstBoss / 100) * ((1 + GameData.Instance.preachingBattleExtraBuffValue / 100));
            return (multiplier - 1) * 100;
        }
        else if (RecentBattleStageTypeCache == BattleStageType.WantedStage)
        {
            float multiplier = (1 + playerBattleInfo.damagePercentageUpAgainstBoss / 100) * (1 + playerBattleInfo.damagePercentageUpAgainstWantedBoss / 100);
            if (GameData.Instance.wantedBattleBegin != null && GameData.Instance.wantedBattleBegin.battleType == 3)
                //物理暴击
            {
                // Wanted battles of type 3 multiply the combined factor by 100. With no other
                // bonus the result is (100 - 1) × 100 = 9900 percent, a hundredfold damage.
                multiplier *= 100;
            }
            return ((multiplier) - 1) * 100;
        }
        else if (RecentBattleStageTypeCache == BattleStageType.GuildBoss)
        {
            return (((1 + playerBattleInfo.damagePercentageUpAgainstBoss / 100) *
                    (1 + playerBattleInfo.damagePercentageUpAgainstGuildBoss / 100) - 1) * 100);
        }
        else if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            // Type 0 uses the zako bonus and types 1 to 3 the elite bonus; altars and chests fall
            // through to 0.
            if (enemyBattleInfo.type == 0)
            {
                return playerBattleInfo.damagePercentageUpAgainstZako;
            }
            else if (enemyBattleInfo.type >= 1 && enemyBattleInfo.type <= 3)
            {
                return playerBattleInfo.damagePercentageUpAgainstElite;
            }
        } else if (recentBattleStageTypeCache == BattleStageType.SkillBattle)
        {
            return playerBattleInfo.damagePercentageUpAgainstZako;
        }


        return 0.0f;
    }

    /// <summary>
    /// Returns the damage reduction and parry bonus: the boss value for every boss-like stage, the
    /// elite value for types 1 to 3 in normal stages, and 0 otherwise, including survivor, goblin
    /// and skill battles.
    /// </summary>
    public float GetEnemyTypeBasedDMGReductionBonus()
    {
        if (RecentBattleStageTypeCache == BattleStageType.LadderStage ||
            RecentBattleStageTypeCache == BattleStageType.SecretPlace ||
            RecentBattleStageTypeCache == BattleStageType.BossStage ||
            RecentBattleStageTypeCache == BattleStageType.DModeBossStage ||
            RecentBattleStageTypeCache == BattleStageType.WantedStage ||
            RecentBattleStageTypeCache == BattleStageType.GuildBoss ||
            RecentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            return playerBattleInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
        }
        else if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            if (enemyBattleInfo.type >= 1 && enemyBattleInfo.type <= 3)
            {
                return playerBattleInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
            }
        }


        return 0.0f;
    }


    /// <summary>
    /// Waits so debuffs land with the delayed hit they belong to.
    /// </summary>
    IEnumerator DelayedAddLastTillBattleEndDebuffOnPlayer(int skillID, float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        AddLastTillBattleEndDebuffOnPlayer(skillID);
    }

    /// <summary>
    /// Applies a skill's debuffs. A single resistance roll, made only when the list is non-empty,
    /// blocks all of them and shows a popup. Entries with attributeType below 100 add a stat bonus
    /// scaled by the entry's multiplier; the rest add a plain numeric value.
    /// </summary>
    private void AddLastTillBattleEndDebuffOnPlayer(int skillID)
    {
        MosASkillConfigManager.MonsterActiveSkillConfig tempMonsterActiveSkill = MosASkillConfigManager.GetMonsterActiveSkill(skillID);

        if (tempMonsterActiveSkill.debuffList.Count > 0)
        {
            bool resistanceTriggered = BuffManager.Instance.GetResistanceTriggered();
            if (resistanceTriggered == true)
            {
                AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.抵抗), null);
                return;
            }
        }

        for (int i = 0; i < tempMonsterActiveSkill.debuffList.Count; i++)
        {
            MonsterConfigManager.BuffConfig debuffConfig = MonsterConfigManager.GetBuffConfig(tempMonsterActiveSkill.debuffList[i].debuffID);
            // The attributeType threshold of 100 separates stat-bonus debuffs from value debuffs.
            if (debuffConfig.attributeType < 100)
            {
                BuffManager.Instance.AddBuff(debuffConfig.buffID, debuffConfig.buffName, tempMonsterActiveSkill.debuffList[i].debuffDuration, BonusBattleInfo.Multiply(
                    debuffConfig.buffBonusBattleInfo, tempMonsterActiveSkill.debuffList[i].debuffMult));
            }
            else
            {
                BuffManager.Instance.AddBuff(debuffConfig.buffID, debuffConfig.buffName, tempMonsterActiveSkill.debuffList[i].debuffDuration, new BigDecimal(tempMonsterActiveSkill.debuffList[i].debuffMult));
                //封印
                if (debuffConfig.buffID == 21001)
                {
                    // Debuff 21001 also gives the skill a seal power of 500 through the seal
                    // manager.
                    Instance.theSealManager.ApplySealPower(skillID, 500);
                }
            }
        }
    }

    /// <summary>
    /// Delivery is handed to DelayedDealDMGToPlayer, which drops the hit if the enemy has died or
    /// Clear stopped coroutines first.
    /// </summary>
    public void DealDMGToPlayer(BigDecimal plainDamage, float waitTime)
    {
        StartCoroutine(DelayedDealDMGToPlayer(plainDamage, waitTime));
    }

    /// <summary>
    /// Full hit handling: blessing roll, popup and on-hit trigger are all included.
    /// </summary>
    public void DealDMGToPlayer(BigDecimal plainDamage)
    {
        DealDMGToPlayer(plainDamage, false);
    }

    /// <summary>
    /// Applies a hit at once. Zero or negative damage is ignored. The rest passes through the buff
    /// receive multiplier, a god-blessing roll that can cancel the hit, the shield, and
    /// BattleLogic. skipHitTrigger, used for Update's per-frame buff damage, skips the blessing
    /// roll, the popup and the on-hit trigger (type 5). The low-HP trigger (type 4, under 25% of
    /// max HP) and the death check always run.
    /// </summary>
    public void DealDMGToPlayer(BigDecimal plainDamage, bool skipHitTrigger)
    {
        if (plainDamage <= 0)
        {
            return;
        }

        BigDecimal buffReceiveDMGMultiplier = BuffManager.Instance.CheckBuffReceiveDMGMultiple();
        plainDamage = plainDamage * buffReceiveDMGMultiplier;

        if (skipHitTrigger == false)
        {
            if (BuffManager.Instance.GetGodBlessingTriggered() == true)
            {
                plainDamage = new BigDecimal(0);
                AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.神佑), null);
            }
        }

        // The shield absorbs what it can, and only the remainder reaches HP and the popup.
        plainDamage = BuffManager.Instance.DealDMGToPlayerShield(plainDamage);
        

        BattleLogic.DealDamageToTarget(playerBattleInfo, plainDamage);

        if (skipHitTrigger == false)
        {
            // Amounts of 1 or less show no popup, which keeps small per-frame ticks quiet.
            if (plainDamage > 1)
            {
                AttributeChangeManager.PopUpStringLabel("[FF0000]-" + HelperTools.TranslateBigDecimalToGString(plainDamage), thePlayerHUD.playerHPLabel.gameObject);
            }
        }

        // Fires on every hit while HP is below a quarter, not only when crossing the line.
        if (playerBattleInfo.recentHP < playerBattleInfo.HP * 0.25)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(4);
        }

        if (skipHitTrigger == false)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(5);
        }

        CheckPlayerDead();

        thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
    }

    /// <summary>
    /// HP cost that cannot kill. recentHP is lowered only when it is above the cost and is then
    /// kept at 1 or more, so 50 HP paying 49.5 ends at 1. No multipliers, shields, popups or on-hit
    /// trigger apply.
    /// </summary>
    public void DealSarcrificeDMGToPlayer(BigDecimal plainDamage)
    {
        if (plainDamage <= 0)
        {
            return;
        }

        if (playerBattleInfo.recentHP > 0)
        {
            if (playerBattleInfo.recentHP > plainDamage)
            {
                playerBattleInfo.recentHP = playerBattleInfo.recentHP - plainDamage;
            }

            //Sacrifice
            if (playerBattleInfo.recentHP < 1)
            {
                playerBattleInfo.recentHP = 1;
            }
        }

        if (playerBattleInfo.recentHP < playerBattleInfo.HP * 0.25)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(4);
        }

        CheckPlayerDead();

        thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
    }

    /// <summary>
    /// Same steps as the immediate hit, run after the wait, and only while an enemy model exists
    /// and is not dead. Hits scheduled before a kill or scene clear are therefore dropped. Here the
    /// god-blessing roll is made only for damage above 1, and the on-hit trigger always fires.
    /// </summary>
    IEnumerator DelayedDealDMGToPlayer(BigDecimal plainDamage, float inputDelayedTime)
    {
        yield return new WaitForSeconds(inputDelayedTime);

        // which is sometimes possible to happen,which cause scene clear()
        if (theEnemyController != null && theEnemyController.bossCharacterController != null && theEnemyController.RecentEnemyState != EnemyState.Dead)
        {
            // The receive multiplier is read when the hit lands, so buffs gained during the delay
            // count.
            BigDecimal buffReceiveDMGMultiplier = BuffManager.Instance.CheckBuffReceiveDMGMultiple();
            plainDamage = plainDamage * buffReceiveDMGMultiplier;
            if (plainDamage > 1)
            {
                if (BuffManager.Instance.GetGodBlessingTriggered() == true)
                {
                    plainDamage = new BigDecimal(0);
                    AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.神佑), null);
                }
            }
            plainDamage = BuffManager.Instance.DealDMGToPlayerShield(plainDamage);

            BattleLogic.DealDamageToTarget(playerBattleInfo, plainDamage);
            if (plainDamage > 1)
            {
                AttributeChangeManager.PopUpStringLabel("[FF0000]-" + HelperTools.TranslateBigDecimalToGString(plainDamage), thePlayerHUD.playerHPLabel.gameObject);
            }

            if (playerBattleInfo.recentHP < playerBattleInfo.HP * 0.25)
            {
                BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(4);
            }

            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(5);

            CheckPlayerDead();

            thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
        }

    }

    /// <summary>
    /// Ignores non-positive amounts. It shows a green popup, heals through BattleLogic and
    /// refreshes the HP bar.
    /// </summary>
    public void HealPlayer(double plainValue)
    {
        if (plainValue <= 0)
        {
            return;
        }

        AttributeChangeManager.PopUpStringLabel("[00FF00]+" + HelperTools.TranslateDoubleToGString(plainValue), thePlayerHUD.playerHPLabel.gameObject);
        BattleLogic.HealTarget(playerBattleInfo, plainValue);

        thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
    }


    /// <summary>
    /// Returns a constant 1.
    /// </summary>
    int GetBossRageLevelMultiple()
    {
        return 1;
    }

    //避开攻击
    void EnterAvoidAttackBattleType(float duration, int avoidDifficulty, Action inputOnAvoidAttackSuccess, Action inputOnAvoidAttackFailed)
    {
        // The dodge area opens before the callbacks are stored, and both callbacks are replaced,
        // so a new charge overwrites any pending outcome.
        ChangeBattleAreaType(BattleAreaType.AvoidAttack, duration, avoidDifficulty);

        OnAvoidAttackSuccess = inputOnAvoidAttackSuccess;
        OnAvoidAttackFailed = inputOnAvoidAttackFailed;
    }

    /// <summary>
    /// Dodge succeeded: show the mark, play the enemy's strike, return to the normal area, shake
    /// lightly (0.5 s, strength 5), and land the reduced damage with its particles on the strike's
    /// delay. No debuffs are applied on success.
    /// </summary>
    void OnAvoidAttackSuccessImpl()
    {
        avoidSuccessMarkAnimation.gameObject.SetActive(true);
        avoidSuccessMarkAnimation.Play();

        // A model with a Trick or Attack2 clip uses the Trick state and trickDamageDelayInSecond;
        // any other model uses Attack and attackDamageDelayInSecond.
        AnimationClip tempAC = theEnemyController.bossCharacterController.GetClip("Trick");
        if (tempAC == null)
        {
            tempAC = theEnemyController.bossCharacterController.GetClip("Attack2");
        }
        float tempFloat = 0.0f;
        if (tempAC != null)
        {
            tempFloat = ((EnemyBattleInfo)enemyBattleInfo).trickDamageDelayInSecond;
            theEnemyController.SetEnemyState(EnemyState.Trick);
        }
        else
        {
            tempFloat = ((EnemyBattleInfo)enemyBattleInfo).attackDamageDelayInSecond;
            theEnemyController.SetEnemyState(EnemyState.Attack);
        }


        //Cancel higher than normal battle area type;
        ChangeBattleAreaType(BattleAreaType.Normal);
        ShakeCamera.AttachShakeCamera(0.5f, 5);

        // A full dodge with 100% reduction leaves 0, so no hit or particles are scheduled.
        if (avoidAttackSuccessDamageCache > 0)
        {
            DealDMGToPlayer(avoidAttackSuccessDamageCache, tempFloat);
            StartCoroutine(DelayedPlaySkillParticle(avoidAttackSkillIDCache, tempFloat));
        }


    }

    /// <summary>
    /// Dodge failed: the same strike choice and area reset, a stronger shake (1 s, strength 50),
    /// the full cached damage, and the skill's debuffs and particles on the same delay.
    /// </summary>
    void OnAvoidAttackFailedImpl()
    {
        avoidFailedMarkAnimation.gameObject.SetActive(true);
        avoidFailedMarkAnimation.Play();

        Debug.LogWarning("OnAvoidAttackFailedImpl");

        AnimationClip tempAC = theEnemyController.bossCharacterController.GetClip("Trick");
        if (tempAC == null)
        {
            tempAC = theEnemyController.bossCharacterController.GetClip("Attack2");
        }
        float tempFloat = 0.0f;
        if (tempAC != null)
        {
            tempFloat = ((EnemyBattleInfo)enemyBattleInfo).trickDamageDelayInSecond;
            theEnemyController.SetEnemyState(EnemyState.Trick);
        }
        else
        {
            tempFloat = ((EnemyBattleInfo)enemyBattleInfo).attackDamageDelayInSecond;
            theEnemyController.SetEnemyState(EnemyState.Attack);
        }


        //Cancel higher than normal battle area type;
        ChangeBattleAreaType(BattleAreaType.Normal);
        // Shake values are 1 s at strength 50, against 0.5 s at 5 for a successful dodge.
        ShakeCamera.AttachShakeCamera(1f, 50);

        DealDMGToPlayer(avoidAttackFailedDamageCache, tempFloat);


        StartCoroutine(DelayedAddLastTillBattleEndDebuffOnPlayer(avoidAttackSkillIDCache, tempFloat));
        StartCoroutine(DelayedPlaySkillParticle(avoidAttackSkillIDCache, tempFloat));
    }

    /// <summary>
    /// Each outcome callback runs at most once per charge and is then cleared; the other callback
    /// stays until the next charge replaces it.
    /// </summary>
    public void AvoidAttackSuccess()
    {
        if (OnAvoidAttackSuccess != null)
        {
            Debug.Log("OnAvoidAttackSuccess != null");
            OnAvoidAttackSuccess();
            OnAvoidAttackSuccess = null;
        }
    }

    public void AvoidAttackFailed()
    {
        if (OnAvoidAttackFailed != null)
        {
            Debug.Log("OnAvoidAttackFailed != null");
            OnAvoidAttackFailed();
            OnAvoidAttackFailed = null;
        }
    }
    /// <summary>
    /// Interruption succeeded: show the weak-point mark, idle the enemy, open the critical-hit
    /// window for criticalVersionTime, and end the channel's DOT.
    /// </summary>
    void OnInterruptionSuccessImpl()
    {
        bossWeakPointAnimation.gameObject.SetActive(true);
        bossWeakPointAnimation.Play();

        theEnemyController.SetEnemyState(EnemyState.Idle);
        ChangeBattleAreaTypeToCritical(criticalVersionTime);

        DOTManager.Instance.Clear();
    }

    /// <summary>
    /// Interruption failed: idle the enemy, return to the normal area and end the channel's DOT.
    /// </summary>
    void OnInterruptionFailedImpl()
    {
        theEnemyController.SetEnemyState(EnemyState.Idle);
        ChangeBattleAreaType(BattleAreaType.Normal);

        DOTManager.Instance.Clear();
    }

    /// <summary>
    /// Single-shot like the dodge callbacks: cleared after one call.
    /// </summary>
    public void InterruptionSuccess()
    {
        if (OnInterruptionSuccess != null)
        {
            OnInterruptionSuccess();
            OnInterruptionSuccess = null;
        }
    }

    public void InterruptionFailed()
    {
        if (OnInterruptionFailed != null)
        {
            OnInterruptionFailed();
            OnInterruptionFailed = null;
        }
    }

    /// <summary>
    /// Ends the critical-hit window and returns the enemy and area to normal.
    /// </summary>
    public void CriticalClickTimeOut()
    {
        theEnemyController.SetEnemyState(EnemyState.Idle);
        ChangeBattleAreaType(BattleAreaType.Normal);
    }


    /// <summary>
    /// Timer end for goblin fights: pause for the popup, stamp the end time, and show the gold
    /// total. Confirming the popup sends the result.
    /// </summary>
    public void OnGoblinBattleCountToZero()
    {
        Debug.LogWarning("OnGoblinBattleCountToZero called");

        Pause(PopUpPause);
        endServerTime = GameTimeManager.instance.Local_MS;

        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.战斗结果), string.Format(LSCManager.GetLS(LSInfo.恭喜您在哥布林的钱袋中获得了_的金币), HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage)), OnGoblinBattleSendEndGoblinPopUpConfirmed);
    }


    /// <summary>
    /// Swaps the popup pause for NoReasonPause, so the battle stays frozen while waiting for the
    /// server. It then sends the goblin result with damage, clicks, drops and the battle report,
    /// plus the skill log as battle type 4.
    /// </summary>
    void OnGoblinBattleSendEndGoblinPopUpConfirmed()
    {
        Debug.LogWarning("OnGoblinBattleSendEndGoblinPopUpConfirmed called");
        Resume(PopUpPause);
        // NoReasonPause is lifted only by the next InitBattleInfo, which sets the mask to 0.
        Pause(NoReasonPause);
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEndGoblin((double)enemyBattleInfo.accumulatedDamage, goblinBattleStopWatch.GetClickTimes(), goblinBattleStopWatch.GetDropNum(), BuildBattleDetailInfo(4, 1));
        SendEndBattleSkillInfo(4);
    }

    /// <summary>
    /// Timer end for the ladder, also reached on death or the home button: pause, stamp, and show
    /// damage dealt.
    /// </summary>
    public void OnLadderBattleCountToZero()
    {
        Debug.LogWarning("OnLadderBattleCountToZero called");

        Pause(PopUpPause);
        endServerTime = GameTimeManager.instance.Local_MS;

        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.战斗结果), string.Format(LSCManager.GetLS(LSInfo.恭喜您在此次伤害天梯战斗中打出了_的伤害), HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage)), OnLadderBattleSendEndLadderPopUpConfirmed);

    }

    /// <summary>
    /// Death in a survivor trial opens the game-over panel with OnSurvivorBattleFailPopUp as its
    /// callback.
    /// </summary>
    public void OnSurvivorTrialFail()
    {
        theGameOverPanel.Show(false, false, false, true, null, null, null, OnSurvivorBattleFailPopUp);
    }

    /// <summary>
    /// Timer end for skill battles: pause, stamp, and show the score with damage.
    /// </summary>
    public void OnSkillBattleCountToZero()
    {
        Debug.LogWarning("OnSkillBattleCountToZero called");
        Pause(PopUpPause);

        // GetClickTimes counts every tap and criticals are counted again on top, so each critical
        // adds 2 to the score.
        int tempPoint = skillBattleStopWatch.GetClickTimes() + skillBattleStopWatch.GetCriticalClickTimes(); //player manual click

        endServerTime = GameTimeManager.instance.Local_MS;

        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.战斗结果), string.Format(LSCManager.GetLS(LSInfo.恭喜您在此次技巧试炼中点击_0_次_打出了_1_的伤害), tempPoint, HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage)), OnSkillBattleSendEndSkillPopUpConfirmed);
    }

    /// <summary>
    /// Wanted fights end on their 15 s timer by reporting the boss's HP before and after and the
    /// player's HP. No result popup is shown, only the wait panel.
    /// </summary>
    public void OnWantedBossBattleCountToZero()
    {
        Debug.LogWarning("OnWantedBossBattleCountToZero called");
        Pause(PopUpPause);

        BuffManager.Instance.ClearAllBuffAndDebuff();

        C_WantedBossInfo monsterInfo = GameData.Instance.wantedBattleBegin.bossInfo;

        int tempInstanceID = monsterInfo.instanceID;
        BigDecimal tempLastHp = enemyBattleInfo.recentHP;
        BigDecimal tempStartHp = monsterInfo.curHp;
        BigDecimal tempPlayerHp = playerBattleInfo.recentHP;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEndWantedBoss(tempInstanceID, tempLastHp, tempStartHp, tempPlayerHp, BuildBattleDetailInfo(5, 0));
        skillUseInfoList.Clear();

    }

    /// <summary>
    /// Guild fights report the damage dealt against the boss instance.
    /// </summary>
    void OnGuildBossBattleCountToZero()
    {
        Debug.LogWarning("OnGuildBossBattleCountToZero called");
        Pause(PopUpPause);

        BuffManager.Instance.ClearAllBuffAndDebuff();

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_GUILDBOSS_END(GameData.Instance.unionBossInfo.instID, enemyBattleInfo.accumulatedDamage, BuildBattleDetailInfo(7, 0));

        skillUseInfoList.Clear();
    }

    /// <summary>
    /// Ends a survivor run. It records whether the current boss was killed, marks the run failed,
    /// and shows how far it got. If the boss had been killed, the last full wave is waveID - 1 and
    /// the time survived is 15 s; otherwise the current wave is shown with the stopwatch time to
    /// two decimals.
    /// </summary>
    void OnSurvivorBattleFailPopUp()
    {
        monsterKilledAtThatMoment = monsterKilled;
        survivorBattleFailed = true;
        Debug.LogWarning("OnSurvivorBattleFail called");
        Pause(PopUpPause);

        int wave;
        float lastTime;
        // monsterKilled is true between a boss kill and the next boss spawn, i.e. while the altar
        // phase is on.
        if (monsterKilled)
        {
            wave = GameData.Instance.survivorWave.waveID - 1;
            lastTime = 15;
        }
        else
        {
            wave = GameData.Instance.survivorWave.waveID;
            lastTime = survivorBattleStopWatch.AccumulatedTime;
        }

        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.战斗结果),
            string.Format(LSCManager.GetLS(LSInfo.最终_您在第_波Boss的猛攻下顶住了_秒),
                wave, lastTime.ToString("f2")),
            OnSurvivorBattleSendEndLadderPopUpConfirmed);
    }

    /// <summary>
    /// Surviving the full 15 s counts as beating the wave, through the normal kill path.
    /// </summary>
    void OnSurvivorBattleCountToZero()
    {
        Debug.LogWarning("OnSurvivorBattleCountToZero called");
        OnEnemyDead();
    }

    /// <summary>
    /// Sends the fail report: damage dealt, time survived in milliseconds, the battle report, and
    /// the skill log as type 6.
    /// </summary>
    void OnSurvivorBattleSendEndLadderPopUpConfirmed()
    {
        Debug.LogWarning("OnSurvivorBattleSendEndLadderPopUpConfirmed called");
        Resume(PopUpPause);
        Pause(NoReasonPause);
        GameMain.instance.EnterWaitServerPanel();
        float lastTime;
        // When the last boss had been killed, -1 s is sent, which becomes -1000 ms.
        if (monsterKilledAtThatMoment)
        {
            lastTime = -1;
        }
        else
        {
            lastTime = survivorBattleStopWatch.AccumulatedTime;
        }
        Debug.LogError("BIGDECIMAL");
        NetSender.instance.SendSurvivorTrialFail(playerBattleInfo.accumulatedDamage, (long)(lastTime * 1000), BuildBattleDetailInfo(9, 0));
        SendEndBattleSkillInfo(6);
        skillUseInfoList.Clear();
        BuffManager.Instance.ClearAllBuffAndDebuff();
    }

    /// <summary>
    /// Sends the ladder result with the damage total and click count, then clears buffs.
    /// </summary>
    void OnLadderBattleSendEndLadderPopUpConfirmed()
    {
        Debug.LogWarning("OnLadderBattleSendEndLadderPopUpConfirmed called");
        Resume(PopUpPause);
        Pause(NoReasonPause);
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEndDamageLadder(enemyBattleInfo.accumulatedDamage, ladderBattleStopWatch.GetClickTimes(), BuildBattleDetailInfo(3, 1));
        skillUseInfoList.Clear();
        BuffManager.Instance.ClearAllBuffAndDebuff();
    }

    /// <summary>
    /// Sends the skill battle result with the same score shown in the popup.
    /// </summary>
    void OnSkillBattleSendEndSkillPopUpConfirmed()
    {
        Debug.LogWarning("OnSkillBattleSendEndSkillPopUpConfirmed called");
        Resume(PopUpPause);
        Pause(NoReasonPause);
        GameMain.instance.EnterWaitServerPanel();

        int tempPoint = skillBattleStopWatch.GetClickTimes() + skillBattleStopWatch.GetCriticalClickTimes(); //player manual click
        NetSender.instance.SendEndSkillBattle(enemyBattleInfo.accumulatedDamage, tempPoint, BuildBattleDetailInfo(6, 1));

        SendEndBattleSkillInfo(5);
    }

    /// <summary>
    /// 1 .set some area unclickable to allow player to reload the game easily
    /// 2 .player dead ,display proper Panel to account his data
    /// </summary>
    void CheckPlayerDead()
    {
        // On death, all buffs, debuffs and DOTs are cleared and the battle pauses for a popup. The
        // stage type then picks the ending: game-over panels for secret place, preaching, DMode
        // and ordinary stages; direct server reports for wanted and guild bosses; and the regular
        // end handlers for ladder and survivor.
        if (playerBattleInfo.recentHP <= 0)
        {
            BuffManager.Instance.ClearAllBuffAndDebuff();
            thePlayerHUD.theBuffDebuffDisplayPanel.Clear();
            DOTManager.Instance.Clear();

            Pause(PopUpPause);

            // Secret place deaths go back to the main scene; OnPlayerDeadInSecret sends nothing to
            // the server.
            if (RecentBattleStageTypeCache == BattleStageType.SecretPlace)
            {
                theGameOverPanel.Show(false, false, false, true, null, null, null, OnPlayerDeadInSecret);
            }
            else if (RecentBattleStageTypeCache == BattleStageType.WantedStage)
            {
                BuffManager.Instance.ClearAllBuffAndDebuff();

                C_WantedBossInfo monsterInfo = GameData.Instance.wantedBattleBegin.bossInfo;

                int tempInstanceID = monsterInfo.instanceID;
                BigDecimal tempLastHp = enemyBattleInfo.recentHP;
                BigDecimal tempStartHp = monsterInfo.curHp;
                BigDecimal tempPlayerHp = playerBattleInfo.recentHP;
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEndWantedBoss(tempInstanceID, tempLastHp, tempStartHp, tempPlayerHp, BuildBattleDetailInfo(5, 0));
                skillUseInfoList.Clear();
            }
            else if (RecentBattleStageTypeCache == BattleStageType.GuildBoss)
            {
                BuffManager.Instance.ClearAllBuffAndDebuff();

                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_GUILDBOSS_END(GameData.Instance.unionBossInfo.instID, enemyBattleInfo.accumulatedDamage, BuildBattleDetailInfo(7, 0));

                skillUseInfoList.Clear();
            }
            else if (RecentBattleStageTypeCache == BattleStageType.PreachingBattle)
            {
                BuffManager.Instance.ClearAllBuffAndDebuff();

                theGameOverPanel.Show(false, false, false, true, null, null, null, OnPlayerDeadInPreaching);

                skillUseInfoList.Clear();
            }
            else if (RecentBattleStageTypeCache == BattleStageType.LadderStage)
            {
                // A ladder death ends the ladder exactly as its timer would.
                OnLadderBattleCountToZero();
            }
            else if (RecentBattleStageTypeCache == BattleStageType.SurvivorTrial)
            {
                OnSurvivorTrialFail();
            }
            else if (RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
            {
                // Freezes the battle time for the DMode loss report.
                accumulatedBattleTimeWhenBossIsKilled = accumulatedBattleTime;
                theGameOverPanel.Show(false, false, false, true, null, null, null, OnPlayerDeadInDMode);
            }
            else if (GameData.Instance.recentBossStageBrief != null && GameData.Instance.recentBossStageBrief.enemyID == 10 && GameData.Instance.recentBossStageBrief.difficulty == 1)
            {
                // The death is reported with battle time truncated to whole seconds. Tutorial 24
                // may start, and when it does the revive countdown is stopped.
                NetSender.instance.SendPlayerDead((long)accumulatedBattleTime);

                if (GameData.Instance.playerInfo.GuideList.Contains(24) == false)
                {
                    TutorialManager.Instance.CheckTutorial(24, true);
                    theGameOverPanel.Show(true, true, RecentBattleStageTypeCache == BattleStageType.BossStage || RecentBattleStageTypeCache == BattleStageType.DModeBossStage, false, OnPlayerDeadRevive, OnHomeBtnClicked, OnBackToNormalStageBtnClicked, null);
                    theGameOverPanel.StopCountDown();
                }
                else
                {
                    theGameOverPanel.Show(true, true, RecentBattleStageTypeCache == BattleStageType.BossStage || RecentBattleStageTypeCache == BattleStageType.DModeBossStage, false, OnPlayerDeadRevive, OnHomeBtnClicked, OnBackToNormalStageBtnClicked, null);

                }

            }
            else
            {
                theGameOverPanel.Show(true, true, RecentBattleStageTypeCache == BattleStageType.BossStage || RecentBattleStageTypeCache == BattleStageType.DModeBossStage, false, OnPlayerDeadRevive, OnHomeBtnClicked, OnBackToNormalStageBtnClicked, null);
            }

        }
    }

    /// <summary>
    /// Restarts the same fight. Enemy and player return to full HP, boss cooldowns and rage reset,
    /// the area returns to normal and the popup pause lifts. The battle timer and tap logs restart,
    /// trigger counts reset, and the player's standing buffs are added again. The restarted timer
    /// affects the boss star rating.
    /// </summary>
    public void OnPlayerDeadRevive()
    {
        //recovery and clear some elements
        enemyBattleInfo.recentHP = enemyBattleInfo.HP;
        theBossHUD.ResetCoolDown();
        theBattleManagerBossRageManager.Init();
        ChangeBattleAreaType(BattleAreaType.Normal);
        theEnemyController.SetEnemyState(EnemyState.Idle);

        // recovery player 
        playerBattleInfo.recentHP = playerBattleInfo.HP;
        thePlayerHUD.ApplyInfoInstant(playerBattleInfo.recentHP);
        thePlayerHUD.theBuffDebuffDisplayPanel.Clear();

        // Only the popup pause is lifted; any other reason still held keeps the fight frozen.
        Resume(PopUpPause);

        accumulatedBattleTime = 0f;
        clickTimeList.Clear();
        clickPosList.Clear();
        clickDamageList.Clear();
        autoClickTimeList.Clear();
        totalExtraClickTimes = 0;

        BattleManagerTriggerSkillManager.Instance.ResetTriggerTimes();

        theBattleAreaManager.Clear();

        // Standing buffs were cleared in CheckPlayerDead, so they are re-added from the player's
        // stats.
        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);
    }

    /// <summary>
    /// Goes back to the secret place screen.
    /// </summary>
    void OnPlayerDeadInSecret()
    {
        //there is no need to inform server
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SecretPlace);
    }

    /// <summary>
    /// EnemyDeadPause keeps the fight frozen during the scene load.
    /// </summary>
    void OnPlayerDeadInPreaching()
    {
        Pause(EnemyDeadPause);
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PreachingState);
    }

    /// <summary>
    /// Reports a lost hard-mode fight. The report's end time is rebuilt as begin + battle time in
    /// ms, and the description is recomputed after that change so it covers the new end time.
    /// </summary>
    void OnPlayerDeadInDMode()
    {
        Pause(EnemyDeadPause);
        GameMain.instance.EnterWaitServerPanel();

        C_BattleDetailInfo battleDetailInfo = BuildBattleDetailInfo(1, 0);
        // Example: a begin time of T and 12.5 s of battle give an end time of T + 12500.
        battleDetailInfo.battleEndTime = battleDetailInfo.battleBeginTime + (long)(accumulatedBattleTimeWhenBossIsKilled * 1000);
        battleDetailInfo.description = RaldaLin.hashToString(battleDetailInfo);

        NetSender.instance.SEND_HARDMODE_STAGE_BATTLEEND(GameData.Instance.recentBossStageBrief.rankID, GameData.Instance.recentBossStageBrief.stageID, 1, (long)(accumulatedBattleTimeWhenBossIsKilled * 1000), battleDetailInfo);
        SendEndBattleSkillInfo(1);
    }

    /// <summary>
    /// Starts the end of an enemy: pause with EnemyDeadPause, hide boss UI, turn off the battle
    /// area, and remove battle-long buffs. The stage's death sequence is then scheduled after the
    /// die animation; altars and chests use a fixed 1.2 s or 0.8 s effect instead, and any other
    /// type is removed at once.
    /// </summary>
    public void OnEnemyDead()
    {
        Pause(EnemyDeadPause);
        theBossHUD.HideHUD();
        theBossHUD.HideSkillDetail();
        theBattleAreaManager.SetBattleAreaType(BattleAreaType.None);

        BuffManager.Instance.ClearAllLastTillBattleBuff();

        // Only fighting enemies fire the kill trigger (type 1) and play a death state.
        if (enemyBattleInfo.type < 4)
        {
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(1);

            theEnemyController.SetEnemyState(EnemyState.Dead);


            if (recentBattleStageTypeCache == BattleStageType.NormalStage)
            {
                StartCoroutine(OnEnemyDeadImpl(theEnemyController.GetEnemyDieAnimationLength()));

                // On stage 6, tutorial 19 runs only if the player has no retinue and fewer than
                // ten of item 30002; otherwise guide 19 is reported done.
                if (GameData.Instance.recentNormalStageBrief.stageID == 6 && GameData.Instance.playerInfo.GuideList.Contains(19) == false)
                {

                    bool conditionOK = false;
                    int i;
                    for (i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
                    {
                        if (GameData.Instance.playerInfo.retinueList[i].ItemID == 2)
                        {
                            conditionOK = true;
                        }
                    }

                    for (i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++)
                    {
                        if (GameData.Instance.playerInfo.Items.Items[i].ItemID == 30002 && GameData.Instance.playerInfo.Items.Items[i].Num >= 10)
                        {
                            conditionOK = true;
                        }
                    }

                    bool everGotRetinue = (GameData.Instance.playerInfo.retinueList.Count > 0);

                    if (conditionOK == false && everGotRetinue == false)
                    {
                        if (TutorialManager.Instance.CheckTutorial(19, true, ResumeFromTutorial) == true)
                        {
                            PauseForTutorial();
                        }
                    }
                    else
                    {
                        NetSender.instance.SEND_GUIDE_DONE(19);
                        Debug.LogError("Tutorial19 已拥有艾莉娜或者已拥有足够的艾莉娜碎片 所以略过教程19");
                    }
                }
            }
            else if (recentBattleStageTypeCache == BattleStageType.BossStage)
            {
                // Clearing stage 10 or stage 1 on difficulty 1 reports guide 24 or guide 5 done.
                if (GameData.Instance.recentBossStageBrief != null)
                {
                    if (GameData.Instance.recentBossStageBrief.stageID == 10 && GameData.Instance.recentBossStageBrief.difficulty == 1 && GameData.Instance.playerInfo.GuideList.Contains(24) == false)
                    {
                        NetSender.instance.SEND_GUIDE_DONE(24);
                    }


                    //银月魔女
                    if (GameData.Instance.recentBossStageBrief.stageID == 1 && GameData.Instance.recentBossStageBrief.difficulty == 1 && GameData.Instance.playerInfo.GuideList.Contains(5) == false)
                    {
                        NetSender.instance.SEND_GUIDE_DONE(5);
                    }
                }


                StartCoroutine(OnEnemyDeadImplForBossBattle(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
            {
                StartCoroutine(OnEnemyDeadImplForDModeBossBattle(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (recentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
            {
                Debug.LogError("EpicFail GoblinBattle OnEnemyDead NotSupposed situation");
            }
            else if (recentBattleStageTypeCache == BattleStageType.LadderStage)
            {
                Debug.LogError("EpicFail LadderStage OnEnemyDead NotSupposed situation");
            }
            else if (recentBattleStageTypeCache == BattleStageType.SecretPlace)
            {
                StartCoroutine(OnEnemyDeadImplForSecretPlace(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (recentBattleStageTypeCache == BattleStageType.WantedStage)
            {
                StartCoroutine(OnEnemyDeadImplForWantedBoss(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (recentBattleStageTypeCache == BattleStageType.GuildBoss)
            {
                StartCoroutine(OnEnemyDeadImplForGuildBoss(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
            {
                StartCoroutine(OnEnemyDeadImplForPreaching(theEnemyController.GetEnemyDieAnimationLength()));
            }
            else if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
            {
                // Survivor kills stamp the end time before the death sequence reports the wave.
                endServerTime = GameTimeManager.instance.Local_MS;
                StartCoroutine(OnEnemyDeadImplForSurvivor(theEnemyController.GetEnemyDieAnimationLength(), true));
            }
            else
            {
                Debug.LogError("EpicFail");
            }
        }
        else if (enemyBattleInfo.type == 4)
        {
            // An altar shows an energy effect at its Fx-Feet socket for 1.2 s, the same wait used
            // before the next step.
            GameObject powerOfEnergy = HelperTools.NewScenePrefab("EnergyTower");
            powerOfEnergy.transform.parent = HelperTools.FindChildTransform(
                theEnemyController.chestOrAltarNoneAnimationGO.transform, "Fx-Feet");
            powerOfEnergy.transform.localPosition = Vector3.zero;
            powerOfEnergy.transform.rotation = Quaternion.identity;
            powerOfEnergy.transform.localScale = Vector3.one;
            Destroy(powerOfEnergy, 1.2f);
            if(recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
            {
                StartCoroutine(OnEnemyDeadImplForSurvivor(1.2f, false));

            }
            else
            {
                StartCoroutine(OnEnemyDeadImpl(1.2f));
            }
        }
        else if (enemyBattleInfo.type == 5)
        {
            // A chest plays its Die animation with a light effect on its first child, both timed
            // at 0.8 s.
            theEnemyController.chestOrAltarNoneAnimationGO.GetComponent<Animation>().Play("Die");
            GameObject powerOfEnergy = HelperTools.NewSkillParticle("Orange_light_golden_chest");

            Transform tempTransform = theEnemyController.chestOrAltarNoneAnimationGO.transform.GetChild(0);
            powerOfEnergy.transform.parent = tempTransform;
            powerOfEnergy.transform.localPosition = Vector3.zero;
            powerOfEnergy.transform.localRotation = Quaternion.identity;
            powerOfEnergy.transform.localScale = Vector3.one;
            Destroy(powerOfEnergy, 0.8f);
            StartCoroutine(OnEnemyDeadImpl(0.8f));
        }
        else
        {
            // Any other type has no effect and is removed immediately.
            Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
            theEnemyController.chestOrAltarNoneAnimationGO = null;

            StartCoroutine(OnEnemyDeadImpl(0f));
        }
    }


    /// <summary>
    /// After the die animation, returns the model, drops a chest for each item in the server's list
    /// onto the five slots, and then shows the item list.
    /// </summary>
    IEnumerator OnEnemyDeadImplForSecretPlace(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        int dropBoxNum = GameData.Instance.recentFightingSecretPlaceDropItemList.Count;

        Debug.LogWarning("dropBoxNum = " + dropBoxNum);

        // The slot queue is refilled so each drop burst starts from the first slot.
        chestLocalPositionQueue.Clear();
        chestLocalPositionQueue.Enqueue(new Vector3(-2.0f, 0f, 0f));
        chestLocalPositionQueue.Enqueue(new Vector3(-1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(0f, 0f, -1f));
        chestLocalPositionQueue.Enqueue(new Vector3(1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(2.0f, 0f, 0f));



        for (int i = 0; i < dropBoxNum; i++)
        {
            StartCoroutine(PlayChestAnimation(GameData.Instance.recentFightingSecretPlaceDropItemList[i]));
        }

        StartCoroutine(DelayedShowSecretPlaceDropItemList());
    }

    /// <summary>
    /// Reports a won wanted fight (result 1) with the boss's HP before and after.
    /// </summary>
    IEnumerator OnEnemyDeadImplForWantedBoss(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        BuffManager.Instance.ClearAllBuffAndDebuff();

        C_WantedBossInfo monsterInfo = GameData.Instance.wantedBattleBegin.bossInfo;

        int tempInstanceID = monsterInfo.instanceID;
        BigDecimal tempLastHp = enemyBattleInfo.recentHP;
        BigDecimal tempStartHp = monsterInfo.curHp;
        BigDecimal tempPlayerHp = playerBattleInfo.recentHP;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEndWantedBoss(tempInstanceID, tempLastHp, tempStartHp, tempPlayerHp, BuildBattleDetailInfo(5, 1));

        skillUseInfoList.Clear();
    }

    /// <summary>
    /// Reports a won guild fight with the damage dealt.
    /// </summary>
    IEnumerator OnEnemyDeadImplForGuildBoss(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        BuffManager.Instance.ClearAllBuffAndDebuff();

        NetSender.instance.SEND_GUILDBOSS_END(GameData.Instance.unionBossInfo.instID, enemyBattleInfo.accumulatedDamage, BuildBattleDetailInfo(7, 1));

        skillUseInfoList.Clear();
    }

    /// <summary>
    /// Reports the preaching fight for the player's current block.
    /// </summary>
    IEnumerator OnEnemyDeadImplForPreaching(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        BuffManager.Instance.ClearAllBuffAndDebuff();

        NetSender.instance.SendBeliefFightEnd(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, BuildBattleDetailInfo(8, 1), false);
        skillUseInfoList.Clear();
    }

    /// <summary>
    /// Drops chests for the boss's items, plays gold and exp when gold is positive, and starts the
    /// result sequence.
    /// </summary>
    IEnumerator OnEnemyDeadImplForBossBattle(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        C_BossStageBrief bossStageBrief = GameData.Instance.recentBossStageBrief;

        int dropBoxNum = bossStageBrief.itemList.Count;

        Debug.LogWarning("dropBoxNum = " + dropBoxNum);

        chestLocalPositionQueue.Clear();
        chestLocalPositionQueue.Enqueue(new Vector3(-2.0f, 0f, 0f));
        chestLocalPositionQueue.Enqueue(new Vector3(-1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(0f, 0f, -1f));
        chestLocalPositionQueue.Enqueue(new Vector3(1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(2.0f, 0f, 0f));

        for (int i = 0; i < dropBoxNum; i++)
        {
            StartCoroutine(PlayChestAnimation(bossStageBrief.itemList[i]));
        }
        // Exp plays only together with gold; a boss with no gold shows neither.
        if (bossStageBrief.gold > 0)
        {
            StartCoroutine(PlayGoldAndEXPAnimation(bossStageBrief.gold, bossStageBrief.exp));
        }
        else
        {
            Debug.LogError("bossStageBrief.gold <= 0");
        }

        StartCoroutine(DelayedShowWinEffect());
    }

    /// <summary>
    /// Same drop sequence as the normal boss, ending in the hit-point-based DMode result.
    /// </summary>
    IEnumerator OnEnemyDeadImplForDModeBossBattle(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        theCharacterPrefabManager.ReturnCharacterPrefab();

        C_BossStageBrief bossStageBrief = GameData.Instance.recentBossStageBrief;

        int dropBoxNum = bossStageBrief.itemList.Count;

        Debug.LogWarning("dropBoxNum = " + dropBoxNum);

        chestLocalPositionQueue.Clear();
        chestLocalPositionQueue.Enqueue(new Vector3(-2.0f, 0f, 0f));
        chestLocalPositionQueue.Enqueue(new Vector3(-1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(0f, 0f, -1f));
        chestLocalPositionQueue.Enqueue(new Vector3(1.0f, 0f, 1.0f));
        chestLocalPositionQueue.Enqueue(new Vector3(2.0f, 0f, 0f));

        for (int i = 0; i < dropBoxNum; i++)
        {
            StartCoroutine(PlayChestAnimation(bossStageBrief.itemList[i]));
        }
        if (bossStageBrief.gold > 0)
        {
            StartCoroutine(PlayGoldAndEXPAnimation(bossStageBrief.gold, bossStageBrief.exp));
        }
        else
        {
            Debug.LogError("bossStageBrief.gold <= 0");
        }

        StartCoroutine(DelayedShowWinEffectForDMode());
    }

    /// <summary>
    /// Handles skill 9999 in a normal stage. A fighting enemy leaves: a pooled model is returned,
    /// or a directly spawned one is destroyed. The stage index then advances and the step is
    /// reported with escape flag 1 and battle result 0. An altar or chest is instead collected as
    /// if tapped.
    /// </summary>
    void OnEnemyEscapedImpl()
    {
        C_NormalStageDetail stageDetail = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID];

        // Pooled models are returned; alternative prefabs live in chestOrAltarNoneAnimationGO and
        // are destroyed just below.
        if (enemyBattleInfo.type < 4)
        {
            if (ProfixConfigManager.GetProfixConfig(stageDetail.enemyPrefixID).alternativePrefabName == string.Empty)
            {
                theCharacterPrefabManager.ReturnCharacterPrefab();
            }
        }
        else
        {
            // Tapping an altar or chest kills it, which starts OnEnemyDead's own sequence, so this
            // path stops here.
            OnNormalVersionClick();
            return;
        }
        if (theEnemyController.chestOrAltarNoneAnimationGO != null)
        {
            Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
            theEnemyController.chestOrAltarNoneAnimationGO = null;
        }

        // The index is advanced before sending, so the server receives the index of the next
        // enemy. It wraps to 0 after the last one.
        GameData.Instance.recentNormalStageBrief.recentFightingEnemyID++;
        waitingServerConfirm = true;
        NetSender.instance.SEND_STAGE_CONTINUE(GameData.Instance.recentNormalStageBrief.stageID, GameData.Instance.recentNormalStageBrief.rankID, GameData.Instance.recentNormalStageBrief.recentFightingEnemyID, 1, BuildBattleDetailInfo(1, 0));
        SendEndBattleSkillInfo(1);

        if (GameData.Instance.recentNormalStageBrief.recentFightingEnemyID ==
            GameData.Instance.recentNormalStageBrief.normalStageDetailList.Count) //此flag表征新关卡的开始；
        {
            GameData.Instance.recentNormalStageBrief.recentFightingEnemyID = 0;
        }
        StartCoroutine(DelayedWaitForCameraTrackRouteNextStep());
    }


    /// <summary>
    /// Normal-stage kill sequence after the death effect: release the model, spawn drop chests for
    /// fighting enemies or flat item popups for altars and chests, play gold and exp, advance and
    /// report the step, then move the camera after the drop timing.
    /// </summary>
    IEnumerator OnEnemyDeadImpl(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);

        //present server, the last enemy &it's reward is processed in theEnemyController
        C_NormalStageDetail stageDetail = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID];

        // Pooled models return to the pool; alternative prefabs were instantiated directly and are
        // destroyed.
        if (enemyBattleInfo.type < 4)
        {
            if (ProfixConfigManager.GetProfixConfig(stageDetail.enemyPrefixID).alternativePrefabName == string.Empty)
            {
                theCharacterPrefabManager.ReturnCharacterPrefab();
            }
            else
            {
                Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
                theEnemyController.chestOrAltarNoneAnimationGO = null;
            }
        }
        else if (enemyBattleInfo.type == 4 || enemyBattleInfo.type == 5)
        {
            Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
            theEnemyController.chestOrAltarNoneAnimationGO = null;
        }

        int dropBoxNum = stageDetail.itemlist.Count;
        // Shortens or lengthens the camera wait in DelayedWaitForCameraTrackRouteNextStep.
        doContainItem = dropBoxNum > 0;

        // More than five drops exceed the slot queue; extra chests appear at the spawn point's
        // origin.
        if (dropBoxNum > 5)
        {
            Debug.LogError("掉落过多 dropBoxNum = " + dropBoxNum);
        }

        if (enemyBattleInfo.type < 4)
        {
            chestLocalPositionQueue.Clear();
            chestLocalPositionQueue.Enqueue(new Vector3(-2.0f, 0f, 0f));
            chestLocalPositionQueue.Enqueue(new Vector3(-1.0f, 0f, 1.0f));
            chestLocalPositionQueue.Enqueue(new Vector3(0f, 0f, -1f));
            chestLocalPositionQueue.Enqueue(new Vector3(1.0f, 0f, 1.0f));
            chestLocalPositionQueue.Enqueue(new Vector3(2.0f, 0f, 0f));

            for (int i = 0; i < dropBoxNum; i++)
            {
                // Item 50005 starts tutorial 12 unless the player owns weapon 1002 or ten of item
                // 41002, in which case guide 12 is reported done.
                if (stageDetail.itemlist[i].ItemID == 50005)
                {
                    if (GameData.Instance.playerInfo.GuideList.Contains(12) == false)
                    {
                        bool hasEquipmentOrHasEnoughEquipmentCrack = false;
                        //先遍历看装备拥有里有没有镜光魔珠
                        for (int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count; j++)
                        {
                            if (GameData.Instance.playerInfo.Weapons.Weapons[j].ItemID == 1002)
                            {
                                hasEquipmentOrHasEnoughEquipmentCrack = true;
                            }
                        }

                        //如果没有镜光魔珠则看有没有镜光魔珠碎片
                        for (int j = 0; j < GameData.Instance.playerInfo.Items.Items.Count; j++)
                        {
                            if (GameData.Instance.playerInfo.Items.Items[j].ItemID == 41002 && GameData.Instance.playerInfo.Items.Items[j].Num >= 10)
                            {
                                hasEquipmentOrHasEnoughEquipmentCrack = true;
                            }
                        }


                        if (hasEquipmentOrHasEnoughEquipmentCrack == false)
                        {

                            if (TutorialManager.Instance.CheckTutorial(12, true, ResumeFromTutorial) == true)
                            {
                                PauseForTutorial();
                            }
                        }
                        else
                        {
                            NetSender.instance.SEND_GUIDE_DONE(12);
                            Debug.LogError("Tutorial12 已拥有镜光魔珠或者已拥有足够的镜光魔珠碎片 所以略过教程12");
                        }
                    }
                }
                else if (stageDetail.itemlist[i].ItemID == 58201)
                {
                    // The guide ID here is the Tutorial pause constant, value 16.
                    if (GameData.Instance.playerInfo.GuideList.Contains(Tutorial) == false)
                    {
                        bool hasInsertGem = false;
                        for (int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count; j++)
                        {
                            for (int k = 0; k < GameData.Instance.playerInfo.Weapons.Weapons[j].gemSlotList.Count; k++)
                            {
                                if (GameData.Instance.playerInfo.Weapons.Weapons[j].gemSlotList[k] > 0)
                                {
                                    hasInsertGem = true;
                                }
                            }
                        }


                        bool alreadyHaveWeapon = false;
                        for (int j = 0; j < GameData.Instance.playerInfo.equippedWeaponList.Count; j++)
                        {
                            if (GameData.Instance.playerInfo.equippedWeaponList[j].equipmentType == 1)
                            {
                                alreadyHaveWeapon = true;
                            }
                        }

                        // Runs only if no owned weapon has a gem in any slot and an item of
                        // equipmentType 1 is equipped; otherwise the guide is reported done.
                        if (hasInsertGem == false && alreadyHaveWeapon != false)
                        {
                            if (TutorialManager.Instance.CheckTutorial(BattleManager.Tutorial, true, ResumeFromTutorial) == true)
                            {
                                PauseForTutorial();
                            }
                        }
                        else
                        {
                            NetSender.instance.SEND_GUIDE_DONE(BattleManager.Tutorial);
                            Debug.LogError("Tutorial16 身上装备中已镶嵌宝石 或 身上没装主手 所以略过教程16");
                        }
                    }
                }

                // Each item gets its own chest coroutine, started after any tutorial check for
                // that item.
                StartCoroutine(PlayChestAnimation(stageDetail.itemlist[i]));
            }
        }
        else
        {
            // Altars and chests show their items as flat popups spaced 100 units apart and
            // centred: 3 items sit at -100, 0 and 100, and 2 items at -50 and 50.
            for (int i = 0; i < dropBoxNum; i++)
            {
                Vector2 getItemObjectOffset = new Vector2((i - (dropBoxNum - 1) / 2.0f) * 100, 0);
                PlayNoChestDropItemAnimation(stageDetail.itemlist[i], getItemObjectOffset);
            }
        }

        // Called even when gold or exp is zero; PlayGoldAndEXPAnimation skips the parts that are
        // not positive.
        StartCoroutine(PlayGoldAndEXPAnimation(stageDetail.gold, stageDetail.exp));

        // Advanced before sending so the server receives the next enemy's index.
        GameData.Instance.recentNormalStageBrief.recentFightingEnemyID++;
        waitingServerConfirm = true;
        // Escape flag 0 and battle result 1 mark a kill, unlike the escape path.
        NetSender.instance.SEND_STAGE_CONTINUE(GameData.Instance.recentNormalStageBrief.stageID, GameData.Instance.recentNormalStageBrief.rankID, GameData.Instance.recentNormalStageBrief.recentFightingEnemyID, 0, BuildBattleDetailInfo(1, 1));
        SendEndBattleSkillInfo(1);

        if (GameData.Instance.recentNormalStageBrief.recentFightingEnemyID ==
            GameData.Instance.recentNormalStageBrief.normalStageDetailList.Count) //此flag表征新关卡的开始；
        {
            GameData.Instance.recentNormalStageBrief.recentFightingEnemyID = 0;
        }
        StartCoroutine(DelayedWaitForCameraTrackRouteNextStep());
    }

    /// <summary>
    /// After the effect, releases the model or altar. When a boss was killed and the run has not
    /// failed, it sends the wave result, always 15000 ms, waits for the server's next wave through
    /// waitingServerConfirm, and marks the boss killed. The camera moves on in every case.
    /// </summary>
    IEnumerator OnEnemyDeadImplForSurvivor(float waitTime, bool askForMonsterFromServer)
    {
        yield return new WaitForSeconds(waitTime);
        if (enemyBattleInfo.type < 4)
        {
            theCharacterPrefabManager.ReturnCharacterPrefab();
        }
        else if (enemyBattleInfo.type == 4 || enemyBattleInfo.type == 5)
        {
            Destroy(theEnemyController.chestOrAltarNoneAnimationGO);
            theEnemyController.chestOrAltarNoneAnimationGO = null;
        }
        // Altar deaths pass false here, so only boss kills are reported.
        if (askForMonsterFromServer && !survivorBattleFailed)
        {
            waitingServerConfirm = true;
            C_BattleDetailInfo battleDetailInfo = BuildBattleDetailInfo(9, 1);
            NetSender.instance.SendSurvivorTrialEnd(playerBattleInfo.accumulatedDamage, 15000, battleDetailInfo);
            SendEndBattleSkillInfo(6);
            monsterKilled = true;
        }
        // The next spawn comes from OnTrackRouteToNextNode or Update once the camera arrives and
        // the server has answered.
        CameraTrackRouteNextStep();
    }

    /// <summary>
    /// Projects the enemy spawn point to the screen through a temporary object. A gold pile
    /// appears, then 0.1 s later a flying gold counter, and the exp counter follows 0.5 s after
    /// that. Non-positive values skip their part.
    /// </summary>
    IEnumerator PlayGoldAndEXPAnimation(double inputGoldValue, double inputEXPValue)
    {
        Vector3 screenPt = Vector3.zero;
        // The temporary object exists only to read the spawn point's world position; it is
        // destroyed right after.
        GameObject targetGO = new GameObject();
        if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            targetGO.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
        }
        else
        {
            targetGO.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
        }
        targetGO.transform.localPosition = new Vector3(0f, 0f, 0f);
        targetGO.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        screenPt = Camera.main.WorldToScreenPoint(targetGO.transform.position);
        Destroy(targetGO);

        if (inputGoldValue > 0)
        {
            string targetGoldPrefabName = "Gold_C";
            // In normal stages the pile size follows enemy type: 0 gives Gold_A, 1 gives Gold_B,
            // others Gold_C. Every other stage uses Gold_C.
            if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
            {
                if (enemyBattleInfo.type == 0)
                {
                    targetGoldPrefabName = "Gold_A";
                }
                else if (enemyBattleInfo.type == 1)
                {
                    targetGoldPrefabName = "Gold_B";
                }
                else
                {
                    targetGoldPrefabName = "Gold_C";
                }
            }
            GameObject goldObject = HelperTools.NewHero(targetGoldPrefabName);
            if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
            {
                goldObject.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
            }
            else
            {
                goldObject.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
            }

            goldObject.transform.localPosition = new Vector3(0f, 0f, 0f);
            goldObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
            goldObject.GetComponent<Animation>().Play("Move");

            Destroy(goldObject, 2.5f);



            // The 0.1 s wait is inside the gold branch, so with no gold the exp counter appears
            // 0.5 s after the start rather than 0.6 s.
            yield return new WaitForSeconds(0.1f);
            GameObject getItemObject = (GameObject)UnityEngine.Object.Instantiate(theClickDamageEffectManager.getGoldEffectPrefab);
            getItemObject.SetActive(true);
            getItemObject.transform.parent = theClickDamageEffectManager.getItemEffectRoot;
            // Screen coordinates are shifted by half the screen size to UI coordinates centred on
            // the screen, then 50 units up.
            getItemObject.transform.localPosition = new Vector3(screenPt.x - Screen.width / 2, screenPt.y - Screen.height / 2 + 50, -1f);
            getItemObject.transform.localScale = new Vector3(1f, 1f, 1f);

            EffectPanelGetItemEffect getGoldScript = getItemObject.GetComponent<EffectPanelGetItemEffect>();
            getGoldScript.PlayGoldAnimation(inputGoldValue);
        }

        yield return new WaitForSeconds(0.5f);
        if (inputEXPValue > 0)
        {
            GameObject getEXPObject = (GameObject)UnityEngine.Object.Instantiate(theClickDamageEffectManager.getEXPEffectPrefab);
            getEXPObject.SetActive(true);
            getEXPObject.transform.parent = theClickDamageEffectManager.getItemEffectRoot;
            getEXPObject.transform.localPosition = new Vector3(screenPt.x - Screen.width / 2, screenPt.y - Screen.height / 2 + 50, -1f);
            getEXPObject.transform.localScale = new Vector3(1f, 1f, 1f);



            EffectPanelGetItemEffect getEXPScript = getEXPObject.GetComponent<EffectPanelGetItemEffect>();
            getEXPScript.PlayEXPAnimation(inputEXPValue);
        }

    }

    /// <summary>
    /// Picks the chest model, places it on the next free slot, plays Move then Die, and 1 s later
    /// adds the open effect and a UI item popup at the chest's screen point.
    /// </summary>
    private IEnumerator PlayChestAnimation(C_Item targetItem)
    {
        //step 1 chestObject apear
        string chestPrefabName = "Chest_A";
        // Item types 6 and 7 always use Chest_C. Other items follow their chestBoxLevel (1 A, 2 B,
        // 3 C), and any other level keeps Chest_A.
        if (targetItem.type == 6)
        {
            chestPrefabName = "Chest_C";
        }
        else if (targetItem.type == 7)
        {
            chestPrefabName = "Chest_C";
        }
        else
        {
            ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            int chestBoxLevel = config.chestBoxLevel;
            if (chestBoxLevel == 1)
            {
                chestPrefabName = "Chest_A";
            }
            else if (chestBoxLevel == 2)
            {
                chestPrefabName = "Chest_B";
            }
            else if (chestBoxLevel == 3)
            {
                chestPrefabName = "Chest_C";
            }
        }
        GameObject chestObject = HelperTools.NewHero(chestPrefabName);
        if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            chestObject.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
        }
        else
        {
            chestObject.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
        }

        if (chestLocalPositionQueue.Count > 0)
        {
            chestObject.transform.localPosition = chestLocalPositionQueue.Dequeue();
        }
        else
        {
            chestObject.transform.localPosition = Vector3.zero;
        }

        chestObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
        chestObject.GetComponent<Animation>().Play("Move");
        chestObject.GetComponent<Animation>().PlayQueued("Die");
        // The screen point is taken at spawn time, so the popup appears where the chest first
        // stood.
        Vector3 screenPt = Camera.main.WorldToScreenPoint(chestObject.transform.position);
        // The chest lives for the whole 2.4 s drop sequence.
        Destroy(chestObject, waitOpenChest + openChestWaitGetItem + getItemWaitFlying + magicNumInSelfUpdating2dEffect);

        yield return new WaitForSeconds(waitOpenChest);
        GameObject openChestObject = HelperTools.NewScenePrefab("Openchest");
        openChestObject.transform.parent = chestObject.transform;
        openChestObject.transform.localPosition = new Vector3(0f, 0f, 0f);
        openChestObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));


        GameObject getItemObject = (GameObject)UnityEngine.Object.Instantiate(theClickDamageEffectManager.getItemEffectPrefab);
        getItemObject.SetActive(true);
        getItemObject.transform.parent = theClickDamageEffectManager.getItemEffectRoot;
        getItemObject.transform.localPosition = new Vector3(screenPt.x - Screen.width / 2, screenPt.y - Screen.height / 2, -1f);
        getItemObject.transform.localScale = new Vector3(1f, 1f, 1f);

        EffectPanelGetItemEffect script = getItemObject.GetComponent<EffectPanelGetItemEffect>();
        script.PlayItemAnimation(targetItem);
    }

    /// <summary>
    /// Shows an item popup directly at the spawn point's screen position plus an offset, without a
    /// chest model.
    /// </summary>
    private void PlayNoChestDropItemAnimation(C_Item targetItem, Vector2 getItemObjectOffset)
    {
        Transform targetTranform;
        if (RecentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            targetTranform = theCameraTrackRoute.GetEnemySpawnPoint();
        }
        else
        {
            targetTranform = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
        }
        Vector3 screenPt = Camera.main.WorldToScreenPoint(targetTranform.position);

        GameObject getItemObject = (GameObject)UnityEngine.Object.Instantiate(theClickDamageEffectManager.getItemEffectPrefab);
        getItemObject.SetActive(true);
        getItemObject.transform.parent = theClickDamageEffectManager.getItemEffectRoot;
        getItemObject.transform.localPosition = new Vector3(screenPt.x - Screen.width / 2 + getItemObjectOffset.x, screenPt.y - Screen.height / 2 + getItemObjectOffset.y, -1f);
        getItemObject.transform.localScale = new Vector3(1f, 1f, 1f);

        EffectPanelGetItemEffect script = getItemObject.GetComponent<EffectPanelGetItemEffect>();
        script.PlayItemAnimation(targetItem);
    }

    /// <summary>
    /// Waits the drop timing minus 0.3 s when items dropped (2.1 s) or minus 1.8 s when none did
    /// (0.6 s) before moving the camera.
    /// </summary>
    IEnumerator DelayedWaitForCameraTrackRouteNextStep()
    {
        float extraTime = 0f;
        if (doContainItem)
        {
            extraTime = -0.3f;
        }
        else
        {
            extraTime = -1.8f;
        }
        yield return new WaitForSeconds(waitOpenChest + openChestWaitGetItem + getItemWaitFlying + magicNumInSelfUpdating2dEffect + extraTime);
        CameraTrackRouteNextStep();
    }

    /// <summary>
    /// Shows the hard-mode result after the drop timing, rated by remaining HP rather than time.
    /// </summary>
    public IEnumerator DelayedShowWinEffectForDMode()
    {
        accumulatedBattleTimeWhenBossIsKilled = accumulatedBattleTime;

        yield return new WaitForSeconds(waitOpenChest + openChestWaitGetItem + getItemWaitFlying + magicNumInSelfUpdating2dEffect);

        // Above 90% of max HP gives 3 stars, above 50% gives 2, otherwise 1; for example 60% gives
        // 2.
        BigDecimal ratio = ((BattleManager.Instance.playerBattleInfo.recentHP) / BattleManager.Instance.playerBattleInfo.HP);

        int finalResult = 1;
        if (ratio > 0.9)
        {
            finalResult = 3;
        }
        else if (ratio > 0.5)
        {
            finalResult = 2;
        }

        // The rating's callback sends the hard-mode end report when the result screen closes.
        theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenCloseForDMode, true, GameData.Instance.recentBossStageBrief.itemList);
    }

    /// <summary>
    /// Shows the boss result after the drop timing. Stars come from the frozen battle time: more
    /// than 10 s gives 1, more than 5 s gives 2, otherwise 3, so 7 s gives 2. Several boss-specific
    /// tutorials may show the result first with next-stage entry turned off; otherwise it is shown
    /// with entry on.
    /// </summary>
    public IEnumerator DelayedShowWinEffect()
    {
        accumulatedBattleTimeWhenBossIsKilled = accumulatedBattleTime;

        yield return new WaitForSeconds(waitOpenChest + openChestWaitGetItem + getItemWaitFlying + magicNumInSelfUpdating2dEffect);

        int finalResult = 0;
        if (accumulatedBattleTimeWhenBossIsKilled > 10)
        {
            finalResult = 1;
        }
        else if (accumulatedBattleTimeWhenBossIsKilled > 5)
        {
            finalResult = 2;
        }
        else
        {
            finalResult = 3;
        }

        // Set when any tutorial below has already shown the result panel.
        bool everTriggered = false;

        //银月肩甲+梦魇面具教程
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(GameData.Instance.recentBossStageBrief.stageID);
        // Tutorial 23 runs in big stage 2 when the player's star total there, counting this
        // result, reaches 8 and the reward at level 1 has not been sent yet.
        if (bigStageConfig.ID == 2 && GameData.Instance.playerInfo.GuideList.Contains(23) == false)
        {
            C_BossIroIroInfoOfTargetBigStage bossInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(1, 2);

            // GetInfo is called with (1, 2).
            if (bossInfo.sentLevels.Contains(1) == false)
            {
                bool foundInList = false;

                //沙漠关总获星数
                int recentStarNum = 0;

                for (int i = 0; i < bossInfo.smallStageIroIroInfoList.Count; i++)
                {
                    int smallStageStar = bossInfo.smallStageIroIroInfoList[i].star;
                    if (bossInfo.smallStageIroIroInfoList[i].stageID == GameData.Instance.recentBossStageBrief.stageID)
                    {
                        smallStageStar = Mathf.Max(smallStageStar, finalResult);
                        foundInList = true;
                    }

                    recentStarNum += smallStageStar;
                }

                // The current stage counts as the larger of its stored stars and this result.
                // Stored 3, 2 and 1 with the 1 now beaten at 3 stars total 8. A stage not yet
                // listed adds this result.
                if (foundInList == false)
                {
                    recentStarNum += finalResult;
                }

                // Eight stars in this big stage are required.
                if (recentStarNum >= 8)
                {
                    if (TutorialManager.Instance.CheckTutorial(23, true) == true)
                    {
                        GameData.Instance.enterNextStageAfterBossBattle = false;
                        theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                        everTriggered = true;
                    }
                }
            }
        }


        // Boss 10 starts tutorial 25 only if no retinue with an ItemID above 0 has a rune in any
        // slot; otherwise guide 25 is reported done.
        if (GameData.Instance.recentBossStageBrief.enemyID == 10)
        {
            bool preCheckOK = true;

            for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
            {
                if (GameData.Instance.playerInfo.retinueList[i].ItemID > 0)
                {
                    for (int j = 0; j < GameData.Instance.playerInfo.retinueList[i].runeInSlotList.Count; j++)
                    {
                        if (GameData.Instance.playerInfo.retinueList[i].runeInSlotList[j] > 0)
                        {
                            preCheckOK = false;
                        }
                    }
                }
            }

            if(preCheckOK == true)
            {
                if (TutorialManager.Instance.CheckTutorial(25, true) == true)
                {
                    GameData.Instance.enterNextStageAfterBossBattle = false;
                    theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                    everTriggered = true;
                }
            }
            else
            {
                Debug.LogError("Tutorial25 不满足条件 所以略过教程25");
                NetSender.instance.SEND_GUIDE_DONE(25);
            }
        }



        if (GameData.Instance.recentBossStageBrief.enemyID == 12)
        {
            if (TutorialManager.Instance.CheckTutorial(28, true) == true)
            {
                GameData.Instance.enterNextStageAfterBossBattle = false;
                theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                everTriggered = true;
            }
        }

        // Boss 22 starts tutorial 42 only if no retinue has been raised; otherwise guide 42 is
        // reported done.
        if (GameData.Instance.recentBossStageBrief.enemyID == 22 && GameData.Instance.playerInfo.GuideList.Contains(42) == false)
        {
            bool preCheckOK = true;

            for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
            {
                if (GameData.Instance.playerInfo.retinueList[i].raise > 0)
                {
                    preCheckOK = false;
                }
            }

            if (preCheckOK)
            {
                TutorialManager.Instance.CheckTutorial(42, true);
                GameData.Instance.enterNextStageAfterBossBattle = false;
                theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                everTriggered = true;
            }
            else
            {
                NetSender.instance.SEND_GUIDE_DONE(42);
            }
            
        }

        if (GameData.Instance.recentBossStageBrief.enemyID == 26)
        {
            if (TutorialManager.Instance.CheckTutorial(29, true) == true)
            {
                GameData.Instance.enterNextStageAfterBossBattle = false;
                theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                everTriggered = true;
            }
        }

        // Boss 15 starts tutorial 33 unless an equipped item has a raise above 1, in which case
        // guide 33 is reported done.
        if (GameData.Instance.recentBossStageBrief.enemyID == 15 && GameData.Instance.playerInfo.GuideList.Contains(33) == false)
        {
            bool everRaised = false;
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++)
            {
                if (GameData.Instance.playerInfo.equippedWeaponList[i].raise > 1)
                {
                    everRaised = true;
                    break;
                }
            }

            if (everRaised == true)
            {
                NetSender.instance.SEND_GUIDE_DONE(33);
            }
            else
            {
                if (TutorialManager.Instance.CheckTutorial(33, true) == true)
                {
                    GameData.Instance.enterNextStageAfterBossBattle = false;
                    theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, false, GameData.Instance.recentBossStageBrief.itemList);
                    everTriggered = true;
                }
            }
        }

        // With no tutorial shown, the result panel opens with next-stage entry enabled.
        if (everTriggered == false)
        {
            theBattleResultPanel.SetBattleResult(finalResult, OnBattleResultScreenClose, true, GameData.Instance.recentBossStageBrief.itemList);
        }
    }



    /// <summary>
    /// Sends the hard-mode win. The report's end time is rebuilt from the frozen battle time and
    /// the description recomputed; the same duration in ms goes to the end call.
    /// </summary>
    void OnBattleResultScreenCloseForDMode()
    {
        GameMain.instance.EnterWaitServerPanel();

        C_BattleDetailInfo battleDetailInfo = BuildBattleDetailInfo(1, 1);
        battleDetailInfo.battleEndTime = battleDetailInfo.battleBeginTime + (long)(accumulatedBattleTimeWhenBossIsKilled * 1000);
        battleDetailInfo.description = RaldaLin.hashToString(battleDetailInfo);

        NetSender.instance.SEND_HARDMODE_STAGE_BATTLEEND(GameData.Instance.recentBossStageBrief.rankID, GameData.Instance.recentBossStageBrief.stageID, 1, (long)(accumulatedBattleTimeWhenBossIsKilled * 1000), battleDetailInfo);
        SendEndBattleSkillInfo(1);
    }

    /// <summary>
    /// Sends the boss win. The end time is rebuilt as begin + frozen battle time, the description
    /// is recomputed after that change, and the duration is sent in ms, so 7.5 s becomes 7500.
    /// </summary>
    void OnBattleResultScreenClose()
    {
        GameMain.instance.EnterWaitServerPanel();

        C_BattleDetailInfo battleDetailInfo = BuildBattleDetailInfo(1, 1);
        battleDetailInfo.battleEndTime = battleDetailInfo.battleBeginTime + (long)(accumulatedBattleTimeWhenBossIsKilled * 1000);
        battleDetailInfo.description = RaldaLin.hashToString(battleDetailInfo);

        NetSender.instance.SEND_STAGE_BATTLEEND(GameData.Instance.recentBossStageBrief.rankID, GameData.Instance.recentBossStageBrief.stageID, 1, (long)(accumulatedBattleTimeWhenBossIsKilled * 1000), battleDetailInfo);
        SendEndBattleSkillInfo(1);
    }

    /// <summary>
    /// Stage and rank remembered for StayAtRecentLevel when the reborn check fails.
    /// </summary>
    int tempStageIDCache;
    int tempRankIDCache;
    /// <summary>
    /// Called when the server refuses the boss result for too few reborns: it closes the wait
    /// panel, pauses, and asks the player what to do.
    /// </summary>
    public void HandleStageBossResultWhenRebornTimesIsNotEnough(int stageID, int rankID, int rebornTimesNeeded)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Pause(PopUpPause);
        theRebornTimesIsNotEnoughPopUp.PopUp(rebornTimesNeeded);

        tempStageIDCache = stageID;
        tempRankIDCache = rankID;
    }

    /// <summary>
    /// Stays on the same stage by leaving and re-entering it with the cached IDs.
    /// </summary>
    public void StayAtRecentLevel()
    {
        Resume(PopUpPause);
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_STAGE_LEAVE(tempStageIDCache);
        NetSender.instance.SEND_STAGE_ENTER(tempStageIDCache, tempRankIDCache);
    }

    /// <summary>
    /// Leaves the battle for the reborn panel; the popup pause is lifted first.
    /// </summary>
    public void GotoGetRebornStone()
    {
        Resume(PopUpPause);
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.RebornPanel);
    }

    /// <summary>
    /// After 1 s shows the win effect and reports the arena win (result 1).
    /// </summary>
    public IEnumerator DelayedShowWinEffectForArena()
    {
        yield return new WaitForSeconds(1f);
        winEffectRoot.SetActive(true);

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEndArena(GameData.Instance.enemyArenaOpponentBattleInfo.ID, 1);
    }

    /// <summary>
    /// After the drop timing, shows the floor's items and asks about the next floor when that panel
    /// closes.
    /// </summary>
    public IEnumerator DelayedShowSecretPlaceDropItemList()
    {
        yield return new WaitForSeconds(waitOpenChest + openChestWaitGetItem + getItemWaitFlying + magicNumInSelfUpdating2dEffect);

        PopUpGetItemPanel(GameData.Instance.recentFightingSecretPlaceDropItemList);

        theGetItemPanelItemListVersion.RegisterOnCloseAction(PopUpToAskPlayerWantToEnterNextSecretPlace);
    }

    /// <summary>
    /// Stamps the end time; confirming descends, cancelling returns to the main scene, and both
    /// send the floor result first.
    /// </summary>
    void PopUpToAskPlayerWantToEnterNextSecretPlace()
    {
        endServerTime = GameTimeManager.instance.Local_MS;
        BattleManager.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.秘境), LSCManager.GetLS(LSInfo.是否进入下一层), EnterNextSecretPlaceLevel, ShowWinEffectForSecretPlace);
    }

    /// <summary>
    /// Registers the next-floor request to run on the server's confirmation of the floor end, then
    /// sends that end.
    /// </summary>
    void EnterNextSecretPlaceLevel()
    {
        UIMain.Instance.RegisterGeneralActionForServerConfirm(EnterNextScretPlaceLevelImpl);
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendEndSecretPlace(GameData.Instance.recentFightingSecretPlaceFloorID, startServerTime, GameTimeManager.instance.Local_MS, BuildBattleDetailInfo(2, 1));
        SendEndBattleSkillInfo(2);
    }

    /// <summary>
    /// Requests the floor the server now lists as current.
    /// </summary>
    void EnterNextScretPlaceLevelImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBeginSecretPlace(GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
    }

    /// <summary>
    /// Registers the main scene load to run after the server confirms the floor end.
    /// </summary>
    void ShowWinEffectForSecretPlace()
    {
        UIMain.Instance.RegisterGeneralActionForServerConfirm(LoadBackToMainScene);

        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendEndSecretPlace(GameData.Instance.recentFightingSecretPlaceFloorID, startServerTime, GameTimeManager.instance.Local_MS, BuildBattleDetailInfo(2, 1));
        SendEndBattleSkillInfo(2);
    }

    void LoadBackToMainScene()
    {
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SecretPlace);
    }

    /// <summary>
    /// Starts the camera move to the next node.
    /// </summary>
    void CameraTrackRouteNextStep()
    {
        // Both flags are set before NextStep, whose callback may clear them.
        needToCheckInUpdate = true;

        waitingCameraAnimation = true;
        //Note that the CameraTrackRouteNextStep(); is a reply to server if character dead then no need ,we wait until server confirm
        theCameraTrackRoute.NextStep(OnTrackRouteToNextNode);
    }

    /// <summary>
    /// Camera arrived. If the server has already answered, it spawns now unless the stage-complete
    /// effect holds the battle. If not, it clears waitingCameraAnimation so Update spawns once the
    /// answer comes.
    /// </summary>
    void OnTrackRouteToNextNode()
    {
        if (waitingServerConfirm == false)
        {
            needToCheckInUpdate = false;

            // While WaitForStageCompleteEffect is set nothing spawns here, and needToCheckInUpdate
            // is already false, so the spawn must come from whoever clears that pause.
            if ((pauseFlag & WaitForStageCompleteEffect) == 0)
            {
                OnTrackRouteToNextNodeAndServerAlreadyConfirmed();
            }

        }
        else
        {
            // Leaves needToCheckInUpdate set so Update completes the spawn later.
            waitingCameraAnimation = false;
            Debug.LogError("OnTrackRouteToNextNode but still waiting ServerConfirm");
        }
    }

    /// <summary>
    /// Lifts EnemyDeadPause, restores the boss HUD and normal area, and spawns the next enemy for
    /// normal and survivor stages. Other stage types only resume.
    /// </summary>
    public void OnTrackRouteToNextNodeAndServerAlreadyConfirmed()
    {
        Resume(EnemyDeadPause);

        theBossHUD.ShowHUD();
        theBattleAreaManager.SetBattleAreaType(BattleAreaType.Normal);

        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            SpawnEnemyAtRecentCameraTrackNodeForNormal();
        }
        // Survivor spawns alternate between boss and altar through monsterSpawned.
        if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            //workaround：直接调用视作服务器确认
            SpawnEnemyAtRecentCameraTrackNodeForSurvivor();
        }
    }

    //added to prevent rpc called before Pause(NoReasonPause);
    public void OnPVEBattleRequestServerConfirmed(long seed)
    {
        // Clears only the WaitForSeedPause bit; other reasons keep the battle paused.
        Resume(WaitForSeedPause);
    }

    /// <summary>
    /// Places a preloaded model on the fixed node's spawn point with its stored scale and idles it.
    /// </summary>
    void SpawnTheOnlyEnemyAtTheOnlyCameraTrackNode()
    {
        // A random pick from the preloaded set; with one model preloaded it is always that model.
        CharacterPrefabManager.CharacterPrefabInfoSet tempInfoSet = theCharacterPrefabManager.GetRandomCharacterPrefab();
        theEnemyController.bossCharacterController = tempInfoSet.targetCharacterPrefab.GetComponent<Animation>();
        theEnemyController.Init();

        if (theEnemyController.bossCharacterController != null)
        {
            theEnemyController.bossCharacterController.transform.parent = theCameraTrackNodeForBoss.GetEnemySpawnPoint();
            theEnemyController.bossCharacterController.transform.localPosition = new Vector3(0f, 0f, 0f);
            theEnemyController.bossCharacterController.transform.localRotation = Quaternion.identity;
            theEnemyController.bossCharacterController.transform.localScale = tempInfoSet.loaclScale;
            theEnemyController.SetEnemyState(EnemyState.Idle);
        }
    }
    /// <summary>
    /// Builds boss stats from the boss config and the difficulty at rank base + big stage
    /// difficulty. It then adds drops, runs the guide 22 check, resets rage, adds player buffs,
    /// fires type-6 and type-10 triggers, and refreshes the HUD and DPS.
    /// </summary>
    void PrepareEnemyBattleInfoForBoss()
    {
        C_BossStageBrief bossStageBrief = GameData.Instance.recentBossStageBrief;
        int enemyID = bossStageBrief.enemyID;
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(enemyID);
        StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(GameData.Instance.recentBossStageBrief.rankID);
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(GameData.Instance.recentBossStageBrief.stageID);
        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(stageRankConfig.difficultyBase + bigStageConfig.difficulty);


        // The level is enemyLevel % 100, so 305 becomes 5 and 100 becomes 0.
        enemyBattleInfo = new EnemyBattleInfo(GameData.Instance.recentBossStageBrief.enemyLevel % 100, bossConfig, tempDifficultyConfig, false);

        ((EnemyBattleInfo)enemyBattleInfo).relatedDropIdList.AddRange(GameData.Instance.recentBossStageBrief.itemList);


        //Guide Related
        if (GameData.Instance.recentBossStageBrief.enemyID == 6)
        {
            //目前PVE中只判断第一个技能可用性，不判断第二个技能
            if (thePlayerHUD.playerSkillHUDs[0].skillID > 0 && thePlayerHUD.playerSkillHUDs[0].isReady == true)
            {
                // Boss 6 runs tutorial 22 only when the first skill slot holds a ready skill; the
                // player HUD is shown so the slot can be tapped.
                if (TutorialManager.Instance.CheckTutorial(22, true, ResumeFromTutorial) == true)
                {
                    ShowPlayerHUD();
                    PauseForTutorial();

                }
            }
            //身上技能已经全部用光 略过tutorial22
            else
            {
                // Without a ready first-slot skill, guide 22 is reported done.
                Debug.LogError("Tutorial ID22 Check Not available 第一槽位技能不能释放 略过Tutorial22");
                NetSender.instance.SEND_GUIDE_DONE(22);
            }

        }

        // Rage and triggers are set up before AfterEnemyBattleInfoPrepared so the first DPS
        // calculation includes their effects.
        theBattleManagerBossRageManager.Init();
        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(6);

        BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(10);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Hard-mode boss at fixed level 100, with the DMode flag set on the stats. The difficulty
    /// comes from the DMode rank base plus the big stage.
    /// </summary>
    void PrepareEnemyBattleInfoForDModeBoss()
    {
        C_BossStageBrief bossStageBrief = GameData.Instance.recentBossStageBrief;
        int enemyID = bossStageBrief.enemyID;

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(enemyID);
        StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(GameData.Instance.recentBossStageBrief.rankID);
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(GameData.Instance.recentBossStageBrief.stageID);

        // A mismatch with the server's difficulty is only logged; the locally computed difficulty
        // is used.
        if (GameData.Instance.recentBossStageBrief.difficulty != stageRankConfig.difficultyBase_DMode + bigStageConfig.difficulty)
        {
            Debug.LogError("GameData.Instance.recentBossStageBrief.difficulty != bigStageConfig.difficulty GameData.Instance.recentBossStageBrief.difficulty = "
            + GameData.Instance.recentBossStageBrief.difficulty + "bigStageConfig.difficulty = " + (stageRankConfig.difficultyBase_DMode + bigStageConfig.difficulty));
        }

        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(stageRankConfig.difficultyBase_DMode + bigStageConfig.difficulty);


        enemyBattleInfo = new EnemyBattleInfo(100, bossConfig, tempDifficultyConfig, true);

        ((EnemyBattleInfo)enemyBattleInfo).relatedDropIdList.AddRange(GameData.Instance.recentBossStageBrief.itemList);

        theBattleManagerBossRageManager.Init();
        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(6);

        BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(10);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Default stats with the goblin flag, so Update deals no continuous damage and only clicks
    /// count.
    /// </summary>
    void PrepareEnemyBattleInfoForGoblin()
    {
        enemyBattleInfo = new EnemyBattleInfo();
        enemyBattleInfo.isGoblin = true;
        enemyBattleInfo.isImmortal = false;

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Uses the arena opponent's player stats as the enemy.
    /// </summary>
    void PrepareEnemyBattleInfoForArena()
    {
        enemyBattleInfo = new PlayerBattleInfo();
        enemyBattleInfo.CopyFrom((PlayerBattleInfo)(GameData.Instance.enemyArenaOpponentBattleInfo));

        ((PlayerBattleInfo)enemyBattleInfo).playerName = GameData.Instance.enemyArenaOpponentBattleInfo.playerName;

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Immortal boss at difficulty 1 and level 100, with the damage total reset for scoring.
    /// </summary>
    void PrepareEnemyBattleInfoForLadder()
    {
        int enemyID = GameData.Instance.damageLadderEnemyID;

        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(1);

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(enemyID);
        enemyBattleInfo = new EnemyBattleInfo(100, bossConfig, tempDifficultyConfig, false);
        enemyBattleInfo.isGoblin = false;
        enemyBattleInfo.isImmortal = true;

        enemyBattleInfo.accumulatedDamage = new BigDecimal(0);

        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Alternates on monsterSpawned. When it is false, the wave boss is built at the wave's
    /// difficulty, level 0, immortal, with the wave's extra skill, and the report clock restarts.
    /// When it is true, an altar is built with 1 HP and the escape skill 9999, and type-8 triggers
    /// fire.
    /// </summary>
    void PrepareEnemyBattleInfoForSurvivor()
    {
        int bossID = GameData.Instance.survivorWave.bossID;
        int waveID = GameData.Instance.survivorWave.waveID;
        int level = GameData.Instance.survivorWave.difficulty;
        int altarID = GameData.Instance.survivorWave.altarID;
        // The report clock restarts only for bosses, so each wave's report covers the boss fight.
        if (!monsterSpawned)
        {
            DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(level);

            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(bossID);
            enemyBattleInfo = new EnemyBattleInfo(0, bossConfig, tempDifficultyConfig, false);
            enemyBattleInfo.isGoblin = false;
            enemyBattleInfo.isImmortal = true;

            enemyBattleInfo.accumulatedDamage = new BigDecimal(0);
            ((EnemyBattleInfo)enemyBattleInfo).skillIDList.Add(GameData.Instance.survivorWave.addSkillID);

            startServerTime = GameTimeManager.instance.Local_MS;

        }
        else
        {
            // The altar's display name comes from the survivor altar config.
            SurvivorConfigManager.SurvivorAltarConfig ac =
                SurvivorConfigManager.GetSurvivorTrialAltarConfig(altarID);

            enemyBattleInfo = new EnemyBattleInfo();
            enemyBattleInfo.type = 4;
            enemyBattleInfo.enemyID = altarID;
            ((EnemyBattleInfo)enemyBattleInfo).name = ac.name;
            enemyBattleInfo.recentHP = enemyBattleInfo.HP = 1;
            ((EnemyBattleInfo)enemyBattleInfo).skillIDList.Add(9999);
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(8);
        }

        // Flips on every call, so boss and altar strictly alternate.
        monsterSpawned = !monsterSpawned;
        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Empty enemy stats with the damage total reset; skillBattleManager supplies the real targets.
    /// </summary>
    void PrepareEnemyBattleInfoForSkill()
    {
        int enemyID = GameData.Instance.damageLadderEnemyID;

        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(1);

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(enemyID);

        enemyBattleInfo = new EnemyBattleInfo();
        enemyBattleInfo.isGoblin = false;
        enemyBattleInfo.isImmortal = false;
        enemyBattleInfo.accumulatedDamage = new BigDecimal(0);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// A floor with a bossID above 0 fights that boss; otherwise its monster at the floor's level
    /// and difficulty.
    /// </summary>
    void PrepareEnemyBattleInfoForRecretPlace()
    {
        SecretPlaceInfoConfigManager.SecretPlaceInfoConfig info = SecretPlaceInfoConfigManager.GetSecretPlaceInfo(GameData.Instance.recentFightingSecretPlaceFloorID);
        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(info.enemyDifficulty);
        if (info.bossID > 0)
        {
            BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(info.bossID);
            enemyBattleInfo = new EnemyBattleInfo(info.enemyLevel, bossConfig, tempDifficultyConfig, false);
        }
        else
        {
            MonsterConfigManager.MonsterConfig monsterConfig = MonsterConfigManager.GetMonsterConfig(info.enemyID);
            enemyBattleInfo = new EnemyBattleInfo(info.enemyLevel, monsterConfig, 0, tempDifficultyConfig);
        }

        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);
        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Builds the wanted boss at the server's difficulty, raised by the server multiplier, and
    /// starts it at the server's current HP.
    /// </summary>
    void PrepareEnemyBattleInfoForWantedBoss()
    {
        C_WantedBossInfo monsterInfo = GameData.Instance.wantedBattleBegin.bossInfo;

        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(monsterInfo.difficulty);

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(monsterInfo.bossID);
        enemyBattleInfo = new EnemyBattleInfo(0, bossConfig, tempDifficultyConfig, false);
        // Called with multiValue - 1, e.g. 0.5 for a multiplier of 1.5.
        enemyBattleInfo.ApplyPercentageUpOnBaseBattleInfo(monsterInfo.multiValue - 1);
        //使用服务器下发的当前血量
        enemyBattleInfo.recentHP = monsterInfo.curHp;

        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Immortal guild boss whose difficulty is looked up from its boss ID.
    /// </summary>
    void PrepareEnemyBattleInfoForGuildBoss()
    {
        C_UnionSingleBossInfo unionBossInfo = GameData.Instance.unionBossInfo;
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.unionBossInfo.bossID);
        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(GuildConfigManager.GetGuildBossDifficultyFromGuildBossID(unionBossInfo.bossID));
        enemyBattleInfo = new EnemyBattleInfo(0, bossConfig, tempDifficultyConfig, false);

        enemyBattleInfo.isGoblin = false;
        enemyBattleInfo.isImmortal = true;

        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Killable boss at the preaching difficulty.
    /// </summary>
    public void PrepareEnemyBattleInfoForPreaching()
    {
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.preachingBossID);
        DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(GameData.Instance.preachingBossDifficulty);
        enemyBattleInfo = new EnemyBattleInfo(0, bossConfig, tempDifficultyConfig, false);

        enemyBattleInfo.isGoblin = false;
        enemyBattleInfo.isImmortal = false;

        BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Spawns the current stage entry and prepares its stats. A fighting enemy is either a freshly
    /// instantiated alternative prefab named by its prefix, or a pooled model tinted by prefix
    /// rarity. Altars and chests come from their own configs. Tutorials 201 or 202 and reborn
    /// tutorial 30 are checked afterwards.
    /// </summary>
    void SpawnEnemyAtRecentCameraTrackNodeForNormal()
    {
        C_NormalStageDetail stageDetail = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID];
        int enemyType = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID].type;

        // Types below 4 fight; 4 is an altar and 5 a chest.
        if (enemyType < 4)
        {
            //加载怪物模型
            int profixID = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID].enemyPrefixID;
            string alPrefabName = ProfixConfigManager.GetProfixConfig(profixID).alternativePrefabName;
            // Alternative prefabs get a yellow toon outline and are stored in
            // chestOrAltarNoneAnimationGO, so they are destroyed later rather than returned to the
            // pool.
            if (alPrefabName != string.Empty)
            {
                //在场景加载敌人
                GameObject hero = HelperTools.NewHero(alPrefabName);
                hero.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();

                //添加卡通渲染脚本
                Renderer[] renders = hero.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < renders.Length; i++)
                {
                    ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                    if (_ta == null)
                    {
                        _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                    }
                    Material mate = HelperTools.GetMaterial(renders[i]);
                    _ta.Init(mate, new Color(1f, 1f, 0.5882353f, 0.19607843f), new Color(1f, 1f, 0.5882353f, 0.74509805f));
                }

                hero.transform.localPosition = Vector3.zero;
                hero.transform.localEulerAngles = Vector3.zero;

                theEnemyController.bossCharacterController = hero.GetComponent<Animation>();
                theEnemyController.Init();
                theEnemyController.SetEnemyState(EnemyState.Idle);
                theEnemyController.chestOrAltarNoneAnimationGO = hero;
            }
            else
            {
                //加载怪物模型
                int enemyID = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID].enemyID;
                string instantiatePrefabName = MonsterConfigManager.GetMonsterConfig(enemyID).relatedPrefabName;
                string leftWeaponPrefabName = MonsterConfigManager.GetMonsterConfig(enemyID).leftWeaponPrefabName;
                string rightWeaponPrefabName = MonsterConfigManager.GetMonsterConfig(enemyID).rightWeaponPrefabName;

                // The pooled model is chosen by prefab and weapon names, which
                // PrepareCharacterPrefab preloaded for this stage.
                CharacterPrefabManager.CharacterPrefabInfoSet tempInfoSet = theCharacterPrefabManager.GetCharacterPrefab(instantiatePrefabName, leftWeaponPrefabName, rightWeaponPrefabName);
                theEnemyController.bossCharacterController = tempInfoSet.targetCharacterPrefab.GetComponent<Animation>();
                theEnemyController.Init();

                //添加卡通渲染脚本
                if (ProfixConfigManager.GetProfixConfig(profixID).prefixRarity == 1)
                {
                    // Rarity 1 tints the outline blue, rarity above 1 yellow, and anything else
                    // black.
                    Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                    for (int i = 0; i < renders.Length; i++)
                    {
                        ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                        if (_ta == null)
                        {
                            _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                        }
                        Material mate = HelperTools.GetMaterial(renders[i]);
                        _ta.Init(mate, new Color(0f, 0.50980395f, 1f, 0.19607843f), new Color(0f, 0.50980395f, 1f, 0.74509805f));
                    }
                }
                else if (ProfixConfigManager.GetProfixConfig(profixID).prefixRarity > 1)
                {
                    Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                    for (int i = 0; i < renders.Length; i++)
                    {
                        ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                        if (_ta == null)
                        {
                            _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                        }
                        Material mate = HelperTools.GetMaterial(renders[i]);
                        _ta.Init(mate, new Color(1f, 1f, 0.5882353f, 0.19607843f), new Color(1f, 1f, 0.5882353f, 0.74509805f));
                    }
                }
                else
                {
                    Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                    for (int i = 0; i < renders.Length; i++)
                    {
                        ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                        if (_ta == null)
                        {
                            _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                        }
                        Material mate = HelperTools.GetMaterial(renders[i]);
                        _ta.Init(mate, Color.black, Color.black);
                    }
                }

                // A missing animation component leaves the enemy unplaced and logs an error.
                if (theEnemyController.bossCharacterController != null)
                {
                    theEnemyController.bossCharacterController.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
                    theEnemyController.bossCharacterController.transform.localPosition = new Vector3(0f, 0f, 0f);
                    theEnemyController.bossCharacterController.transform.localRotation = Quaternion.identity;
                    theEnemyController.bossCharacterController.transform.localScale = tempInfoSet.loaclScale;
                    theEnemyController.SetEnemyState(EnemyState.Idle);
                }
                else
                {
                    Debug.LogError("EPICCCCCCCFAIL SpawnEnemyAtRecentCameraTrackNodeForNormal theEnemyController.bossCharacterController == null");
                }
            }
        }
        else if (enemyType == 4)
        {
            //เสาพลัง
            MonsterConfigManager.AltarConfig altarConfig = MonsterConfigManager.GetAltarConfig(stageDetail.enemyID);
            // Altars and chests are instantiated directly and kept in chestOrAltarNoneAnimationGO.
            GameObject altar = HelperTools.NewHero(altarConfig.relatedPrefab);
            altar.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
            altar.transform.localPosition = new Vector3(0f, 0f, 0f);
            altar.transform.localEulerAngles = new Vector3(0f, 0f, 0f);

            theEnemyController.chestOrAltarNoneAnimationGO = altar;
        }
        else if (enemyType == 5)
        {
            //หีบสมบัติ
            MonsterConfigManager.ChestConfig chestConfig = MonsterConfigManager.GetChestConfig(stageDetail.enemyID);
            GameObject chest = HelperTools.NewHero(chestConfig.relatedPrefabName);
            chest.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
            chest.transform.localPosition = new Vector3(0f, 0f, 0f);
            chest.transform.localEulerAngles = new Vector3(0f, 0f, 0f);

            theEnemyController.chestOrAltarNoneAnimationGO = chest;
        }

        // Stats are prepared after the model exists, so the boss HUD and DPS refer to the spawned
        // enemy.
        PrepareEnemyBattleInfoForNormal();


        //AddGuideID
        if (TutorialManager.Instance.CheckTutorial(201, true, ResumeFromTutorial) == true)
        {
            // At most one of tutorials 201 and 202 starts per spawn.
            PauseForTutorial();
        }
        else if (TutorialManager.Instance.CheckTutorial(202, true, ResumeFromTutorial) == true)
        {
            PauseForTutorial();
        }

        // Players at level 100 or above with no reborn, holding enough of item 50002 for their
        // first reborn, may get tutorial 30.
        if (GameData.Instance.playerInfo.Lv >= 100 && GameData.Instance.playerInfo.rebornTimes == 0)
        {
            PlayerEXPConfigManager.RebornConfig rebornConfig = PlayerEXPConfigManager.GetRebornConfig(GameData.Instance.playerInfo.rebornTimes);
            double targetItemNum = GameData.Instance.playerInfo.GetItemNum(50002);
            bool playerQualiFyToEnterRebornState = (targetItemNum >= rebornConfig.needRebornStoneNum);

            if (playerQualiFyToEnterRebornState)
            {
                if (TutorialManager.Instance.CheckTutorial(30, true, ResumeFromTutorial) == true)
                {
                    PauseForTutorial();
                }
            }
        }
    }

    /// <summary>
    /// Survivor state. monsterSpawned decides whether the next spawn is the boss (false) or the
    /// altar (true). monsterKilled is set when a boss kill is reported. survivorBattleFailed stops
    /// kill reports once the run has failed.
    /// </summary>
    private bool monsterKilled = false;
    private bool monsterSpawned = false;
    private bool survivorBattleFailed = false;
    /// <summary>
    /// Boss phase: reset the kill flag, show the panel, start a 15 s stopwatch whose expiry counts
    /// as a kill, write the wave title, take the pooled boss model and tint it by prefix rarity.
    /// Altar phase: hide the panel, title it with the previous wave number, and spawn the altar.
    /// Both phases then prepare stats, which flips the phase.
    /// </summary>
    private void SpawnEnemyAtRecentCameraTrackNodeForSurvivor()
    {
        if (!monsterSpawned)
        {
            monsterKilled = false;
            // 1. show Survivor Panel 2. update stop watch 3. update Stage Info (Boss Only) 4. prepare character 5. prepare info
            survivorBattlePanelGO.SetActive(true);
            // The stopwatch is re-initialised for every boss, so each wave gets its own 15 s.
            survivorBattleStopWatch.InitStopWatch(15f, OnSurvivorBattleCountToZero);

            int bossID = GameData.Instance.survivorWave.bossID;
            int prefixID = GameData.Instance.survivorWave.prefixID;
            //Initialize Text
            string wholeName = ProfixConfigManager.GetProfixConfig(prefixID).name + BossConfigManager.GetBossConfig(bossID).name;
            theAccountInfoHUD.ApplySurvivorTrialStageInfo(GameData.Instance.survivorWave.waveID,wholeName);

            //加载怪物模型
            string instantiatePrefabName = BossConfigManager.GetBossConfig(bossID).relatedPrefab;
            string leftWeaponPrefabName = BossConfigManager.GetBossConfig(bossID).leftWeaponPrefabName;
            string rightWeaponPrefabName = BossConfigManager.GetBossConfig(bossID).rightWeaponPrefabName;

            CharacterPrefabManager.CharacterPrefabInfoSet tempInfoSet = theCharacterPrefabManager.GetCharacterPrefab(instantiatePrefabName, leftWeaponPrefabName, rightWeaponPrefabName);
            theEnemyController.bossCharacterController = tempInfoSet.targetCharacterPrefab.GetComponent<Animation>();
            theEnemyController.Init();

            //添加卡通渲染脚本
            if (ProfixConfigManager.GetProfixConfig(prefixID).prefixRarity == 1)
            {
                Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < renders.Length; i++)
                {
                    ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                    if (_ta == null)
                    {
                        _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                    }
                    Material mate = HelperTools.GetMaterial(renders[i]);
                    _ta.Init(mate, new Color(0f, 0.50980395f, 1f, 0.19607843f), new Color(0f, 0.50980395f, 1f, 0.74509805f));
                }
            }
            else if (ProfixConfigManager.GetProfixConfig(prefixID).prefixRarity > 1)
            {
                Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < renders.Length; i++)
                {
                    ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                    if (_ta == null)
                    {
                        _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                    }
                    Material mate = HelperTools.GetMaterial(renders[i]);
                    _ta.Init(mate, new Color(1f, 1f, 0.5882353f, 0.19607843f), new Color(1f, 1f, 0.5882353f, 0.74509805f));
                }
            }
            else
            {
                Renderer[] renders = theEnemyController.bossCharacterController.GetComponentsInChildren<Renderer>();
                for (int i = 0; i < renders.Length; i++)
                {
                    ToonShaderAnimation _ta = renders[i].gameObject.GetComponent<ToonShaderAnimation>();
                    if (_ta == null)
                    {
                        _ta = renders[i].gameObject.AddComponent<ToonShaderAnimation>();
                    }
                    Material mate = HelperTools.GetMaterial(renders[i]);
                    _ta.Init(mate, Color.black, Color.black);
                }
            }

            if (theEnemyController.bossCharacterController != null)
            {
                theEnemyController.bossCharacterController.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
                theEnemyController.bossCharacterController.transform.localPosition = new Vector3(0f, 0f, 0f);
                theEnemyController.bossCharacterController.transform.localRotation = Quaternion.identity;
                theEnemyController.bossCharacterController.transform.localScale = tempInfoSet.loaclScale;
                theEnemyController.SetEnemyState(EnemyState.Idle);
            }
            else
            {
                Debug.LogError("EPICCCCCCCFAIL SpawnEnemyAtRecentCameraTrackNodeForNormal theEnemyController.bossCharacterController == null");
            }
        }
        else
        {
            survivorBattlePanelGO.SetActive(false);
            SurvivorConfigManager.SurvivorAltarConfig ac =
                SurvivorConfigManager.GetSurvivorTrialAltarConfig(
                    GameData.Instance.survivorWave.altarID);
            // The altar follows the boss just beaten, so the title shows waveID - 1.
            theAccountInfoHUD.ApplySurvivorTrialStageInfo(GameData.Instance.survivorWave.waveID-1, ac.name);
            //加载模型
            GameObject altar = HelperTools.NewHero(ac.relatedPrefabName);
            altar.transform.parent = theCameraTrackRoute.GetEnemySpawnPoint();
            altar.transform.localPosition = new Vector3(0f, 0f, 0f);
            altar.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            theEnemyController.chestOrAltarNoneAnimationGO = altar;
        }
        // This must come last because it toggles monsterSpawned, which the branch above reads.
        PrepareEnemyBattleInfoForSurvivor();
    }

    /// <summary>
    /// Builds stats for the current normal-stage entry and fires the spawn-time triggers.
    /// </summary>
    void PrepareEnemyBattleInfoForNormal()
    {
        C_NormalStageDetail stageDetail = GameData.Instance.recentNormalStageBrief.normalStageDetailList[GameData.Instance.recentNormalStageBrief.recentFightingEnemyID];
        // Trigger counts reset per enemy.
        BattleManagerTriggerSkillManager.Instance.ResetTriggerTimes();

        if (stageDetail.type < 4)//monster
        {
            int enemyID = stageDetail.enemyID;
            int profixID = stageDetail.enemyPrefixID;
            StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(GameData.Instance.recentNormalStageBrief.rankID);
            StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(GameData.Instance.recentNormalStageBrief.stageID);
            DifficultyConfigManager.DifficultyConfig tempDifficultyConfig = DifficultyConfigManager.GetDifficultyConfig(stageRankConfig.difficultyBase + bigStageConfig.difficulty);

            // A mismatch with the server's difficulty is only logged; the locally computed
            // difficulty is used.
            if (GameData.Instance.recentNormalStageBrief.difficulty != stageRankConfig.difficultyBase + bigStageConfig.difficulty)
            {
                Debug.LogError("GameData.Instance.recentNormalStageBrief.difficulty != bigStageConfig.difficultyGameData.Instance.recentNormalStageBrief.difficulty = "
                + GameData.Instance.recentNormalStageBrief.difficulty + "bigStageConfig.difficulty = " + (stageRankConfig.difficultyBase + bigStageConfig.difficulty));
            }


            MonsterConfigManager.MonsterConfig tempMC = MonsterConfigManager.GetMonsterConfig(enemyID);

            // Uses the stage level, monster config, prefix and difficulty, then copies the entry's
            // drops and type.
            enemyBattleInfo = new EnemyBattleInfo(GameData.Instance.recentNormalStageBrief.level, tempMC, profixID, tempDifficultyConfig);
            ((EnemyBattleInfo)enemyBattleInfo).relatedDropIdList.AddRange(stageDetail.itemlist);
            enemyBattleInfo.type = stageDetail.type;

            if (profixID > 0)
            {
                TutorialManager.Instance.CheckTutorial(15, true);
            }

            // Type 3 enemies get the escape skill 9999.
            if (stageDetail.type == 3)
            {
                ((EnemyBattleInfo)enemyBattleInfo).skillIDList.Add(9999);
            }

            BuffManager.Instance.AddBuffFromPlayerBattleInfo(instance.playerBattleInfo);

            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(6);

            // Types 1 and 2 fire type-9 triggers, and prefixes above 300 fire type-8 triggers.
            if (stageDetail.type == 1 || stageDetail.type == 2)
            {
                BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(9);
            }


            if (profixID > 300)
            {
                BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(8);
            }
        }
        else if (stageDetail.type == 4)
        {
            // Altars and chests have 1 HP and the escape skill 9999, and fire type-8 triggers.
            MonsterConfigManager.AltarConfig tempMC = MonsterConfigManager.GetAltarConfig(stageDetail.enemyID);

            enemyBattleInfo = new EnemyBattleInfo();
            enemyBattleInfo.type = 4;
            enemyBattleInfo.enemyID = stageDetail.enemyID;

            ((EnemyBattleInfo)enemyBattleInfo).name = tempMC.name;
            enemyBattleInfo.recentHP = enemyBattleInfo.HP = 1;
            ((EnemyBattleInfo)enemyBattleInfo).skillIDList.Add(9999);
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(8);
        }
        else if (stageDetail.type == 5)
        {
            MonsterConfigManager.ChestConfig tempMC = MonsterConfigManager.GetChestConfig(stageDetail.enemyID);

            enemyBattleInfo = new EnemyBattleInfo();
            enemyBattleInfo.type = 5;
            enemyBattleInfo.enemyID = stageDetail.enemyID;

            ((EnemyBattleInfo)enemyBattleInfo).name = tempMC.name;
            enemyBattleInfo.recentHP = enemyBattleInfo.HP = 1;
            ((EnemyBattleInfo)enemyBattleInfo).skillIDList.Add(9999);
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(8);
        }

        AfterEnemyBattleInfoPrepared();
    }

    /// <summary>
    /// Must run after enemyBattleInfo is replaced, or the HUD and the DPS that Update applies would
    /// refer to the old enemy.
    /// </summary>
    void AfterEnemyBattleInfoPrepared()
    {
        theBossHUD.Init((EnemyBattleInfo)enemyBattleInfo);

        ReCalculatePlayerDPS();
    }

    /// <summary>
    /// Recomputes both DPS caches from the current stats.
    /// </summary>
    void ReCalculatePlayerDPS()
    {
        playerDPSCache = BattleLogic.Instance.CalculateDPS(playerBattleInfo, enemyBattleInfo);
        // Enemy DPS is floored at 0, so Update's per-frame subtraction never adds HP.
        enemyDPSCache = HelperTools.Max(BattleLogic.Instance.CalculateDPS(enemyBattleInfo, playerBattleInfo), new BigDecimal(0));
    }

    /// <summary>
    /// Clones the two measurement markers and moves the clones under this object. They take the
    /// originals' local pose first and keep their world pose when reparented.
    /// </summary>
    void CalculateOperatingAreaSize()
    {
        GameObject mp1 = (GameObject)Instantiate(messurePtUP);
        GameObject mp2 = (GameObject)Instantiate(messurePtDown);

        mp1.transform.parent = messurePtUP.transform.parent;
        mp1.transform.localPosition = messurePtUP.transform.localPosition;
        mp1.transform.localScale = messurePtUP.transform.localScale;

        mp2.transform.parent = messurePtDown.transform.parent;
        mp2.transform.localPosition = messurePtDown.transform.localPosition;
        mp2.transform.localScale = messurePtDown.transform.localScale;

        mp1.transform.parent = transform;
        mp2.transform.parent = transform;
    }

    /// <summary>
    /// Re-applies the account data to the account HUD.
    /// </summary>
    public void RefreshAccountPanel()
    {
        theAccountInfoHUD.ApplyPlayerInfo(GameData.Instance.playerInfo, true);
    }

    /// <summary>
    /// From a boss stage, goes back by leaving and re-entering the stage with the normal stage's
    /// rank. Normal stages need nothing.
    /// </summary>
    public void OnBackToNormalStageBtnClicked()
    {
        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            //normal stage should always be 0 so do nothing
        }
        else if (RecentBattleStageTypeCache == BattleStageType.BossStage)
        {
            //Note that here's only process when the player reback to normal stage mode; to be ended;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_STAGE_LEAVE(GameData.Instance.recentBossStageBrief.stageID);
            NetSender.instance.SEND_STAGE_ENTER(GameData.Instance.recentBossStageBrief.stageID, GameData.Instance.recentNormalStageBrief.rankID);
        }
        else if (RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            Debug.LogError("不应该走到这里");
        }
    }

    /// <summary>
    /// Assembles the end-of-battle report: times, click counts, tap spreads, enemy, result, player
    /// stats with level and reborns, remaining HP, and the full weapon and retinue lists.
    /// </summary>
    private C_BattleDetailInfo BuildBattleDetailInfo(int battleType, int inputBattleResult)
    {
        C_BattleDetailInfo tempInfo = new C_BattleDetailInfo();
        tempInfo.macAddress = string.Empty;
        tempInfo.battleBeginTime = startServerTime;
        // An unstamped end time (-1) means the report uses the current time.
        tempInfo.battleEndTime = endServerTime <= 0 ? GameTimeManager.instance.Local_MS : endServerTime;
        tempInfo.clickTimes = clickDamageList.Count;
        tempInfo.autoClickTimes = autoClickTimeList.Count;
        tempInfo.totalExtraClickTimes = totalExtraClickTimes;

        // Must run before the spreads are copied below; it refreshes avgSqrSumToShow and
        // avgSqrSumV2ToShow.
        ProcessClickExtraInfo();

        tempInfo.enemyID = enemyBattleInfo.enemyID;
        tempInfo.enemyLevel = ((EnemyBattleInfo)enemyBattleInfo).finalLevel;

        tempInfo.battleResult = inputBattleResult;

        tempInfo.personInfo = GameData.Instance.playerInfo.playerBattleInfo.GetBattlePersonInfo();
        tempInfo.personInfo.lv = GameData.Instance.playerInfo.Lv;
        tempInfo.personInfo.reborns = GameData.Instance.playerInfo.rebornTimes;
        tempInfo.remainingHP = instance.playerBattleInfo.recentHP;

        tempInfo.clickIntervalVariance = avgSqrSumToShow;
        tempInfo.clickPosDistanceVariance = avgSqrSumV2ToShow;

        tempInfo.version = 2;
        // The description is computed here, before the weapon and retinue lists are attached.
        tempInfo.description = RaldaLin.hashToString(tempInfo);

        // These lists are assigned after RaldaLin.hashToString produced the description.
        tempInfo.personInfo.battleWeaponInfoList = new List<C_BattleWeapon>();
        List<C_Weapon> allWeaponList = GameData.Instance.playerInfo.GetAllWeapon(false);
        for (int i = 0; i < allWeaponList.Count; i++)
        {
            C_BattleWeapon tempWeapon = new C_BattleWeapon();
            tempWeapon.id = allWeaponList[i].ItemID;
            tempWeapon.lv = allWeaponList[i].LV;
            tempWeapon.rank = allWeaponList[i].rank;
            tempWeapon.raise = allWeaponList[i].raise;

            tempInfo.personInfo.battleWeaponInfoList.Add(tempWeapon);
        }

        tempInfo.personInfo.battleRetinueInfoList = new List<C_BattleRetinue>();
        List<C_Retinue> allRetinueList = GameData.Instance.playerInfo.GetAllRetinue();
        for (int i = 0; i < allRetinueList.Count; i++)
        {
            C_BattleRetinue tempRetinue = new C_BattleRetinue();
            tempRetinue.id = allRetinueList[i].ItemID;
            tempRetinue.lv = allRetinueList[i].LV;
            tempRetinue.rank = allRetinueList[i].rank;
            tempRetinue.raise = allRetinueList[i].raise;

            tempInfo.personInfo.battleRetinueInfoList.Add(tempRetinue);
        }

        return tempInfo;
    }

    /// <summary>
    /// Sends the skill casts made since the last report and starts a new window at the current
    /// time, so consecutive reports cover back-to-back periods.
    /// </summary>
    void SendEndBattleSkillInfo(int battleType)
    {
        NetSender.instance.Send_EndBattleSkillRequest(battleStartTimeForSkillUse, GameTimeManager.instance.Local_MS, skillUseInfoList, battleType, playerBattleInfo.playerSkillInfoList);
        // Each window starts where the previous one ended.
        battleStartTimeForSkillUse = GameTimeManager.instance.Local_MS;
        skillUseInfoList.Clear();
    }

    /// <summary>
    /// Leaves the battle in the way the stage type requires. It does nothing while a boss fight
    /// request is pending, and for goblin, guild and preaching fights.
    /// </summary>
    public void OnHomeBtnClicked()
    {
        // A pending boss-fight request blocks leaving.
        if ((pauseFlag & FightBossBtnClickedPause) != 0)
        {
            return;
        }

        if (recentBattleStageTypeCache == BattleStageType.NormalStage)
        {
            NetSender.instance.SEND_STAGE_LEAVE(0);
            LoadingManager.Instance.StartLoadMainScene();
        }
        else if (RecentBattleStageTypeCache == BattleStageType.BossStage)
        {
            // Leaving a live boss reports it as lost (result 0) with the elapsed time in ms.
            if (theEnemyController.RecentEnemyState != EnemyState.Dead)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_STAGE_LEAVE(0);
                NetSender.instance.SEND_STAGE_BATTLEEND(GameData.Instance.recentBossStageBrief.rankID, GameData.Instance.recentBossStageBrief.stageID, 0, (long)(accumulatedBattleTime * 1000), BuildBattleDetailInfo(1, 0));
                SendEndBattleSkillInfo(1);
            }
        }
        else if (RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            if (theEnemyController.RecentEnemyState != EnemyState.Dead)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_STAGE_LEAVE(0);
                NetSender.instance.SEND_HARDMODE_STAGE_BATTLEEND(GameData.Instance.recentBossStageBrief.rankID, GameData.Instance.recentBossStageBrief.stageID, 0, (long)(accumulatedBattleTime * 1000), BuildBattleDetailInfo(1, 0));
                SendEndBattleSkillInfo(1);
            }
        }
        else if (RecentBattleStageTypeCache == BattleStageType.GoblinBattleStage)
        {
            //not compatible with going back to game center
            return;

        }
        else if (recentBattleStageTypeCache == BattleStageType.LadderStage)
        {
            if (theEnemyController.RecentEnemyState != EnemyState.Dead)
            {
                OnLadderBattleCountToZero();

            }
        }
        else if (recentBattleStageTypeCache == BattleStageType.SurvivorTrial)
        {
            // Leaving a survivor run counts as failing it.
            endServerTime = GameTimeManager.instance.Local_MS;
            //只能打完一次，战斗失败
            OnSurvivorBattleFailPopUp();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SkillBattle)
        {
            OnSkillBattleCountToZero();
        }
        else if (recentBattleStageTypeCache == BattleStageType.SecretPlace)
        {
            // Leaving a live secret place fight goes back without telling the server.
            if (theEnemyController.RecentEnemyState != EnemyState.Dead)
            {
                Pause(NoReasonPause);
                Debug.Log("NetSender Finish SecretPlace Battle DONNOT need to tell server");
                LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.SecretPlace);
            }
        }
        else if (recentBattleStageTypeCache == BattleStageType.WantedStage)
        {
            // Wanted fights return to the wanted boss screen.
            Pause(NoReasonPause);
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.WantedBoss);
        }
        else if (recentBattleStageTypeCache == BattleStageType.GuildBoss)
        {
            Debug.LogWarning("Do Nothing");
        }
        else if (recentBattleStageTypeCache == BattleStageType.PreachingBattle)
        {
            Debug.LogWarning("Do Nothing");
        }
        else
        {
            Debug.LogError("EpicFail UnexpectedBattleType");
        }
    }

    /// <summary>
    /// Public entry for the fight-boss button and for the retry after buying attempts.
    /// </summary>
    public void OnFightBossBtnClicked()
    {
        FightBossDirect();
    }

    /// <summary>
    /// Starts a boss fight from a normal stage when attempts and stamina allow. Otherwise it offers
    /// stamina, an attempt purchase, or an explanation of why none is possible. Nothing happens
    /// while an earlier request is pending.
    /// </summary>
    void FightBossDirect()
    {
        if ((pauseFlag & FightBossBtnClickedPause) == 0)
        {
            //Get StageConfig

            StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(GameData.Instance.recentNormalStageBrief.stageID);
            // Attempt counts are kept per rank, big stage and small stage.
            C_BossIroIroInfoOfTargetBigStage targetBigStageIroIroInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(GameData.Instance.recentNormalStageBrief.rankID, bigStageConfig.ID);
            C_BossIroIroInfoOfTargetSmallStage targetSmallStageIroIroInfo = targetBigStageIroIroInfo.GetInfo(GameData.Instance.recentNormalStageBrief.stageID);
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);
            // Remaining attempts are the stage's limit minus the attempts used; with a limit of 3
            // and 3 used, the purchase path runs.
            int restTimes = smallStageConfig.challengeTimes - targetSmallStageIroIroInfo.times;

            //Case 1 Has Times to fightBoss
            if (restTimes > 0)
            {
                //Case 1.1 has stamina to fightBoss
                if (GameData.Instance.playerInfo.Stamina >= 5)
                {
                    // Held until the next InitBattleInfo resets the mask, which blocks repeated
                    // requests and OnHomeBtnClicked meanwhile.
                    Pause(FightBossBtnClickedPause);
                    GameMain.instance.EnterWaitServerPanel();

                    // The flag is true on this path and false in FightBossBtnImpl.
                    GameData.Instance.enterNextStageAfterBossBattle = true;

                    SendEndBattleSkillInfo(1);
                    NetSender.instance.SEND_STAGE_BATTLEBEGIN(GameData.Instance.recentNormalStageBrief.stageID, GameData.Instance.recentNormalStageBrief.rankID);
                }
                //Case 1.2 no stamina to fightBoss
                else
                {
                    // Fewer than 5 stamina opens the quick-buy popup, which sets its own pause
                    // bit.
                    PopUpQuickBuyStaminaPopUp();
                }

            }
            //Case 2 No Times to fightBoss
            else
            {
                // The price comes from the consume config for the next purchase (already bought +
                // 1).
                RechargeConfigManager.ConsumeConfig tempConsumeConfig = RechargeConfigManager.GetConsumeConfig(targetSmallStageIroIroInfo.buyTimes + 1);
                RechargeConfigManager.VipConfig tempVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

                // The VIP level caps how many purchases a player can make.
                int totalTimesPlayerCanBuy = tempVipConfig.buySingleBossTimes;

                int higherVIPLevel = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(totalTimesPlayerCanBuy);

                // Out of purchases: point to a higher VIP level if one allows more, otherwise tell
                // the player to come back another day.
                if (targetSmallStageIroIroInfo.buyTimes >= totalTimesPlayerCanBuy)
                {
                    if (higherVIPLevel > 0)
                    {
                        Pause(PopUpPause);
                        BattleManager.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherVIPLevel);
                    }
                    else
                    {
                        BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else if (GameData.Instance.playerInfo.Diamond >= tempConsumeConfig.buySingleBossConsume)
                {
                    // Confirming runs BuySingleBossTimes; cancelling passes null.
                    BattleManager.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买5次挑战次数), tempConsumeConfig.buySingleBossConsume), BuySingleBossTimes, null);
                }
                else
                {
                    // Not enough diamonds: shows how many are missing.
                    Pause(PopUpPause);
                    BattleManager.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(tempConsumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                }
            }
        }
    }

    /// <summary>
    /// After the server confirms a purchase, the fight-boss check runs again with the new attempts.
    /// </summary>
    public void OnBuyBossTimesServerConfirm()
    {
        OnFightBossBtnClicked();
    }

    /// <summary>
    /// Lifts the popup pause and asks the server to buy attempts for the current stage and rank.
    /// </summary>
    void BuySingleBossTimes()
    {
        Resume(PopUpPause);

        int tempStageID = GameData.Instance.recentNormalStageBrief.stageID;
        int tempRankID = GameData.Instance.recentNormalStageBrief.rankID;

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuySingleBossTimes(tempStageID, tempRankID);
    }

    /// <summary>
    /// Same request as the stamina path in FightBossDirect, but with next-stage entry turned off.
    /// </summary>
    void FightBossBtnImpl()
    {
        Pause(FightBossBtnClickedPause);
        GameMain.instance.EnterWaitServerPanel();
        GameData.Instance.enterNextStageAfterBossBattle = false;

        SendEndBattleSkillInfo(1);
        NetSender.instance.SEND_STAGE_BATTLEBEGIN(GameData.Instance.recentNormalStageBrief.stageID, GameData.Instance.recentNormalStageBrief.rankID);
    }

    /// <summary>
    /// Swaps the bottom HUD for the improvement panel and remembers the choice for the next battle
    /// start.
    /// </summary>
    public void ShowFastImprovement()
    {
        shiftToFastImprovementAtNextInitBattleInfo = true;
        thePlayerHUD.Hide();
        theFastImprovementHUD.Show();
        thePlayerHUD.theBuffDebuffDisplayPanel.ChangeOtherBuffDisplayThransformToHigh();
    }

    /// <summary>
    /// Returns to the skill HUD and forgets the improvement panel choice.
    /// </summary>
    public void ShowPlayerHUD()
    {
        shiftToFastImprovementAtNextInitBattleInfo = false;
        thePlayerHUD.Show();
        theFastImprovementHUD.Hide();
        thePlayerHUD.theBuffDebuffDisplayPanel.ChangeOtherBuffDisplayThransformToLow();
    }

    public void Handle_Stage_Complete(C_StageComplete result)
    {

    }

    /// <summary>
    /// Weapon upgrades change account stats, so the battle copy is rebuilt.
    /// </summary>
    public void Handle_Weapon_Strengthen(C_WeaponChange result)
    {
        theFastImprovementHUD.Refresh(result);
        SimplyRefreshThePlayerBattleInfo();
    }

    public void Handle_Retinue_Strengthen(C_RetinueChange result)
    {
        theFastImprovementHUD.Refresh(result);
        SimplyRefreshThePlayerBattleInfo();
    }

    /// <summary>
    /// Retinue level-ups rebuild stats and then play an effect for each levelled formation slot.
    /// </summary>
    public void Handle_Retinue_LevelChange(C_RetinueExpChange result, List<int> levelUpedRetinueFormationIDList)
    {
        theFastImprovementHUD.Refresh(result);

        SimplyRefreshThePlayerBattleInfo();

        PlayRetinueLevelUpEffect(levelUpedRetinueFormationIDList);
    }

    /// <summary>
    /// Opens the goblin fight's dropped chests with the rewarded items. Each reward entry is
    /// expanded into one ID per unit, the list is shuffled, and the chests open 0.02 s apart. The
    /// item panel follows 2 s later.
    /// </summary>
    public void Handle_End_Goblin(C_Reward reward)
    {
        List<int> allGotItemIDList = new List<int>();

        // Rewards {A × 2, B × 1} expand to [A, A, B].
        for (int i = 0; i < reward.Items.Count; i++)
        {
            for (int j = 0; j < reward.Items[i].Num; j++)
            {
                allGotItemIDList.Add(reward.Items[i].ID);
            }
        }

        // Fisher–Yates shuffle; Random.Range with ints excludes its upper bound, so r is always a
        // valid index.
        for (int i = 0; i < allGotItemIDList.Count; i++)
        {
            int r = UnityEngine.Random.Range(i, allGotItemIDList.Count);
            int temp = allGotItemIDList[r];
            allGotItemIDList[r] = allGotItemIDList[i];
            allGotItemIDList[i] = temp;
        }

        // When there are more chests than items, the later chests repeat the last item in the
        // shuffled list.
        for (int i = 0; i < goblinBattleDropGOList.Count; i++)
        {
            StartCoroutine(DelayedOpenBox(i * 0.02f, goblinBattleDropGOList[i],
                allGotItemIDList[Mathf.Min(i, allGotItemIDList.Count-1)]));
        }

        StartCoroutine(DelayedPopUpGetItemForGoblin(reward));
    }

    /// <summary>
    /// On success, stores the next wave and clears waitingServerConfirm so the pending spawn can
    /// run. Otherwise the error is shown and the wait continues.
    /// </summary>
    public void HandleEndSurvivorTrial(C_SurvivorTrialEndResponse result)
    {

        if (result.result == 0)
        {
            GameData.Instance.survivorWave = result.wave;
            waitingServerConfirm = false;
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }



    /// <summary>
    /// Plays the chest's Die animation and shows a single-unit popup of the item at the chest's
    /// current screen point.
    /// </summary>
    IEnumerator DelayedOpenBox(float delayedTime, GameObject targetGO, int itemID)
    {
        yield return new WaitForSeconds(delayedTime);
        targetGO.GetComponent<Animation>().Play("Die");
        Vector3 screenPt = Camera.main.WorldToScreenPoint(targetGO.transform.position);
        GameObject getItemObject = (GameObject)UnityEngine.Object.Instantiate(theClickDamageEffectManager.getItemEffectPrefab);
        getItemObject.SetActive(true);
        getItemObject.transform.parent = theClickDamageEffectManager.getItemEffectRoot;
        getItemObject.transform.localPosition = new Vector3(screenPt.x - Screen.width / 2, screenPt.y - Screen.height / 2, -1f);
        getItemObject.transform.localScale = new Vector3(1f, 1f, 1f);
        EffectPanelGetItemEffect script = getItemObject.GetComponent<EffectPanelGetItemEffect>();
        ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(itemID);
        C_Item targetItem = new C_Item();
        targetItem.ItemID = config.ID;
        targetItem.type = config.itemType;
        targetItem.Num = 1;
        script.PlayItemAnimation(targetItem);


    }

    /// <summary>
    /// Shows the reward panel 2 s after the chests begin opening, and returns to the goblin screen
    /// when it closes.
    /// </summary>
    IEnumerator DelayedPopUpGetItemForGoblin(C_Reward reward)
    {
        yield return new WaitForSeconds(2f);

        PopUpGetItemPanel(reward, LoadMainSceneAndFadeToGoblin);
    }

    void LoadMainSceneAndFadeToGoblin()
    {
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.Goblin);
    }

    /// <summary>
    /// Widens the camera as dodge difficulty drops. The buff's extra difficulty is capped at 9, and
    /// FOV = 45 + (10 - extra)² / 100 × 15: an extra of 0 gives 60 and 9 gives 45.15.
    /// </summary>
    public void ApplyCameraFOVChange()
    {
        int extraAvoidDifficulty = BuffManager.Instance.GetExtraAvoidDifficulty();

        extraAvoidDifficulty = Mathf.Min(extraAvoidDifficulty, 9);

        // The square is computed in integers and then divided as a float.
        Camera.main.fieldOfView = 45 + (10 - extraAvoidDifficulty) * (10 - extraAvoidDifficulty) / 100f * 15f;
    }

    /// <summary>
    /// Refresh that keeps the current HP offset.
    /// </summary>
    public void SimplyRefreshThePlayerBattleInfo()
    {
        SimplyRefreshThePlayerBattleInfo(false);
    }

    /// <summary>
    /// Rebuilds the player's battle stats from the account, adds buff bonuses and the conditional
    /// bonuses for full HP, debuffs and HP at or under half, and sets HP. It also refreshes DPS,
    /// the account panel, the skill HUD and alert marks. The condition flags it records are what
    /// CheckSpecialBonusTriggered compares against.
    /// </summary>
    public void SimplyRefreshThePlayerBattleInfo(bool restoreHP)
    {
        BigDecimal oldHP = playerBattleInfo.HP;

        BigDecimal oldRecentHP = playerBattleInfo.recentHP;

        playerBattleInfo.CopyFrom((PlayerBattleInfo)GameData.Instance.playerInfo.playerBattleInfo);

        //Special Info
        BonusBattleInfo bonusFormBuffManager = BuffManager.Instance.GetTotalBonusBattleInfo(true, true);

        BonusBattleInfo bonusSpecialInfo = new BonusBattleInfo();
        // The conditions are judged on the HP values from before the rebuild.
        if (oldRecentHP == oldHP)
        {
            playerBattleInfo.HPFullIsTriggered = true;

            bonusSpecialInfo.Add(playerBattleInfo.bonusBattleInfoWhenHPFull);
        }
        else
        {
            playerBattleInfo.HPFullIsTriggered = false;
        }

        if (BuffManager.Instance.GetTotalDebuffNum() > 0)
        {
            playerBattleInfo.HasDebuffIsTriggered = true;

            bonusSpecialInfo.Add(playerBattleInfo.bonusBattleInfoWhenHasDebuff);
        }
        else
        {
            playerBattleInfo.HasDebuffIsTriggered = false;
        }

        // A ratio of exactly 0.5 triggers the under-half bonus, as in CheckSpecialBonusTriggered.
        if (oldRecentHP / oldHP <= (BigDecimal)0.5)
        {
            playerBattleInfo.HPUnder50PercentIsTriggered = true;

            bonusSpecialInfo.Add(playerBattleInfo.bonusBattleInfoWhenHPUnder50Percent);
        }
        else
        {
            playerBattleInfo.HPUnder50PercentIsTriggered = false;
        }

        // Conditional bonuses are added on top of the buff total and applied in one step.
        bonusFormBuffManager.Add(bonusSpecialInfo);

        playerBattleInfo.AddBonusInfo(bonusFormBuffManager);

        // With restoreHP, a larger maximum fills HP completely; otherwise recentHP is left as the
        // stat copy set it.
        if (restoreHP == true)
        {
            if (playerBattleInfo.HP > oldHP)
            {
                playerBattleInfo.recentHP = playerBattleInfo.HP;
            }
        }
        else
        {
            // Keeps the damage taken unchanged: 80/100 with a new maximum of 120 becomes 100/120.
            playerBattleInfo.recentHP = oldRecentHP + playerBattleInfo.HP - oldHP;
        }
        ReCalculatePlayerDPS();

        //Important!!
        RefreshAccountPanel();

        // Re-initialises the HUD with the new stats, passing false, where InitBattleInfo passes
        // true.
        thePlayerHUD.Init(playerBattleInfo, false);

        UpdateSingleAlertMarks();
    }

    void PlayRetinueLevelUpEffect(List<int> levelUpedRetinueFormationIDList)
    {
        for (int i = 0; i < levelUpedRetinueFormationIDList.Count; i++)
        {
            thePlayerHUD.PlayRetinueLevelUpEffect(levelUpedRetinueFormationIDList[i]);
        }
    }

    /// <summary>
    /// Lights the main menu mark if any achievement, daily mission, equipment or retinue alert
    /// exists. The equipment and retinue level-up marks are set against the level threshold; the
    /// other menu marks are forced off.
    /// </summary>
    public void UpdateSingleAlertMarks()
    {
        SasayakiSystem targetSystem = GameData.Instance.theSasayakiSystem;

        bool _mo1 = targetSystem.HaveAchievementToClaim();
        bool _mo2 = targetSystem.HaveDailyMissionToClaim();
        bool _mo4 = targetSystem.HaveEquipmentShowWarning() || GameData.Instance.theSasayakiSystem.HaveEquipmentToCompose() || GameData.Instance.theSasayakiSystem.HaveEquipmentToEquip();
        bool _mo5 = targetSystem.HaveRetinueShowWarning() || targetSystem.HaveRetinueToCompose() || targetSystem.HaveRetinueToEquip();

        // The main mark combines all four alert groups.
        mainMenuSingleAlertMark.ApplyInfo(_mo1 || _mo2 || _mo4 || _mo5);

        // These marks are always switched off here.
        mainMenuSingleAlertMark_Reward.ApplyInfo(false);

        mainMenuSingleAlertMark_Strengthen.ApplyInfo(false);
        mainMenuSingleAlertMark_Alert.ApplyInfo(false);
        newlyGetItemAlertMark.ApplyInfo(false);

        // Level-up marks only count items that can rise past this threshold.
        int targetSystemUnPendingLevel = HelperTools.GetEquipmentRetinueLevelUpAlertThresold();

        equipmentAlertMark.ApplyInfo(targetSystem.HaveEquipmentCanLevelUp(targetSystemUnPendingLevel));
        retinueAlertMark.ApplyInfo(targetSystem.HaveRetinueCanLevelUp(targetSystemUnPendingLevel));
    }

    /// <summary>
    /// One-button popup that only lifts the popup pause when closed.
    /// </summary>
    public void PopUpSingelBtnMessageBox(string inputTitle, string inputContent)
    {
        Pause(PopUpPause);
        thePopUpPanel.PopUpSingleBtnMessageBox(inputTitle, inputContent);
        thePopUpPanel.RegisterClickEvent(null, OnPopUpCancel);
    }

    /// <summary>
    /// The callback is registered for both buttons, so it runs however the box closes; the callback
    /// must lift PopUpPause itself, as the battle-end handlers do.
    /// </summary>
    public void PopUpSingelBtnMessageBox(string inputTitle, string inputContent, Action inputOnPopUpConfirmed)
    {
        Pause(PopUpPause);
        thePopUpPanel.PopUpSingleBtnMessageBox(inputTitle, inputContent);
        thePopUpPanel.RegisterClickEvent(inputOnPopUpConfirmed, inputOnPopUpConfirmed);
    }

    /// <summary>
    /// Uses the localized confirm and cancel labels. The second Pause in the overload is harmless
    /// because pausing is an OR.
    /// </summary>
    public void PopUpMessageBox(string inputTitle, string inputContent, Action inputOnConfirm, Action inputOnCancel)
    {
        Pause(PopUpPause);
        PopUpMessageBox(inputTitle, inputContent, LSCManager.GetLS(LSInfo.确定), LSCManager.GetLS(LSInfo.取消), inputOnConfirm, inputOnCancel);
    }

    /// <summary>
    /// Callbacks are registered before the box opens. Neither button lifts the pause unless its
    /// callback does.
    /// </summary>
    public void PopUpMessageBox(string inputTitle, string inputContent, string confirmInfo, string cancelInfo, Action inputOnConfirm, Action inputOnCancel)
    {
        Pause(PopUpPause);
        thePopUpPanel.RegisterClickEvent(inputOnConfirm, inputOnCancel);
        thePopUpPanel.PopUpTwoBtnMessageBox(inputTitle, inputContent, confirmInfo, cancelInfo);
    }

    /// <summary>
    /// Close handler for the one-button popup without a callback.
    /// </summary>
    void OnPopUpCancel()
    {
        Resume(PopUpPause);
    }

    /// <summary>
    /// The quick-buy popup holds its own pause bit, separate from PopUpPause.
    /// </summary>
    public void PopUpQuickBuyStaminaPopUp()
    {
        theQuickBuyStaminaPopUpPanel.PopUp(null);

        Pause(QuickBuyStaminaPopUpPause);
    }

    /// <summary>
    /// Reward popup with no close action.
    /// </summary>
    public void PopUpGetItemPanel(C_Reward reward)
    {
        PopUpGetItemPanel(reward, null);
    }

    /// <summary>
    /// Picks the list panel for several items and the single panel for one; a reward with no items
    /// only logs. The close action is registered only when given.
    /// </summary>
    public void PopUpGetItemPanel(C_Reward reward, Action targetAction)
    {
        if (reward.Items.Count > 1)
        {
            theGetItemPanelItemListVersion.PopUp(reward.Items);
            if (targetAction != null)
            {
                theGetItemPanelItemListVersion.RegisterOnCloseAction(targetAction);
            }
        }
        else if (reward.Items.Count == 1)
        {
            theGetItemPanelSingleVersion.PopUp(reward.Items[0]);
            if (targetAction != null)
            {
                theGetItemPanelSingleVersion.RegisterOnCloseAction(targetAction);
            }
        }
        else
        {
            Debug.LogError("PopUpGetItemPanel called but reward do not contain any Item");
        }
    }

    /// <summary>
    /// Shows one item without touching the pause mask.
    /// </summary>
    public void PopUpGetItemPanel(C_Item getItem)
    {
        theGetItemPanelSingleVersion.PopUp(getItem);
    }

    public void PopUpGetItemPanel(List<C_Item> getItemList)
    {
        theGetItemPanelItemListVersion.PopUp(getItemList);
    }

    /// <summary>
    /// Offers 100 of item 50004, item type 5, and holds the battle with the popup pause.
    /// </summary>
    public void PopUpBuyExpBook()
    {
        Pause(PopUpPause);
        C_Item tempItem = new C_Item();
        tempItem.ItemID = 50004;
        tempItem.type = 5; //ExpStone
        tempItem.Num = 100;
        theBuyCommodityPopUp.PopUp(tempItem);
    }

    /// <summary>
    /// Forwards to the tips panel with the screen the tip was opened from.
    /// </summary>
    public void ShowTips(C_Item targetItem, TipsFromScreenType inputTipsFromScreenType)
    {
        theTipsPanel.ShowTips(targetItem, inputTipsFromScreenType);
    }

    /// <summary>
    /// Also called by Clear so no tip stays open between battles.
    /// </summary>
    public void HideTips()
    {
        theTipsPanel.Close();
    }

}
