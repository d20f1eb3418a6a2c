/*
 * Drives every scene change in the game. An entry method records the target scene type and battle
 * type and raises startToLoad, then StartLoadScene fades in a black loading screen, waits one
 * second, clears the current battle and loads the scene asynchronously; some battle entries first
 * wait for UIMain to report that its atlas unload has finished. Update polls the
 * startToLoad/loadingFinished pair and runs the matching AfterLoad step, which shows, creates or
 * initialises the persistent UIMain or UIBattle roots and copies tutorial references. It then
 * fades the black screen out and switches the background music, and while startToLoad is true
 * every further entry call is ignored. The same component also owns the character preview cameras,
 * with a stack of preview models and a three-model cycle for the first-charge view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 各種載畫面LoadingManager -- 各種載畫面即是Loading Screen

public class LoadingManager : MonoBehaviour {

    /// <summary>
    /// Static singleton slot. Awake overwrites it without checking for an existing one, so a second
    /// LoadingManager that wakes later replaces the first.
    /// </summary>
    private static LoadingManager instance;

	// 目標戰役的種類
	private BattleStageType targetBattleStageType;
	/// <summary>
	/// Public. It is written only by StartLoadPeakSceneForArena and StartLoadPeakSceneForTest, and
	/// nothing inside this class reads it.
	/// </summary>
	public PeakBattleType recentPeakBattleType;

    // 目標場景名 -- 因為會loading跨多個frame，必須cache其prefabName
    private string targetSceneNameCache;

	// 目標的MainScene視圖；目標為點擊儲值鈕子後跳的Infinity Chest窗口
	public FadeToAfterLoadMainScene targetPanelAfterLoadToMainScene;

    // 之前是否開始載入下個場景 -- dispatch loading finished event用的
    private bool startToLoad;

    // 載入下個場景是否結束 -- dispatch loading finished event用的
    private bool loadingFinished;

    // 之前是否開始unload目前場景 -- dispatch unload finished event用的
    private bool startToUnload;

    // 目前場景是否已經unload結束 -- dispatch unload finished event用的
    private bool unloadFinished;

	// 紀錄上個場景類型，用以執行當前場景的clear行為
	private SCENE_TYPE mLastSceneType = SCENE_TYPE.StartScene;

	// 紀錄即將轉換到的場景類型，用以執行下個場景的初始化行為
	private SCENE_TYPE mTargetSceneType = SCENE_TYPE.StartScene;

	// 目前場景的主角色，可以用此mainSceneGO讀取其子場景
	public GameObject mainSceneGO;

	// 著名的UIBattle
	public GameObject battleSceneGO;

	// 所有載畫面共通的黑屏畫面
	public GameObject loadingBlackScreen;

	// 所有載畫面共通，黑屏畫面上的提示文字
	public UILabel tipsLabelOnLoadingBlackScreen;

	// 所有載畫面共通，讓黑屏畫面不受blur grab pass影響
	public GameObject cameraOnLoadingBlackScreen;

    /// <summary>
    /// Alternative loading artworks. ShuffleloadingArtRoots leaves exactly one of them active each
    /// time the black screen is shown.
    /// </summary>
    public GameObject[] loadingArtRoots;

    // 是否為black screen狀態
    private bool inBlackScreen;

    // Model Camera Prefab -- 角色預覽用
    public GameObject modelCameraPrefab;

    // modelCameraPrefab上，用以存放當前模型的transform
    public Transform modelPositionTransform;

    // 當前模型
    private GameObject existingModel;

    // Model Camera Prefab FOR FIRST CHARGE
    public GameObject modelCameraPrefabForFirstCharge;

    // modelCameraPrefabForFirstCharge上，用以存放當前模型的transform
    public Transform modelPositionTransformForFirstCharge;

    // 是否已產生首充模型
    private bool alreadyCreatedModel;

    // 當前模型
    public GameObject existingImperius;
    public GameObject existingLeah;
    public GameObject existingBarr;

    /// <summary>
    /// Taken from child 0 of the model camera instance when AfterLoadMainScene builds it. The two
    /// skybox materials below are swapped onto it.
    /// </summary>
    public Skybox targetSkyBoxOnModelCamera;

    /// <summary>
    /// ShiftSkyBoxToNormalVersion assigns this material to the preview skybox, and
    /// ShiftSkyBoxToCaveVersion assigns the cave one.
    /// </summary>
    public Material skyBoxMaterialForNormal;

    public Material skyBoxMaterialForCave;

    // 多個見面模式用的Stack
    private Stack<string> characterPrefabNameStack = new Stack<string>();

    /// <summary>
    /// Kept in step with characterPrefabNameStack. Every push and pop touches both stacks, so their
    /// top entries always describe the same preview model.
    /// </summary>
    private Stack<float> YOffsetStack = new Stack<float>();

    /// <summary>
    /// Returns whatever the last Awake stored, so it is null before any LoadingManager has woken.
    /// </summary>
    public static LoadingManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// Returns the type of the scene that Update last finished, not the one being loaded. During an
    /// AfterLoad step it still holds the previous scene, and EnterLoadingScreenAndStartReLogIn can
    /// set it to ReLogInScene without any load.
    /// </summary>
    public SCENE_TYPE RecentSceneType
    {
        get
        {
            return mLastSceneType;
        }
    }

    private void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start() {
		// Marks the manager, the shared black screen and both model camera objects as persistent
		// so they survive LoadLevelAsync. Without this the loading screen objects would be
		// unloaded together with the old scene.
		DontDestroyOnLoad(gameObject);
		DontDestroyOnLoad(loadingBlackScreen);
        DontDestroyOnLoad(modelCameraPrefab);
        DontDestroyOnLoad(modelCameraPrefabForFirstCharge);
    }
	
	// Update is called once per frame
	void Update () {	
		// 手機Loading場景轉換事件，在此dispatch
		if (startToLoad && loadingFinished) {
			// 新場景的初始化步驟
			if (mTargetSceneType == SCENE_TYPE.MainScene) {
				// Runs once per completed load. WaitLoadingTargetScene or the same-scene shortcut
				// sets loadingFinished, and the matching AfterLoad step builds or switches the UI
				// for the new scene.
				AfterLoadMainScene();
			} else if (mTargetSceneType == SCENE_TYPE.StageScene) {
				AfterLoadBattleScene();
			} else if (mTargetSceneType == SCENE_TYPE.StartScene) {
				AfterLoadStartScene();
			} else if (mTargetSceneType == SCENE_TYPE.PeakScene) {
				AfterLoadPeakScene();
			}

			// Both flags are cleared before the fade-out starts, so new entry calls are accepted
			// again from this frame even while the black screen is still fading.
			loadingFinished = false;
			startToLoad = false;
			// Recorded only after the AfterLoad step. ClearCurrentScene on the next transition
			// reads it to decide whether a battle must be cleared.
			mLastSceneType = mTargetSceneType;

            // The fade-out tween later calls OnFadeOutFinished, which releases the battle pause
            // that AfterLoadBattleScene set.
            StartCoroutine(DelayedHideBlackLoadingScreen());

			// Any target other than StageScene, including MainScene, PeakScene and LoadingScene,
			// switches back to the main music.
			if (mTargetSceneType == SCENE_TYPE.StageScene) {
				// 切成戰鬥BGM
				GameMain.instance.ShiftToBattleBGM();
			} else {
				// 切成主城BGM
				GameMain.instance.ShiftToMainBGM();
			}
		}

        // Second half of the two-step battle entries. StartLoadBattleScene, ForBoss or
        // ForDModeBoss set startToUnload; once UIMainUnloadFinished (or the no-UIMain shortcut)
        // sets unloadFinished, the cached scene name is loaded. startToLoad is already true at
        // that point, so the first branch above finishes the job.
        if (startToUnload && unloadFinished)
        {
            startToUnload = false;
            unloadFinished = false;
            StartLoadScene(targetSceneNameCache);
        }
	}

    public void StartLoadMainSceneFadeToGuildBoss() {
        // Same as StartLoadMainScene, but UIMain.Init is asked to open the guild boss state after
        // loading.
        StartLoadMainScene(FadeToAfterLoadMainScene.GuildBossState);
    }

    public void StartLoadMainScene()
    {
        // Plain main scene load with no panel to open afterwards.
        StartLoadMainScene(FadeToAfterLoadMainScene.None);
    }


    // 進MainScene的載入點
    public void StartLoadMainScene(FadeToAfterLoadMainScene targetPanel) {
        // to prevent repeated loading
        if (startToLoad) {
            // Guard shared by every entry method. A load already in progress turns the call into a
            // no-op, so the pause and panel choice below are skipped too.
            return;
        }

        // 遊戲暫停
        if (BattleManager.Instance != null) {
            // Pauses any running battle with the value 1 before the black screen fades in.
            BattleManager.Instance.Pause(1);
        }
			
        // 紀錄切換類型
        targetPanelAfterLoadToMainScene = targetPanel;
		// Main scene loads skip the atlas unload step used by some battle entries and go straight
		// to StartLoadScene.
		mTargetSceneType = SCENE_TYPE.MainScene;

		startToLoad = true;
		StartLoadScene("MainScene");
	}

    /// <summary>
    /// Marks the UIMain unload as not done. Update keeps waiting as long as startToUnload is set.
    /// </summary>
    public void UIMainStartUnload() {
        unloadFinished = false;
    }

    /// <summary>
    /// Completion signal for the atlas unload. Once it is set while startToUnload is true, the next
    /// Update starts the deferred scene load.
    /// </summary>
    public void UIMainUnloadFinished() {
        unloadFinished = true;
    }

    // 進戰鬥場景的載入點目前用來：進一般戰鬥
    public void StartLoadBattleScene(string targetSceneName) {
        // to prevent repeated loading
        if (startToLoad) {
			return;
		}
			
		mTargetSceneType = SCENE_TYPE.StageScene;

		// 戰鬥類型是NormalStage
		targetBattleStageType = BattleStageType.NormalStage;

		startToLoad = true;
        // Reset here because the scene load is deferred until Update sees the unload finished.
        // Update dispatches as soon as both startToLoad and loadingFinished are true.
        loadingFinished = false;

        // Cached because StartLoadScene is called later from Update, which has no other source for
        // the name.
        targetSceneNameCache = targetSceneName;

        // Unload目前場景
        startToUnload = true;
        unloadFinished = false;

        // UnloadUIAtlas runs as a coroutine on this manager, and the load waits until
        // unloadFinished is set through UIMainUnloadFinished. Without a UIMain the wait is skipped
        // and the next Update starts the load.
        if (UIMain.Instance != null) {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        } else {
            // 沒有UIMain的場景，直接視為Unload完畢
            unloadFinished = true;
        }
	}

    // 進戰鬥場景的載入點目前用來：進Boss戰
    public void StartLoadBattleSceneForBoss(string targetSceneName) {
		// to prevent repeated loading
		if (startToLoad) {
			return;
		}

		// Same two-step unload-then-load flow as StartLoadBattleScene. Only the stage type
		// differs, and it selects the LevelConfigForBoss setup in AfterLoadBattleScene.
		mTargetSceneType = SCENE_TYPE.StageScene;

		// 戰鬥類型是BossStage
		targetBattleStageType = BattleStageType.BossStage;

        startToLoad = true;
        loadingFinished = false;

        targetSceneNameCache = targetSceneName;

        // Unload目前場景
        startToUnload = true;
        unloadFinished = false;

        if (UIMain.Instance != null) {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        } else {
            // 沒有UIMain的場景，直接視為Unload完畢
            unloadFinished = true;
        }

    }

	/// <summary>
	/// DMode boss entry. It shares the unload-then-load flow and the boss setup branch in
	/// AfterLoadBattleScene.
	/// </summary>
	public void StartLoadBattleSceneForDModeBoss(string targetSceneName) {
		// to prevent repeated loading
		if (startToLoad) {
			return;
		}

		mTargetSceneType = SCENE_TYPE.StageScene;

		// 戰鬥類型是DModeBossStage
		targetBattleStageType = BattleStageType.DModeBossStage;

		startToLoad = true;
		loadingFinished = false;

		targetSceneNameCache = targetSceneName;

		// Unload目前場景
		startToUnload = true;
		unloadFinished = false;

		if (UIMain.Instance != null) {
			StartCoroutine(UIMain.Instance.UnloadUIAtlas());
		} else {
			// 沒有UIMain的場景，直接視為Unload完畢
			unloadFinished = true;
		}

	}

    // 進戰鬥場景的載入點
    public void StartLoadBattleSceneForGoblinBattle(string targetSceneName) {
		// to prevent repeated loading
		if (startToLoad) {
			return;
		}

		// This and the following battle entries skip the UI atlas unload and start the fade and
		// load immediately.
		mTargetSceneType = SCENE_TYPE.StageScene;

		// 戰鬥類型是GoblinBattleStage
		targetBattleStageType = BattleStageType.GoblinBattleStage;

		startToLoad = true;

        StartLoadScene(targetSceneName);
    }
    /// <summary>
    /// Ladder battle. It is loaded directly, then set up from LevelConfigForBoss in
    /// AfterLoadBattleScene.
    /// </summary>
    public void StartLoadBattleSceneForLadder(string targetSceneName)
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是LadderStage
        targetBattleStageType = BattleStageType.LadderStage;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForSkillBattle(string targetSceneName)
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是SkillBattle
        targetBattleStageType = BattleStageType.SkillBattle;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    /// <summary>
    /// Secret place battle. QuickLoadBAttleSceneForSecretPlace can later re-initialise the same
    /// scene without reloading it.
    /// </summary>
    public void StartLoadBattleSceneForSecretPlace(string targetSceneName)
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是SecretPlace
        targetBattleStageType = BattleStageType.SecretPlace;

        startToLoad = true;

        StartLoadScene(targetSceneName);
		
    }

    public void StartLoadBattleSceneForWantedBoss(string targetSceneName)
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是WantedStage
        targetBattleStageType = BattleStageType.WantedStage;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForGuildBoss(string targetSceneName) {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是GuildBoss
        targetBattleStageType = BattleStageType.GuildBoss;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    public void StartLoadBattleSceneForPreaching(string targetSceneName) {
        // to prevent repeated loading
        if (startToLoad) {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是PreachingBattle
        targetBattleStageType = BattleStageType.PreachingBattle;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    /// <summary>
    /// Survivor trial uses the LevelConfig camera-track setup like normal stages, but without the
    /// tutorial pause check.
    /// </summary>
    public void StartLoadBattleSceneForSurvivorTrial(string targetSceneName) {
        // to prevent repeated loading
        if (startToLoad) {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;

        // 戰鬥類型是SurvivorTrial
        targetBattleStageType = BattleStageType.SurvivorTrial;

        startToLoad = true;

        StartLoadScene(targetSceneName);
    }

    /// <summary>
    /// Restarts a battle inside the already loaded scene: there is no black screen and no scene
    /// load, only BattleManager.Clear and a fresh init. It needs a live BattleManager and an object
    /// named LevelConfigForBoss in the scene, and it reuses targetSceneNameCache from the last
    /// load.
    /// </summary>
    public void QuickLoadBAttleSceneForSecretPlace() {
        BattleManager.Instance.Clear();

        GameObject go = GameObject.Find("LevelConfigForBoss");
        LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
        levelSetting.sceneName = targetSceneNameCache;

        BattleManager.Instance.InitSceneSettingWithSingleCameraNode(
            go
            );

        BattleManager.Instance.InitAccountInfo();
        BattleManager.Instance.InitBattleInfo();
    }

    // 進PeakScene場景 (天梯)
    public void StartLoadPeakSceneForArena(PeakBattleType peakBattleType)
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        // PeakScene is reloaded even when it is already the current scene, and AfterLoadPeakScene
        // then opens the UI_PVP interface.
        mTargetSceneType = SCENE_TYPE.PeakScene;

        // 紀錄戰鬥類型
        this.recentPeakBattleType = peakBattleType;

        startToLoad = true;

        StartLoadScene("PeakScene");

    }

    /// <summary>
    /// Test variant of the peak entry: the same load, with PeakBattleType.Test recorded.
    /// </summary>
    public void StartLoadPeakSceneForTest()
    {
        // to prevent repeated loading
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.PeakScene;

        // 紀錄戰鬥類型
        this.recentPeakBattleType = PeakBattleType.Test;

        startToLoad = true;

        StartLoadScene("PeakScene");
    }

    // 由任意場景直接回login
    public void StartLoadRestartScene() {

        if (startToLoad) {
            return;
        }

        // No AfterLoad step exists for LoadingScene. After RestartScene loads, Update only resets
        // the flags, fades out and plays the main music.
        mTargetSceneType = SCENE_TYPE.LoadingScene;
        startToLoad = true;

        StartLoadScene("RestartScene");
    }

    /// <summary>
    /// Common tail for every load. It caches the name, starts the fade-in/delay/load coroutine with
    /// a 1 second delay, and at once stops the pending drawing of both AttributeChangeManagers. It
    /// neither checks nor sets startToLoad; the entry methods own that flag.
    /// </summary>
    public void StartLoadScene(string targetSceneName) {
        targetSceneNameCache = targetSceneName;
        StartCoroutine(DelayedShowBlackLoadingScreen(targetSceneName, 1.0f));

        // 清除目前場景的AttributeChangeManager繪製工作
        if (UIMain.Instance != null) {
            UIMain.Instance.theAttributeChangeManager.ForceClear();
        }

        if (BattleManager.Instance != null) {
            BattleManager.Instance.theAttributeChangeManager.ForceClear();
        }
    }

    IEnumerator DelayedShowBlackLoadingScreen(string targetSceneName, float delayedTime) {
        // BlackScreenFadeIn tweens for 0.4 s, so the 1.0 s wait leaves the screen fully black
        // before the scene is swapped.
        BlackScreenFadeIn();

        // 撞頭pattern的延遲
        yield return new WaitForSeconds(delayedTime);

        // Runs after the wait so the clearing happens behind the black screen. The scene is then
        // loaded only when its name differs from the loaded one or is PeakScene. Loading MainScene
        // while already in MainScene just sets loadingFinished, and Update runs AfterLoadMainScene
        // on the existing scene.
        ClearCurrentScene();

        // 真正使用Unit.LoadLevel进行关卡加载的步骤
        if (Application.loadedLevelName != targetSceneName || targetSceneName == "PeakScene") {
            //加 || targetSceneName == "PeakScene" 是为了所有runtime产生的效果都随场景被释放
            StartCoroutine(WaitLoadingTargetScene(targetSceneName));
        } else {
            // 同名場景不需要執行loadLevel跑流程
            loadingFinished = true;
        }
    }

    /// <summary>
    /// Only a battle needs clearing. When the last finished scene was StageScene, the BattleManager
    /// on battleSceneGO is cleared; other scene types are left alone.
    /// </summary>
    public void ClearCurrentScene() {
        // 清除目前場景
        if (mLastSceneType == SCENE_TYPE.StageScene) {
            battleSceneGO.GetComponent<BattleManager>().Clear();
        }
    }

    // 返回登入場景
    public void BackToStartScene() {
        // The tutorial and the server wait panel are dismissed first, then the screen goes black
        // and the battle is cleared at once. StartLoadRestartScene may still return early if a
        // load is already running, and the black screen then stays up until that load finishes.
        TutorialManager.Instance.Clear();

        GameMain.instance.LeaveWaitServerPanel();

        BlackScreenFadeIn();
        ClearCurrentScene();
        StartLoadRestartScene();
    }

    // discussion: 此為ReLogIn專用的重新連線LoadingScreen
    public void EnterLoadingScreenAndStartReLogIn() {
        // Set before ClearCurrentScene, so its StageScene check fails and the battle is not
        // cleared here. No scene load starts either: control passes to GameMain.StartToEnter with
        // the black screen left up.
        mLastSceneType = SCENE_TYPE.ReLogInScene;

        TutorialManager.Instance.Clear();

        GameMain.instance.LeaveWaitServerPanel();

        // 黑屏
        BlackScreenFadeIn();
        
        // 清除目前場景
        ClearCurrentScene();

        GameMain.instance.StartToEnter();
    }

    IEnumerator WaitLoadingTargetScene(string sceneName) {
        // In asset bundle mode the scene bundle path is built in lower case, so Stage01 gives
        // map/stage01.ab. Only names containing Stage or Peak get their bundle opened before the
        // load.
        string scenePath = string.Empty;
        if (GameDefine.assetbundleMode) {
            scenePath = ("Map/" + sceneName + ".ab").ToLower();

            if (sceneName.Contains("Stage") || sceneName.Contains("Peak")) {

                AssetBundleMgr.GetAssetBundle(scenePath);
            }
        }

        // Yielding the AsyncOperation resumes this coroutine only after the load completes.
        AsyncOperation async = Application.LoadLevelAsync(sceneName);
        async.priority = 0;
        yield return async;

        // The path is unloaded after the load for every scene name in bundle mode, including names
        // whose bundle was not opened above.
        if (GameDefine.assetbundleMode) {
            AssetBundleMgr.UnLoadAssetBundle(scenePath);
        }

        // ******** Load完畢狀態 ******** //
        loadingFinished = true;
    }

	/// <summary>
	/// Destroys both persistent UI roots and clears the references. The next main scene load then
	/// looks UIMain up again, and the next battle load creates a fresh UIBattle.
	/// </summary>
	private void AfterLoadStartScene() {
		Debug.LogWarning("AfterLoadStartScene");

		// 清空目前MainScene
		if (mainSceneGO != null) {
			GameObject.Destroy(mainSceneGO);
		}
		mainSceneGO = null;

        // 清空目前BattleSceneGO
        if (battleSceneGO != null)
        {
            GameObject.Destroy(battleSceneGO);
        }
        battleSceneGO = null;
    }

	// 用以初始化MainScene
	private void AfterLoadMainScene() {
        //因为UIMain是PrefabUIScript 所以destory了下次未必能进main scene
        if (mainSceneGO == null) {
            // Looks up the scene's UIMain object only when no reference is held. After
            // AfterLoadStartScene nulls the reference, this finds the newly loaded object.
            mainSceneGO = GameObject.Find("UIMain");
        }

		// 顯示Main場景
		if (mainSceneGO != null) {
			mainSceneGO.SetActive(true);
		}

		// 關閉Battle場景
		if (battleSceneGO != null) {
			battleSceneGO.SetActive(false);
		}
			
		// The model camera objects are built here, on a main scene load, only when
		// modelCameraPrefab is unset, and they are kept across scenes with DontDestroyOnLoad. The
		// prefab comes from the dazahui.ab bundle in asset bundle mode and from Resources
		// otherwise.
		if (modelCameraPrefab == null) {
			Object loadbundle = null;
            AssetBundle tmpbundle = null;
			if (GameDefine.assetbundleMode) {
                tmpbundle = AssetBundleMgr.GetAssetBundle("dazahui.ab");
                loadbundle = tmpbundle.LoadAsset("modelcameraprefab");
			} else {
				loadbundle = Resources.Load("UIPrefab/ModelCameraPrefab");
			}

			GameObject a = (GameObject)Instantiate(loadbundle);
			DontDestroyOnLoad(a);
			modelCameraPrefab = a;

			// Relies on the prefab's child order: child 1 holds the preview models and child 0
			// carries the Skybox.
			Transform child = a.transform.GetChild(1);
			modelPositionTransform = child;

            Transform child2 = a.transform.GetChild(0);
            targetSkyBoxOnModelCamera = child2.GetComponent<Skybox>();

            if (GameDefine.assetbundleMode)
            {
                loadbundle = tmpbundle.LoadAsset("modelcameraprefabforfirstcharge");
            }
            else
            {
                loadbundle = Resources.Load("UIPrefab/ModelCameraPrefabForFirstCharge");
            }

            // The first-charge camera is built the same way, with its model anchor also at child
            // 1; no skybox reference is taken from it.
            GameObject b = (GameObject)Instantiate(loadbundle);
            DontDestroyOnLoad(b);
            modelCameraPrefabForFirstCharge = b;

            Transform child3 = b.transform.GetChild(1);
            modelPositionTransformForFirstCharge = child3;
        }

		// 初始化各參數
		UIMain mainScript = mainSceneGO.GetComponent<UIMain>();

		// 將目前場景對應到的TutorialManager的Objects，抄寫到全域變數TutorialManager的同名變數上
		// 複製Mask之Prefab和Dialog之Prefab到全域變數TutorialManager
		TutorialManager.Instance.theInvisibleMask = mainScript.theTutorialManager.theInvisibleMask;
		TutorialManager.Instance.theTutorialDialog = mainScript.theTutorialManager.theTutorialDialog;
		TutorialManager.Instance.theGuidePrefabRoot = mainScript.theTutorialManager.theGuidePrefabRoot;
        TutorialManager.Instance.theFourMaskManager = mainScript.theTutorialManager.theFourMaskManager;

        // Init receives the panel chosen by the entry call, after the tutorial references above
        // have been pointed at this UIMain's objects.
        mainScript.Init(targetPanelAfterLoadToMainScene);

		// 額外檢查其他tutorial step，例如進主城前有event需要播
		TutorialManager.Instance.OnTutorialStepForEmptyStep();

		AttributeChangeManager.SetLandMarkWithOutTriggerAnimation(GameData.Instance.playerInfo);
	}
    // 用以初始化PeakScene
    private void AfterLoadPeakScene()
    {
        // This manager keeps no root for the peak scene; a new UI_PVP interface is created after
        // each load.
        HelperTools.NewUI("UI_PVP");
    }

	private void AfterLoadBattleScene() {
		
		// 如果没有BM 生成新的
		if (battleSceneGO == null) {
			// UIBattle is created once and kept across loads. Later battles reuse it and only
			// toggle it active.
			battleSceneGO = HelperTools.NewUI("UIBattle");
			DontDestroyOnLoad(battleSceneGO);
		}

		// 關閉Main場景
		if (mainSceneGO != null) {
			// The main and battle roots are never shown together. Entering a battle hides UIMain
			// instead of destroying it, and AfterLoadMainScene does the reverse.
			mainSceneGO.SetActive(false);
		}

		// 顯示Battle場景
		if (battleSceneGO != null) {
			battleSceneGO.SetActive(true);
		}

		// 初始化各參數
		BattleManager battleScript = battleSceneGO.GetComponent<BattleManager>();

		// 將目前場景對應到的TutorialManager的Objects，抄寫到全域變數TutorialManager的同名變數上
		// 複製Mask之Prefab和Dialog之Prefab到全域變數TutorialManager
		TutorialManager.Instance.theInvisibleMask = battleScript.theTutorialManager.theInvisibleMask;
		TutorialManager.Instance.theTutorialDialog = battleScript.theTutorialManager.theTutorialDialog;
		TutorialManager.Instance.theGuidePrefabRoot = battleScript.theTutorialManager.theGuidePrefabRoot;
        TutorialManager.Instance.theFourMaskManager = battleScript.theTutorialManager.theFourMaskManager;

        // 應該還要設定BattleScene層級的構造...因為BattleManager設定資訊是個即時的存在 跟Status那種不同
        battleScript.SetBattleStageType(targetBattleStageType);

        // Normal stages use the scene's LevelConfig with a camera track, and they are the only
        // type here that can pause for a tutorial step. Most other types share the
        // LevelConfigForBoss single-camera setup.
        if (targetBattleStageType == BattleStageType.NormalStage) {
            // Normal Stage 還跟照舊流程走
            GameObject lcNode = GameObject.Find("LevelConfig");
			LevelConfig levelSetting = lcNode.GetComponent<LevelConfig>();
			levelSetting.sceneName = targetSceneNameCache;

			battleScript.InitSceneSettingWithCameraTrack(
				lcNode
			);

			battleScript.InitAccountInfo();
			battleScript.InitBattleInfo();
			if (TutorialManager.Instance.OnTutorialStepForEmptyStep()) {
				battleScript.PauseForTutorial();
			}
		} else if (targetBattleStageType == BattleStageType.BossStage ||
            targetBattleStageType == BattleStageType.DModeBossStage) {
            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

			battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
		}
		else if (targetBattleStageType == BattleStageType.GoblinBattleStage) {
			GameObject go = GameObject.Find("LevelConfigForBoss");
			LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
			levelSetting.sceneName = targetSceneNameCache;

			battleScript.InitSceneSettingWithSingleCameraNode(
				go
			);

			battleScript.InitAccountInfo();
			battleScript.InitBattleInfo();
		}
        else if (targetBattleStageType == BattleStageType.LadderStage) {
            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SecretPlace)
        {

            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.WantedStage)
        {
            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.GuildBoss) {
            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SkillBattle) {
             // The lookup name differs from the other boss-style branches, but the component read
             // is still LevelConfigForBoss.
             GameObject go = GameObject.Find("LevelConfigForSkill");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
            
        } else if (targetBattleStageType == BattleStageType.PreachingBattle) {
            GameObject go = GameObject.Find("LevelConfigForBoss");
            LevelConfigForBoss levelSetting = go.GetComponent<LevelConfigForBoss>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithSingleCameraNode(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }

        // A separate if, not part of the chain above. SurvivorTrial matched none of the branches
        // there, so only this block runs for it.
        if (targetBattleStageType == BattleStageType.SurvivorTrial) {
            GameObject go = GameObject.Find("LevelConfig");
            LevelConfig levelSetting = go.GetComponent<LevelConfig>();
            levelSetting.sceneName = targetSceneNameCache;

            battleScript.InitSceneSettingWithCameraTrack(
                go
            );

            battleScript.InitAccountInfo();
            battleScript.InitBattleInfo();
        }

        // 開場暫停，待黑屏淡出後解除
        battleScript.Pause(64);
	}

    // **************************************************************** //
    // 以下為「偏重顯示」的區塊，像是每個場景的背景畫像或是Loading Screen
    // **************************************************************** //

    public void ManualShowBlackScreen() {
        // Shows the black screen instantly at full opacity, unlike BlackScreenFadeIn, and still
        // picks a new tip and artwork.
        inBlackScreen = true;

        loadingBlackScreen.SetActive(true);
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1.0f;

        if (cameraOnLoadingBlackScreen != null) {
            cameraOnLoadingBlackScreen.SetActive(true);
        }

        tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
        ShuffleloadingArtRoots();

        loadingBlackScreen.GetComponent<UIPanel>().Refresh();
    }

    /// <summary>
    /// Hides the screen instantly without a tween, so OnFadeOutFinished does not run and no battle
    /// pause is released here.
    /// </summary>
    public void ManualHideBlackScreen() {
        inBlackScreen = false;
		
        loadingBlackScreen.SetActive(false);
        if (cameraOnLoadingBlackScreen != null) {
            cameraOnLoadingBlackScreen.SetActive(false);
        }
    }

    public void ManualBlackScreenFadeIn() {
        BlackScreenFadeIn();
    }

    private void BlackScreenFadeIn() {
        // Guarded by inBlackScreen, so a second fade-in while already black neither restarts the
        // tween nor changes the tip. The effect hiding below still runs on every call.
        if (!inBlackScreen) {
            inBlackScreen = true;

            // Starts from transparent and tweens to opaque over 0.4 s.
            loadingBlackScreen.GetComponent<UIPanel>().alpha = 0.0f;

            loadingBlackScreen.SetActive(true);

            // 打開camera -- 用以鏡頭模糊影響
            if (cameraOnLoadingBlackScreen != null) {
                cameraOnLoadingBlackScreen.SetActive(true);
            } else {
                Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

            // 0.4秒fade in BlackScreen
            TweenAlpha atween = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 1);
            // Removes any finish callbacks on the tween, including OnFadeOutFinished added by an
            // earlier fade-out, so reaching full black does not count as a finished fade-out.
            atween.onFinished.Clear();

            // 亂數取tips
            tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
            ShuffleloadingArtRoots();
        }

        if (UIMain.Instance != null)
        {
            // Hide(16) here pairs with Show(16) in BlackScreenFadeOut.
            UIMain.Instance.theFxHideFlagManager.Hide(16);
        }
    }

    public void ManualBlackScreenFadeOut() {
        BlackScreenFadeOut();
    }

    /// <summary>
    /// Always starts from full opacity. inBlackScreen stays true until the tween ends and
    /// OnFadeOutFinished clears it, and the screen object stays active at alpha 0.
    /// </summary>
    private void BlackScreenFadeOut() {
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1.0f;

        // 0.4秒fade out BlackScreen
        TweenAlpha atween = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 0);
        // OnFadeOutFinished runs when the alpha reaches 0.
        atween.AddOnFinished(OnFadeOutFinished);

        if (UIMain.Instance != null)
        {
            UIMain.Instance.theFxHideFlagManager.Show(16);
        }
    }

    private void OnFadeOutFinished() {
        // The flag is checked so that a fade-out after ManualHideBlackScreen, which already
        // cleared it, does nothing further.
        if (inBlackScreen) {
            inBlackScreen = false;

            if (cameraOnLoadingBlackScreen != null) {
                cameraOnLoadingBlackScreen.SetActive(false);
            } else {
                Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

            // 滑出去後 解除暫停狀態
            if (mTargetSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null) {
                // Releases the Pause(64) that AfterLoadBattleScene set, so the battle starts only
                // once the screen is clear. Other scene types have no such pause.
                BattleManager.Instance.Resume(64);
            }
        }
    }

    /// <summary>
    /// The time from load dispatch to a clear screen is therefore about 0.5 s: this wait plus the
    /// 0.4 s fade.
    /// </summary>
    IEnumerator DelayedHideBlackLoadingScreen() {
        // 進場新場景不要太快，給他0.1秒的time buffer
        yield return new WaitForSeconds(0.1f);

        BlackScreenFadeOut();
    }

    // ***************************************************************** //
    // 以下為「偏重顯示」的區塊，像是角色模型預覽
    // ***************************************************************** //
    public void ShiftSkyBoxToNormalVersion() {
        // Needs the preview camera built by AfterLoadMainScene, because that is where
        // targetSkyBoxOnModelCamera is taken unless it was assigned in the Inspector.
        targetSkyBoxOnModelCamera.material = skyBoxMaterialForNormal;
    }

    public void ShiftSkyBoxToCaveVersion() {
        targetSkyBoxOnModelCamera.material = skyBoxMaterialForCave;
    }

    /// <summary>
    /// Subtracts the delta from the yaw, so a delta of 10 turns a model at 30 degrees to 20. It
    /// requires a model created through CreateModelAtModelCamera.
    /// </summary>
    public void RotateModel(float delta) {
        Vector3 eulerAngles = existingModel.transform.localRotation.eulerAngles;
        eulerAngles.y -= delta; // 反方向
        existingModel.transform.localRotation = Quaternion.Euler(eulerAngles);
    }

    /// <summary>
    /// The new yaw is computed from the Imperius model and copied to all three first-charge models,
    /// so they face the same way when ChangeFirstChargeModel switches between them.
    /// </summary>
    public void RotateImperiusModel(float delta) {
        Vector3 eulerAngles = existingImperius.transform.localRotation.eulerAngles;
        eulerAngles.y -= delta; // 反方向

        if (existingImperius != null) {
            existingImperius.transform.localRotation = Quaternion.Euler(eulerAngles);
        }

        if (existingLeah != null) {
            existingLeah.transform.localRotation = Quaternion.Euler(eulerAngles);
        }

        if (existingBarr != null) {
            existingBarr.transform.localRotation = Quaternion.Euler(eulerAngles);
        }
    }

    /// <summary>
    /// Cycles the shown first-charge model from Imperius to Leah to Barr and back. Each model is
    /// created on first use at its own fixed position under the first-charge anchor, and a reshown
    /// model restarts its Idle1 clip.
    /// </summary>
    public void ChangeFirstChargeModel() {
        if (existingImperius.activeSelf) {
            existingImperius.gameObject.SetActive(false);

            if (existingLeah != null) {
                existingLeah.gameObject.SetActive(true);
                existingLeah.GetComponent<Animation>().Play("Idle1");
            } else {
                existingLeah = CreateModel(
                    "Ent041",
                    new Vector3(0.27f, 0.63f, 1.94f)
                );
            }
        } else if (existingLeah.activeSelf) {
            existingLeah.gameObject.SetActive(false);

            if (existingBarr != null) {
                existingBarr.gameObject.SetActive(true);
                existingBarr.GetComponent<Animation>().Play("Idle1");
            } else {
                existingBarr = CreateModel(
                    "Ent039",
                    new Vector3(0.86f, 0.42f, 1.47f)
                );
            }
        } else if (existingBarr.activeSelf) {
            existingBarr.gameObject.SetActive(false);

            if (existingImperius != null) {
                existingImperius.gameObject.SetActive(true);
                existingImperius.GetComponent<Animation>().Play("Idle1");
            } else {
                existingImperius = CreateModel(
                    "Ent046",
                    new Vector3(0.95f, 0.63f, 1.46f)
                );
            }
        }
    }

    // 產生並顯示指定的model，place on ModelViewCamera
    public void CreateModelAtModelCamera(string characterPrefabName, float YOffset) {
        // Pushing the name and offset lets PopModelStack restore this model when a later preview
        // is popped.
        characterPrefabNameStack.Push(characterPrefabName);
        YOffsetStack.Push(YOffset);

        CreateModelImpl(characterPrefabName, YOffset);
    }

    // 產生並顯示指定的model，place on ModelViewCamera
    private void CreateModelImpl(string characterPrefabName, float YOffset) {
        // 先刪除目前的model如果存在
        if (existingModel != null) {
            // Only one preview model exists at a time: the old one is destroyed before the new one
            // is made.
            Destroy(existingModel);
        }

        existingModel = HelperTools.NewHero(characterPrefabName);
        // NGUITools.SetLayer moves the whole model hierarchy to layer 10.
        NGUITools.SetLayer(existingModel, 10);

        // Models with an Idle clip play it, and the others fall back to Idle1. PlayModelAnimation
        // uses the same naming split for attack clips.
        if (existingModel.GetComponent<Animation>().GetClip("Idle") != null) {
            existingModel.GetComponent<Animation>().Play("Idle");
        } else {
            existingModel.GetComponent<Animation>().Play("Idle1");
        }

        existingModel.transform.parent = modelPositionTransform;
        // Only the height is configurable; the model otherwise sits at the anchor's origin with no
        // rotation.
        existingModel.transform.localPosition = new Vector3(0, YOffset, 0);
        existingModel.transform.localRotation = Quaternion.identity;
    }

    /// <summary>
    /// Pops the current preview and rebuilds the one below it, so after pushing A then B a pop
    /// shows A again. When the pop empties the stack the last model stays in place, and on an empty
    /// stack nothing happens.
    /// </summary>
    public void PopModelStack() {
        if (characterPrefabNameStack.Count > 0) {
            characterPrefabNameStack.Pop();
            YOffsetStack.Pop();
        }

        if (characterPrefabNameStack.Count > 0) {
            string targetCharName = characterPrefabNameStack.Peek();
            float targetYOffset = YOffsetStack.Peek();

            CreateModelImpl(targetCharName, targetYOffset);
        }
    }

    /// <summary>
    /// Creates the Imperius model once. alreadyCreatedModel blocks repeat calls until
    /// DestroyModelForFirstCharge resets it.
    /// </summary>
    public void CreateModelForFirstCharge() {
        if (!alreadyCreatedModel) {
            alreadyCreatedModel = true;
            existingImperius = CreateModel("Ent046", new Vector3(0.95f, 0.63f, 1.46f));
        }
    }

    /// <summary>
    /// Unlike CreateModelImpl, this parents the model under the first-charge anchor, resets its
    /// scale and always plays Idle1.
    /// </summary>
    private GameObject CreateModel(string targetName, Vector3 localPosition) {
        GameObject model = HelperTools.NewHero(targetName);
        NGUITools.SetLayer(model, 10);

        model.GetComponent<Animation>().Play("Idle1");
        model.transform.parent = modelPositionTransformForFirstCharge;
        model.transform.localPosition = localPosition;
        model.transform.localRotation = Quaternion.identity;
        model.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

        return model;
    }

    /// <summary>
    /// The models are destroyed only when Imperius is set, and Unity's bool check skips any that
    /// were already destroyed.
    /// </summary>
    public void DestroyModelForFirstCharge() {
        if (existingImperius != null) {
            if (existingImperius) {
                Destroy(existingImperius);
            }

            if (existingLeah) {
                Destroy(existingLeah);
            }

            if (existingBarr) {
                Destroy(existingBarr);
            }

            alreadyCreatedModel = false;
        }
    }

    // 讓目前的model播放攻擊動作
    public void PlayModelAnimation() {
        // Plays the attack once and queues the idle behind it. It uses the Attack/Idle pair when
        // an Attack clip exists and Attack1/Idle1 otherwise.
        if (existingModel != null) {
            if (existingModel.GetComponent<Animation>().GetClip("Attack") != null) {
                existingModel.GetComponent<Animation>().Play("Attack");
                existingModel.GetComponent<Animation>().PlayQueued("Idle");
            } else {
                existingModel.GetComponent<Animation>().Play("Attack1");
                existingModel.GetComponent<Animation>().PlayQueued("Idle1");
            }
        }
    }

    // shuffle loadingArtRoots
    public void ShuffleloadingArtRoots() {
        // Random.Range with ints excludes the upper bound, so with 3 roots the index is 0, 1 or 2
        // and exactly one root stays active. An empty array changes nothing.
        if(loadingArtRoots.Length > 0) {
            int randomIndex = Random.Range(0, loadingArtRoots.Length);
            for(int i = 0; i < loadingArtRoots.Length;i++) {
                loadingArtRoots[i].SetActive(i == randomIndex);
            }
        }
    }

    
}
