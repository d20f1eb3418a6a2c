/*
 * Drives a test of a character model's battle animations through Inspector flags polled in Update.
 * Setting toInit loads Stage001_2 asynchronously, and when loading ends the next Update builds the
 * UIBattle UI and links its BattleManager to the scene's camera route. Setting
 * toCreateTargetPrefab then spawns characterPrefab at the enemy spawn point. Setting
 * toTestAnimation or toTestAnimationForBoss starts a timed sequence of states that
 * UpdateAnimationState advances from an accumulated clock, and the Boss run lasts longer.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/*
 * 用于补丁包补充的辅助显示工具
 * 
 * 其中具体包括
 * - 显示角色状态，如攻击/受击动画
 * 
 */
public class TestCharacterPrefab : MonoBehaviour
{
	/// <summary>
	/// Assigned in CreateCharacterPrefab; PrintEnemyState and UpdateAnimationState need it, so the
	/// create step must come before any test.
	/// </summary>
	private BattleManager theBattleManager;
	
	public bool toInit;
	private bool alreadyInit;
	private bool loadingFinished; // 场景加载成功
	private GameObject battleUIGO; // 战斗UI
	
	public bool toCreateTargetPrefab;
	private bool alreadyCreateTargetPrefab;
	public GameObject characterPrefab;
		
	public bool toTestAnimation;
			
	public bool toTestAnimationForBoss;
	
	private bool inAnimationForZako;
	private bool inAnimationForBoss;
	private float accumulatedTime; // 用于时间积累 
	private float animationStage; // 动画阶段
	/// <summary>
	/// Minimum seconds between Hit states in stage 1, so there are at most about five hits per
	/// second.
	/// </summary>
	private float hitNotResponseTime = 0.2f;
	private float lastHitTime;
		
	
	/// <summary>
	/// DontDestroyOnLoad keeps this object through the level load it starts; otherwise the load
	/// would destroy it and the flag that triggers AfterLoadScene would never be read.
	/// </summary>
	private void Start()
	{
		// 让场景不Destroy
        DontDestroyOnLoad(gameObject);
	}
	
	private void Update () 
	{
		// 仅在没有初始化时进行，否则无法每次在Inspector中设置为true了
		if (!alreadyInit)
		{
			if (toInit)
			{
				toInit = false;
				alreadyInit = true;
				this.InitCharacterPrefabScene();
			}
		}
		
		if (alreadyInit)
		{
			// 创建战宠
			if (toCreateTargetPrefab)
			{
				toCreateTargetPrefab = false;
				alreadyCreateTargetPrefab = true;

				if (characterPrefab != null)
				{
					this.CreateCharacterPrefab();
				}
				else
				{
					Debug.LogError("characterPrefab is empty");
				}
			}
		}
		
		if (alreadyCreateTargetPrefab)
		{
			// 动作测试
			if (toTestAnimation)
			{
				toTestAnimation = false;
				inAnimationForZako = true;
				accumulatedTime = 0;
				animationStage = 0;
			}
		}
		
		if (alreadyCreateTargetPrefab)
		{
			// 动作测试
			if (toTestAnimationForBoss)
			{
				toTestAnimationForBoss = false;
				inAnimationForBoss = true;
				accumulatedTime = 0;
				animationStage = 0;
			}
		}
		
		if (inAnimationForZako)
		{
			accumulatedTime += Time.deltaTime;
			UpdateAnimationState();
		}
		
		if (inAnimationForBoss)
		{
			accumulatedTime += Time.deltaTime;
			UpdateAnimationState();
		}
		
		// 状态通知
		if (loadingFinished)
		{
			// Runs in Update on a frame after the coroutine sets the flag, and clearing the flag
			// makes the setup happen once per load.
			AfterLoadScene ();
			loadingFinished = false;
		}
	}
	
	// 启动过场景播放
    public void InitCharacterPrefabScene() 
    {
        StartCoroutine(WaitLoadingTargetScene("Stage001_2"));
    }
    
    /// <summary>
    /// 非阻塞加载场景
    /// </summary>
    /// <param name="sceneName"></param>
    /// <returns></returns>
    IEnumerator WaitLoadingTargetScene(string sceneName) 
    {
        AsyncOperation async = Application.LoadLevelAsync(sceneName);
        async.priority = 0; // 加载优先级
        yield return async;

        loadingFinished = true;
    }

	/// <summary>
	/// 创建战斗测试角色
	/// </summary>
	public void CreateCharacterPrefab()
	{
		// battleUIGO is set in AfterLoadScene, so this requires the scene load to have finished.
		theBattleManager = battleUIGO.GetComponent<BattleManager>();
		if (theBattleManager.theEnemyController.bossCharacterController != null)
		{
			Destroy(theBattleManager.theEnemyController.bossCharacterController.gameObject);
			inAnimationForZako = false;
		}
		// Only the prefab's name is passed to NewHero; the new object's Animation becomes the boss
		// animation, and the block below runs only if it has one.
		theBattleManager.theEnemyController.bossCharacterController = HelperTools.NewHero(characterPrefab.name).GetComponent<Animation>();
		if (theBattleManager.theEnemyController.bossCharacterController != null)
		{
			// Parenting to the spawn point and resetting the local transform puts the model
			// exactly at that point; theCameraTrackRoute was assigned in AfterLoadScene.
			theBattleManager.theEnemyController.bossCharacterController.transform.parent = theBattleManager.theCameraTrackRoute.GetEnemySpawnPoint();
			theBattleManager.theEnemyController.bossCharacterController.transform.localPosition = new Vector3(0, 0, 0);
			theBattleManager.theEnemyController.bossCharacterController.transform.localRotation = Quaternion.identity;
			theBattleManager.theEnemyController.bossCharacterController.transform.localScale = new Vector3(1, 1, 1);
			// 播放idle动画
			theBattleManager.theEnemyController.SetEnemyState(EnemyState.Idle);
		}
	}
	
	private void AfterLoadScene()
	{
		// 生成UIBattle场景
		battleUIGO = HelperTools.NewUI("UIBattle");
		BattleManager battleMgr = battleUIGO.GetComponent<BattleManager>();
		
		// The loaded scene must contain an object named LevelConfig with a LevelConfig component.
		GameObject levelConfigGo = GameObject.Find ("LevelConfig");
		battleMgr.Pause(1);
		battleMgr.theBossHUD.HideHUD();
		battleMgr.theCameraTrackRoute = levelConfigGo.GetComponent<LevelConfig>().theCameraTrackRoute;
	}

	private void PrintEnemyState(string enemyState)
	{
		theBattleManager.buffStateLabel.text = enemyState;	
	}	
		
	/// <summary>
	/// Timeline: Idle on the first frame, Hit between 1 and 4 s, Attack after 5 s, Ready then
	/// Charge after 7 s, Attack after 9 s, Skill then Idle after 11 s.
	/// </summary>
	private void UpdateAnimationState()
	{
		// 播一轮idle
		if (animationStage == 0) {
			if (accumulatedTime > 0) {
				animationStage = 1;
				theBattleManager.theEnemyController.SetEnemyState(EnemyState.Idle);
				PrintEnemyState("Idle");
				lastHitTime = 0;
				return;
			}
		}
		else if (animationStage == 1) {
			if (accumulatedTime > 1 && accumulatedTime < 4) {
				// lastHitTime starts at 0, so the first frame past 1 s hits; a hit at 1.02 s then
				// blocks the next one until the clock passes 1.22 s.
				if (accumulatedTime - lastHitTime > hitNotResponseTime) {
					lastHitTime = accumulatedTime;
					theBattleManager.theEnemyController.SetEnemyState(EnemyState.Hit);
					PrintEnemyState("Hit");
				}
			}
			if (accumulatedTime > 5) {
				animationStage = 2;
				return;
			}
		}
		// 攻击
		else if (animationStage == 2) {
			theBattleManager.theEnemyController.SetEnemyState(EnemyState.Attack);
			PrintEnemyState("Attack");
			animationStage = 3;
			return;
		}
		// 攻击
		else if (animationStage == 3) {
			if (accumulatedTime > 7) {
				theBattleManager.theEnemyController.bossCharacterController.Play ("Ready");
				theBattleManager.theEnemyController.bossCharacterController.PlayQueued ("Charge");
				PrintEnemyState("Ready-->Charge");
				animationStage = 4;
			}
		}
		// 攻击
		else if (animationStage == 4) {
			if (accumulatedTime > 9) {
				theBattleManager.theEnemyController.SetEnemyState(EnemyState.Attack);
				PrintEnemyState("Attack");
				// The stage is a float so 4.5 can sit between 4 and 5; exact equality works
				// because only literal values are assigned.
				animationStage = 4.5f;
				return;
			}
		}
		else if (animationStage == 4.5f) {
			if (accumulatedTime > 11) {
				theBattleManager.theEnemyController.bossCharacterController.Play ("Skill");
				theBattleManager.theEnemyController.bossCharacterController.PlayQueued ("Idle");
				PrintEnemyState("Skill");
				animationStage = 5;
			}
		}
		else if (animationStage == 5) {
			// The Zako run dies after 13 s; the Boss run instead repeats Ready then Charge after
			// 16 s.
			if (inAnimationForZako && accumulatedTime > 13) {
				theBattleManager.theEnemyController.bossCharacterController.Play ("Die");
				PrintEnemyState("Die");
				animationStage = 6;
				return;
			} else if (inAnimationForBoss && accumulatedTime > 16) {
				theBattleManager.theEnemyController.bossCharacterController.Play ("Ready");
				theBattleManager.theEnemyController.bossCharacterController.PlayQueued ("Charge");
				PrintEnemyState("Ready-->Charge");
				animationStage = 6;
			}
		}
		else if (animationStage == 6) {
			// The Zako run ends on the frame after Die is played.
			if (inAnimationForZako) {
				inAnimationForZako = false;
			}
			if (inAnimationForBoss && accumulatedTime > 18) {
				theBattleManager.theEnemyController.bossCharacterController.Play ("Trick");
				theBattleManager.theEnemyController.bossCharacterController.PlayQueued("Idle");
				PrintEnemyState("Trick");
				animationStage = 7;
			}
		}
		else if (animationStage == 7) {
			// The stage stays 7, but clearing the Boss flag stops further calls, so the run ends
			// after Die at about 23 s.
			if (accumulatedTime > 23)
			{
				theBattleManager.theEnemyController.bossCharacterController.Play ("Die");
				PrintEnemyState("Die");
				inAnimationForBoss = false;
			}
		}
	}

}
