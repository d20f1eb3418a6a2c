/*
 * Replays a precomputed peak PVP battle result as an animated scene over twelve slots, where slots
 * 0–5 are the own side and 6–11 the enemy side. Start takes the result from GameData when a
 * LoadingManager exists, or otherwise builds a 20-round test result. It then strips messages whose
 * type codes fall outside the handled ranges and spawns a model for each retinue.
 * StartSimulateRounds drives SimulateRounds, which ticks the round label and plays every action
 * through SimulateAction. SimulateAction reads the action's message list in a fixed stage order,
 * updating PVPState and the floating labels through ShowEffect and spawning particles through
 * PlayStayParticleSkills and WaitStartParticle. Playback speed lives in GameData and is applied as
 * Time.timeScale, which goes back to 1 when the battle ends or the scene is left.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// Singleton component; every per-slot array below is indexed by slot number 0–11 and must hold
/// twelve entries.
/// </summary>
public class PVPBattleManager:MonoBehaviour {
	/// <summary>
	/// Slots per side; prefabRoots and the loops over all slots cover two sides of this size.
	/// </summary>
	const int MAXCELL=6;
	/// <summary>
	/// Assigned in Awake, so the most recently awakened instance wins; nothing here clears it.
	/// </summary>
	private static PVPBattleManager instance;
	public static PVPBattleManager Instance{get{return instance;}}
	public PeakBattleType battleType;
	private C_PeakBattleResultResponse pvpResult;
	/// <summary>
	/// Overwritten in SetPeakWorldPoints, so any value set in the inspector is discarded.
	/// </summary>
	public GameObject[] prefabRoots;
	/// <summary>
	/// Only slots whose retinue type is 1 or 2 get a controller from InitBattleScene; other entries
	/// keep their inspector value.
	/// </summary>
	public EnemyController[] retinues;
	/// <summary>
	/// Every entry is initialised in InitBattleScene, whether or not a retinue occupies the slot.
	/// </summary>
	public PVPState[] states;

	/// <summary>
	/// Hidden in Start, shown for each spawned retinue, and hidden again in RetinueDie.
	/// </summary>
	public UILabel[] battlePowerLabels;
	public GameObject battlePowerRoot;

	/// <summary>
	/// Per-slot players for the floating numbers, strings and buff icons used by the ShowEffect
	/// overloads.
	/// </summary>
	public PeakLabelEffectManager[] damageRoots;
	public GameObject damagePrefab;

	public UILabel roundLabel;
	public UILabel speedLabel;
	public PVPProperty bottomRoot;
	public PVPProperty topRoot;
	public GameObject panelTrigger;
	public UILabel triggerLabel;
	/// <summary>
	/// Flipped only at the end of TriggerPanel and reset by SetPanelHide.
	/// </summary>
	bool panelShow=false;

	public PeakBattleResultPanel peakBattleResultPanel;

	void Awake(){
		instance=this;
		SetPeakWorldPoints();
	}



	/// <summary>
	/// Area anchors used by GetParticlePoint for row, column, side and whole-field particles; Find
	/// leaves a field null if no child has that name.
	/// </summary>
	public Transform wholeCenter;
	public Transform myCenter;
	public Transform enemyCenter;
	public Transform myLineCenter0;
	public Transform enemyLineCenter0;
	public Transform myLineCenter1;
	public Transform enemyLineCenter1;
	public Transform myColumnCenter0;
	public Transform myColumnCenter1;
	public Transform myColumnCenter2;
	public Transform enemyColumnCenter0;
	public Transform enemyColumnCenter1;
	public Transform enemyColumnCenter2;

	/// <summary>
	/// Inspector debug hook: setting playit makes Update play skillid once, as a buff or as a
	/// skill, from sourceindex to targetindex.
	/// </summary>
	public int skillid;
	public bool isbuff;
	public int sourceindex;
	public int targetindex;
	public bool playit;

	/// <summary>
	/// Requires a GameObject named BattleRoot with at least three children: the first holds the six
	/// own slot roots in order, the second the six enemy ones, and the third the named center
	/// transforms.
	/// </summary>
	private void SetPeakWorldPoints(){
		Transform wps=GameObject.Find("BattleRoot").transform;//放技能特效等之类,还有五行的中心点
		prefabRoots=new GameObject[12];

		Transform s=wps.GetChild(0);
		for(int i=0;i<MAXCELL;i++){//己方武将
			prefabRoots[i]=s.GetChild(i).gameObject;
		}
		s=wps.GetChild(1);
		for(int i=0;i<MAXCELL;i++){//敌方武将
			prefabRoots[i+MAXCELL]=s.GetChild(i).gameObject;
		}


		s=wps.GetChild(2);
		wholeCenter=s.Find("WholeCenter");
		myCenter=s.Find("MyCenter");
		enemyCenter=s.Find("EnemyCenter");
		myLineCenter0=s.Find("MyLineCenter0");
		enemyLineCenter0=s.Find("EnemyLineCenter0");
		myLineCenter1=s.Find("MyLineCenter1");
		enemyLineCenter1=s.Find("EnemyLineCenter1");
		myColumnCenter0=s.Find("MyColumnCenter0");
		myColumnCenter1=s.Find("MyColumnCenter1");
		myColumnCenter2=s.Find("MyColumnCenter2");
		enemyColumnCenter0=s.Find("EnemyColumnCenter0");
		enemyColumnCenter1=s.Find("EnemyColumnCenter1");
		enemyColumnCenter2=s.Find("EnemyColumnCenter2");
	}


	/// <summary>
	/// Kept in GameData.Instance rather than in this component, so every read and write goes
	/// through that shared object.
	/// </summary>
	int PlaySpeed{get{return GameData.Instance.peakBattleSpeed;}set{GameData.Instance.peakBattleSpeed=value;} }	   

	// Use this for initialization
	void Start(){
		// A zero or negative stored speed falls back to 2x before the label is drawn.
		if(PlaySpeed<=0){
			PlaySpeed=2;
		}
		speedLabel.text=LSCManager.GetLS(LSInfo.速度)+"："+PlaySpeed+"X";

		battlePowerRoot.SetActive(false);
		foreach(var label in battlePowerLabels){
			label.gameObject.SetActive(false);
		}
		// With no LoadingManager the config managers are initialised here and a test result is
		// built; battleType keeps its inspector value in that case.
		if(LoadingManager.Instance==null){
			LSCManager.Init();
			RetinueConfigManger.Init();
			SkillParticleConfigManager.Init();
			GStringUnitConfigManager.Init();
			PeakConfigManager.Init();

			
			
			// Test data: twelve type-1 retinues with maxHp 10 and retinueId i+1, after which the
			// first four ids are replaced.
			pvpResult=new C_PeakBattleResultResponse();
			pvpResult.retinues=new List<C_PVPRetinueResponse>();
			for(int i=0;i<12;i++){
				C_PVPRetinueResponse responseR=new C_PVPRetinueResponse();
				responseR.index=i;
				responseR.type=1;
				responseR.maxHp=10;
				responseR.retinueId=i+1;
				pvpResult.retinues.Add(responseR);
			}
			pvpResult.retinues[0].retinueId=54;
			pvpResult.retinues[1].retinueId=53;
			pvpResult.retinues[2].retinueId=67;
			pvpResult.retinues[3].retinueId=49;
			
			
			
			pvpResult.me=new C_PVPHeroResponse();
			pvpResult.enemy=new C_PVPHeroResponse();
			pvpResult.pvpRounds=new List<C_PVPRoundResponse>();
			// Each of the 20 test rounds has two actions, actor 1 against slot 7 and actor 7
			// against slot 1. Their messages follow the order SimulateAction expects: timing-0
			// effects, a skill start, a timing-1 effect, a new buff, then a timing-2 effect.
			for(int i=0;i<20;i++){
				C_PVPRoundResponse round=new C_PVPRoundResponse();
				round.round=i+1;
				round.retinueActions=new List<C_RetinueActionResponse>();
				{
					C_RetinueActionResponse action=new C_RetinueActionResponse();
					action.actorIndex=1;
					action.pvpMessages=new List<C_PVPMessageResponse>();
					
					
					
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=1;
						// Alternates between codes 6 and 7; for example, i=3 gives 3%2+6=7.
						message.beEffect.type=i%2+6;
						message.beEffect.timing=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=1;
						message.beEffect.type=4;
						message.beEffect.damage=i;
						message.beEffect.timing=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=0;
						message.startSkill=new C_StartSkillResponse();
						message.startSkill.skillId=1;
						// The following timing-1 effect has causeId 1, equal to this skillId, so
						// GetHitPointByStartSkill returns [7] for this action.
						message.startSkill.targetIndex=7;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=7;
						message.beEffect.type=i%6;
						message.beEffect.damage=i;
						message.beEffect.causeId=1;
						message.beEffect.die=false;
						message.beEffect.timing=1;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=2;
						message.buffStateChange=new C_BuffStateChangeResponse();
						message.buffStateChange.buffId=i;
						message.buffStateChange.targetIndex=1;
						message.buffStateChange.leftRound=2;
						message.buffStateChange.level=2;
						message.buffStateChange.type=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=1;
						message.beEffect.type=i%6;
						message.beEffect.timing=2;
						action.pvpMessages.Add(message);
					}
					
					round.retinueActions.Add(action);
				}
				
				{
					C_RetinueActionResponse action=new C_RetinueActionResponse();
					action.actorIndex=7;
					action.pvpMessages=new List<C_PVPMessageResponse>();
					
					
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=7;
						message.beEffect.type=i%2+6;
						message.beEffect.timing=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=7;
						message.beEffect.type=4;
						message.beEffect.damage=i;
						message.beEffect.timing=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=0;
						message.startSkill=new C_StartSkillResponse();
						// The following effect has causeId 1, not 101, so the hit-point list for
						// this skill comes back empty.
						message.startSkill.skillId=101;
						message.startSkill.targetIndex=1;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=1;
						message.beEffect.type=i%6;
						message.beEffect.damage=i;
						message.beEffect.causeId=1;
						message.beEffect.die=false;
						message.beEffect.timing=1;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=2;
						message.buffStateChange=new C_BuffStateChangeResponse();
						message.buffStateChange.buffId=i;
						message.buffStateChange.targetIndex=7;
						message.buffStateChange.leftRound=2;
						message.buffStateChange.level=2;
						message.buffStateChange.type=0;
						action.pvpMessages.Add(message);
					}
					{
						C_PVPMessageResponse message=new C_PVPMessageResponse();
						message.type=1;
						message.beEffect=new C_BeEffectResponse();
						message.beEffect.targetIndex=7;
						message.beEffect.type=i%6;
						message.beEffect.timing=2;
						action.pvpMessages.Add(message);
					}
					
					round.retinueActions.Add(action);
				}
				pvpResult.pvpRounds.Add(round);
			}
		}else{
			battleType=LoadingManager.Instance.recentPeakBattleType;
			pvpResult=GameData.Instance.PVPResult;
		}
		// Filtering must run before playback, because ShowEffect only handles beEffect codes 0–9
		// and buff codes 0–4. The lists are changed in place, so when the data came from GameData
		// its PVPResult is modified too.
		RemoveUnknownMessages(pvpResult.pvpRounds);
		InitBattleScene();
	}
	
	/// <summary>
	/// Messages are walked backwards so that removing one does not shift the index of any message
	/// not yet visited.
	/// </summary>
	void RemoveUnknownMessages(List<C_PVPRoundResponse> pvpRounds) {
		for(int i=0;i<pvpRounds.Count;i++){
			C_PVPRoundResponse roundResponse=pvpRounds[i];
			for(int j=0;j<roundResponse.retinueActions.Count;j++){
				C_RetinueActionResponse retinueActionResponse=roundResponse.retinueActions[j];
				for(int k=retinueActionResponse.pvpMessages.Count-1;k>=0;k--){
					C_PVPMessageResponse message=retinueActionResponse.pvpMessages[k];
					// Type 0 carries startSkill, 1 carries beEffect and 2 carries buffStateChange;
					// any other type is dropped.
					if(message.type<0||message.type>2){
						retinueActionResponse.pvpMessages.Remove(message);
						continue;
					}
					if(message.type==1){
						if(message.beEffect.type<0||message.beEffect.type>9){
							retinueActionResponse.pvpMessages.Remove(message);
							continue;
						}
					}
					if(message.type==2){
						if(message.buffStateChange.type<0||message.buffStateChange.type>4){
							retinueActionResponse.pvpMessages.Remove(message);
							continue;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Type-1 retinues take their prefab and scale from RetinueConfigManger, and type-2 ones from
	/// PeakMonsterConfigManager; any other type is skipped, leaving that slot with no model and a
	/// hidden power label.
	/// </summary>
	private void InitBattleScene(){
		GameObject go=null;
		float scale=1;
		foreach(var retinue in pvpResult.retinues){
			if(retinue.type==1){
				RetinueConfigManger.RetinueConfig rc=RetinueConfigManger.GetRetinueConfig(retinue.retinueId);
				go=HelperTools.NewHero(rc.relatedPrefabName);
				scale=rc.scale;
			}else if(retinue.type==2){
				PeakMonsterConfigManager.PeakMonsterConfig mc=PeakMonsterConfigManager.GetPeakMonsterConfig(retinue.retinueId);
				go=HelperTools.NewHero(mc.prefab);
				scale=mc.prefabScale;
			}else{
				continue;
			}
			// The Animation component found on the model becomes bossCharacterController, whose
			// transform later anchors sockets for skill particles.
			retinues[retinue.index]=go.AddComponent<EnemyController>();
			retinues[retinue.index].bossCharacterController=go.GetComponent<Animation>();
			retinues[retinue.index].Init();
			retinues[retinue.index].SetEnemyState(EnemyState.Idle);
			// Parenting under the slot root and zeroing the local transform places the model
			// exactly at its slot.
			go.transform.parent=prefabRoots[retinue.index].transform;
			go.transform.localPosition=Vector3.zero;
			go.transform.localEulerAngles=Vector3.zero;
			go.transform.localScale=Vector3.one;
			float adjustScale;
			// Enemy slots 9–11 get 1.2 and 6–8 get 1.1; for example, a config scale of 0.8 in slot
			// 10 scales particles by 0.96.
			if(retinue.index>8){
				adjustScale=1.2f;
			}else if(retinue.index>5){
				adjustScale=1.1f;
			}else{
				adjustScale=1f;
			}
			HelperTools.ScaleParticleSystem(go,scale*adjustScale);
			// maxHp is written here, before the loop below calls Init on all twelve states.
			states[retinue.index].maxHp=retinue.maxHp;
			Debug.Log (string.Format("retinue {0} maxhp {1}",retinue.index,retinue.maxHp));
			battlePowerLabels[retinue.index].gameObject.SetActive(true);
			battlePowerLabels[retinue.index].text=HelperTools.TranslateLongToGString((long)retinue.battlePower);
		}
		for(int i=0;i<12;i++){
			states[i].Init();
		}
		
		// The denominator is fixed at 20 here and in SimulateRounds, whatever the number of
		// rounds.
		roundLabel.text="00/20";
		bottomRoot.ApplyInfo(pvpResult.me);
		topRoot.ApplyInfo(pvpResult.enemy);
	}
	// Update is called once per frame
	void Update () {
		if(playit){
			// Cleared right away, so each set of playit starts exactly one coroutine.
			playit=false;
			if(isbuff){
				StartCoroutine(PlayBuffParticle());
			}else{
				StartCoroutine(PlaySkillParticle());
			}
		}
	}
	/// <summary>
	/// Treats skillid as a buff id and plays its add-on, effect and stay particles in sequence,
	/// each waiting for the previous one. Passing a list for the stay particle makes
	/// WaitStartParticle store it instead of scheduling its destruction.
	/// </summary>
	IEnumerator PlayBuffParticle(){
		PeakConfigManager.PeakBuffConfig pbConfig=PeakConfigManager.GetPeakBuffConfig(skillid);
		if(pbConfig.addOnParticleId>0){
			yield return StartCoroutine(PlayStayParticleSkills(sourceindex,targetindex,pbConfig.addOnParticleId,null,-1,null));
		}
		if(pbConfig.effectParticleId>0){
			yield return StartCoroutine(PlayStayParticleSkills(sourceindex,targetindex,pbConfig.effectParticleId,null,-1,null));
		}
		if(pbConfig.stayParticleId>0){
			yield return StartCoroutine(PlayStayParticleSkills(sourceindex,targetindex,pbConfig.stayParticleId,new List<GameObject>(),-1,null));
		}
	}
	IEnumerator PlaySkillParticle(){
		yield return StartCoroutine(LetTheShowBegin(sourceindex,targetindex,skillid,-1,null));
	}
	/// <summary>
	/// Public entry point: positions the state panels over the models, shows power labels, and sets
	/// timeScale, which scales every WaitForSeconds that follows. For example, a 0.7 s wait takes
	/// about 0.23 s of real time at 3x.
	/// </summary>
	public void StartSimulateRounds(){
		CheckStatePosition();
		battlePowerRoot.SetActive(true);
		Time.timeScale=PlaySpeed;
		StartCoroutine(SimulateRounds());
	}
	/// <summary>
	/// Lets each of the twelve states check its own buffs.
	/// </summary>
	public void CheckAllStates(){
		foreach(var state in states){
			state.CheckBuff();
		}
	}
	/// <summary>
	/// currentRound catches up to each response's round number with a 0.5 s tick per value. With
	/// rounds 1 and 4 present, the label shows 0 and 1, then 2, 3 and 4 before round 4's actions
	/// play.
	/// </summary>
	IEnumerator SimulateRounds(){
		int currentRound=0;
		for(int i=0;i<pvpResult.pvpRounds.Count;i++){
			// If round numbers go backwards, the counter jumps back to the smaller number after
			// logging an error.
			if(currentRound>pvpResult.pvpRounds[i].round){
				Debug.LogError("当前回合超出该演示的回合！what？");
				currentRound=pvpResult.pvpRounds[i].round;
			}
			while(currentRound<=pvpResult.pvpRounds[i].round){
				yield return new WaitForSeconds(0.5f);
				roundLabel.text=(currentRound)+"/20";
				if(i<9){
					roundLabel.text="0"+roundLabel.text;
				}
				currentRound++;
			}
			List<C_RetinueActionResponse> retinueARs=pvpResult.pvpRounds[i].retinueActions;
			// Actions play strictly one after another; each is logged as text first, then fully
			// awaited.
			foreach(var actionItem in retinueARs){
				DefineOneAction(actionItem);
				yield return StartCoroutine(SimulateAction(actionItem));
			}
		}
		// After all rounds, every state logs its damage summary, and the result panel follows one
		// scaled second later.
		for(int i=0;i<12;i++){
			states[i].LogDamageInfo(i);
		}
		yield return new WaitForSeconds(1);
		OnBattleEnd();
	}
	/// <summary>
	/// Public, so it can also cut playback short. StopAllCoroutines halts every coroutine on this
	/// component, including pending fades and particle-destroy timers, before time scale is
	/// restored and the result is shown.
	/// </summary>
	public void OnBattleEnd(){
		StopAllCoroutines();
		Time.timeScale=1;
		peakBattleResultPanel.SetBattleResult(pvpResult);
	}
	/// <summary>
	/// Reloads the peak scene for arena, arena-boss or test battles; any other battle type does
	/// nothing.
	/// </summary>
	public void ReplayTheBattle(){
		if(battleType==PeakBattleType.PeakArena||battleType==PeakBattleType.PeakArenaForBoss){
			LoadingManager.Instance.StartLoadPeakSceneForArena(battleType);
		}else if(battleType==PeakBattleType.Test){
			LoadingManager.Instance.StartLoadPeakSceneForTest();
		}
	}
	
	public void OnBackToMainSceneBtnClick(){
		// Time scale is restored first, so the loading and the next scene do not run at battle
		// speed.
		Time.timeScale=1;
		if(battleType==PeakBattleType.PeakArena||battleType==PeakBattleType.PeakArenaForBoss){
			LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PeakArenaState);
		}else if(battleType==PeakBattleType.Test){
			LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PVPFormationState);
		}
	}
	public void AdjustSpeed1X2X3X(){
		// Cycles 1→2→3→1: (1+1)%3=2, (1+2)%3=0 which becomes 3, and (1+3)%3=1. The new speed takes
		// effect immediately.
		PlaySpeed=(1+PlaySpeed)%3;
		if(PlaySpeed==0){PlaySpeed=3;}
		Time.timeScale=PlaySpeed;
		speedLabel.text=LSCManager.GetLS(LSInfo.速度)+"："+PlaySpeed+"X";
	}
	
	/// <summary>
	/// Only builds and logs a text description of the action; playback does not depend on it.
	/// </summary>
	private void DefineOneAction(C_RetinueActionResponse actionItem){
		string message=string.Format("随从{0}的行动：\n",actionItem.actorIndex);
		foreach(var pvpMessage in actionItem.pvpMessages){
			if(pvpMessage.startSkill!=null){
				message+=string.Format("对随从{0}使用了技能{1}，打击时序{2}\n",pvpMessage.startSkill.targetIndex,pvpMessage.startSkill.skillId,pvpMessage.startSkill.hitTimeIndex);
			}
			if(pvpMessage.beEffect!=null){
				message+=string.Format("由于{0}的效果，对随从{1}造成{2}点{3}效果，时机{4},随从{5}\n",pvpMessage.beEffect.causeId,pvpMessage.beEffect.targetIndex,pvpMessage.beEffect.damage,GetEffectByType(pvpMessage.beEffect.type),GetTiming(pvpMessage.beEffect.timing),pvpMessage.beEffect.die?"死亡":"未死亡");
			}
			if(pvpMessage.buffStateChange!=null){
				message+=string.Format("随从{0}，{1}buff {2},当前层级{3},剩余回合数{4}\n",pvpMessage.buffStateChange.targetIndex,GetBuffChangeType(pvpMessage.buffStateChange.type),pvpMessage.buffStateChange.buffId,pvpMessage.buffStateChange.level,pvpMessage.buffStateChange.leftRound);
			}
		}
		Debug.Log(message);
	}
	/// <summary>
	/// Maps buff change codes to log labels; codes without a case fall to the default label.
	/// </summary>
	private string GetBuffChangeType(int tp){
		switch (tp) {
		case 0:
			return "新增";
		case 1:
			return "叠加";
		case 2:
			return "移除";
		case 3:
			return "减少";
		default:
			return "未知";
		}
	}
	/// <summary>
	/// Maps beEffect timing 0, 1 and 2 (before, during and after the skill) to log labels.
	/// </summary>
	private string GetTiming(int timing){
		switch (timing) {
		case 0:
			return "技能前";
		case 1:
			return "技能中";
		case 2:
			return "技能后";
		default:
			return "未知";
		}
	}
	/// <summary>
	/// Maps the ten beEffect codes kept by RemoveUnknownMessages to log labels.
	/// </summary>
	private string GetEffectByType(int tp){
		switch (tp) {
		case 0:
			return "命中";
		case 1:
			return "暴击";
		case 2:
			return "闪躲";
		case 3:
			return "格挡";
		case 4:
			return "治疗";
		case 5:
			return "护盾";
		case 6:
			return "禁止普攻";
		case 7:
			return "禁止技能";
		case 8:
			return "自残";
		case 9:
			return "套装触发";
		default:
			return "未知";
		}
	}
	
	
	/// <summary>
	/// Reads the action's messages with a single cursor, msgIndex. Each stage takes only the
	/// contiguous run that matches its message type and timing, so a message out of the expected
	/// order stops every later stage from reading it, and the leftover is reported at the end.
	/// </summary>
	IEnumerator SimulateAction(C_RetinueActionResponse actionResponse){
		
		List<C_BeEffectResponse> effectsBeforeSkill=new List<C_BeEffectResponse>();
		List<C_BeEffectResponse> effectsInSkill=new List<C_BeEffectResponse>();
		List<C_BeEffectResponse> effectsAfterSkill=new List<C_BeEffectResponse>();
		C_StartSkillResponse startSkill=null;
		List<C_BuffStateChangeResponse> buffChanges=new List<C_BuffStateChangeResponse>();
		yield return new WaitForSeconds(0.2f);
		int msgIndex=0;
		// Stage one: the leading run of type-1 messages with timing 0.
		while(actionResponse.pvpMessages.Count>msgIndex&&
		      actionResponse.pvpMessages[msgIndex].type==1&&
		      actionResponse.pvpMessages[msgIndex].beEffect.timing==0){
			effectsBeforeSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
			msgIndex++;
		}
		foreach(var item in effectsBeforeSkill){
			// A causeType of 0 makes causeId be looked up as a buff, whose effect particle
			// finishes before the number is shown.
			if(item.causeType==0){
				PeakConfigManager.PeakBuffConfig pbConfig=PeakConfigManager.GetPeakBuffConfig(item.causeId);
				if(pbConfig.effectParticleId>0){
					yield return StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.effectParticleId,null,-1,null));
				}
			}
			ShowEffect(item);
			yield return new WaitForSeconds(0.7f);
		}
		
		// False only on the first pass: the first skill gets the attack animation, action
		// particles and name banner, while chained skills in later passes play only their hit or
		// projectile particles.
		bool buffTriggerSkill=false;
		do{
			startSkill=null;
			if(actionResponse.pvpMessages.Count>msgIndex&&actionResponse.pvpMessages[msgIndex].type==0){
				startSkill=actionResponse.pvpMessages[msgIndex].startSkill;
				msgIndex++;
			}
			if(startSkill!=null){
				// Computed before the timing-1 effects are read, so it looks ahead at exactly
				// those messages.
				List<int> hitPointList=GetHitPointByStartSkill(actionResponse.pvpMessages,msgIndex,startSkill.skillId);
				if(buffTriggerSkill){
					yield return StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,startSkill.targetIndex,startSkill.skillId,null,startSkill.hitTimeIndex,hitPointList));
				}else{
					ShowEffect(startSkill,actionResponse.actorIndex);
					yield return StartCoroutine(LetTheShowBegin(actionResponse.actorIndex,startSkill.targetIndex,startSkill.skillId,startSkill.hitTimeIndex,hitPointList));
				}
			}
			effectsInSkill=new List<C_BeEffectResponse>();
			while(actionResponse.pvpMessages.Count>msgIndex&&
			      actionResponse.pvpMessages[msgIndex].type==1&&
			      actionResponse.pvpMessages[msgIndex].beEffect.timing==1){
				effectsInSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
				msgIndex++;
			}
			foreach(var item in effectsInSkill){
				// The in-skill effects are shown together, with no delay between them, and play
				// the hit animation.
				ShowEffect(item,true);
			}
			buffChanges=new List<C_BuffStateChangeResponse>();
			while(actionResponse.pvpMessages.Count>msgIndex&&
			      actionResponse.pvpMessages[msgIndex].type==2){
				buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
				msgIndex++;
			}
			
			// A new buff (type 0) starts its add-on and stay particles without waiting for them.
			// The stay list handed to HandleBuff is still empty at that moment and is filled when
			// WaitStartParticle spawns the particle after its delay.
			foreach(var item in buffChanges){
				List<GameObject> stayParticleList=new List<GameObject>();
				if(item.type==0){
					PeakConfigManager.PeakBuffConfig pbConfig=PeakConfigManager.GetPeakBuffConfig(item.buffId);
					if(pbConfig.addOnParticleId>0){
						StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.addOnParticleId,null,-1,null));
					}
					if(pbConfig.stayParticleId>0){
						StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.stayParticleId,stayParticleList,-1,null));
					}
				}
				states[item.targetIndex].HandleBuff(item,stayParticleList);
				ShowEffect(item);
			}
			yield return new WaitForSeconds(0.2f);
			buffTriggerSkill=true;
		}while(actionResponse.pvpMessages.Count>msgIndex&&actionResponse.pvpMessages[msgIndex].type==0);
		
		
		effectsAfterSkill=new List<C_BeEffectResponse>();
		while(actionResponse.pvpMessages.Count>msgIndex&&
		      actionResponse.pvpMessages[msgIndex].type==1&&
		      actionResponse.pvpMessages[msgIndex].beEffect.timing==2){
			effectsAfterSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
			msgIndex++;
		}
		foreach(var item in effectsAfterSkill){
			if(item.causeType==0){
				PeakConfigManager.PeakBuffConfig pbConfig=PeakConfigManager.GetPeakBuffConfig(item.causeId);
				if(pbConfig.effectParticleId>0){
					yield return StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.effectParticleId,null,-1,null));
				}
			}
		
			ShowEffect(item);
			yield return new WaitForSeconds(0.7f);
		}
		// Trailing buff changes update state only, with no particles and no label.
		buffChanges=new List<C_BuffStateChangeResponse>();
		while(actionResponse.pvpMessages.Count>msgIndex&&
		      actionResponse.pvpMessages[msgIndex].type==2){
			buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
			msgIndex++;
		}
		foreach(var item in buffChanges){
			
			states[item.targetIndex].HandleBuff(item,null);
		}
		yield return new WaitForSeconds(0.2f);
		// Any skill starts still left after that are played particle-only, the same way as chained
		// skills.
		while(actionResponse.pvpMessages.Count>msgIndex&&actionResponse.pvpMessages[msgIndex].type==0){
			startSkill=null;
			if(actionResponse.pvpMessages.Count>msgIndex&&actionResponse.pvpMessages[msgIndex].type==0){
				startSkill=actionResponse.pvpMessages[msgIndex].startSkill;
				msgIndex++;
			}
			if(startSkill!=null){
				List<int> hitPointList=GetHitPointByStartSkill(actionResponse.pvpMessages,msgIndex,startSkill.skillId);
				yield return StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,startSkill.targetIndex,startSkill.skillId,null,startSkill.hitTimeIndex,hitPointList));
			}
			effectsInSkill=new List<C_BeEffectResponse>();
			while(actionResponse.pvpMessages.Count>msgIndex&&
			      actionResponse.pvpMessages[msgIndex].type==1&&
			      actionResponse.pvpMessages[msgIndex].beEffect.timing==1){
				effectsInSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
				msgIndex++;
			}
			foreach(var item in effectsInSkill){
				ShowEffect(item,true);
			}
			buffChanges=new List<C_BuffStateChangeResponse>();
			while(actionResponse.pvpMessages.Count>msgIndex&&
			      actionResponse.pvpMessages[msgIndex].type==2){
				buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
				msgIndex++;
			}
			
			foreach(var item in buffChanges){
				List<GameObject> stayParticleList=new List<GameObject>();
				if(item.type==0){
					PeakConfigManager.PeakBuffConfig pbConfig=PeakConfigManager.GetPeakBuffConfig(item.buffId);
					if(pbConfig.addOnParticleId>0){
						StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.addOnParticleId,null,-1,null));
					}
					if(pbConfig.stayParticleId>0){
						StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex,item.targetIndex,pbConfig.stayParticleId,stayParticleList,-1,null));
					}
				}
				
				states[item.targetIndex].HandleBuff(item,stayParticleList);
				ShowEffect(item);
			}
			yield return new WaitForSeconds(0.2f);
		}
		yield return new WaitForSeconds(0.2f);
		// Messages left unread at this point mean the action did not follow the expected stage
		// order.
		if(msgIndex<actionResponse.pvpMessages.Count){
			Debug.LogError("单次行动还有没有解析的行动");
		}
	}
	/// <summary>
	/// Scans from msgIndex, which is a copy, so the caller's cursor is not moved. It collects the
	/// target of each consecutive beEffect whose causeId equals skillId and stops at the first one
	/// that differs. For example, with skillId 1 and following messages (cause 1 → 7, cause 1 → 8,
	/// a buff), it returns [7, 8].
	/// </summary>
	private List<int> GetHitPointByStartSkill(List<C_PVPMessageResponse> pvpMessages,int msgIndex,int skillId){
		List<int> hitPointList=new List<int>();
		while(msgIndex<pvpMessages.Count){
			if(pvpMessages[msgIndex].beEffect!=null&&pvpMessages[msgIndex].beEffect.causeId==skillId){
				hitPointList.Add(pvpMessages[msgIndex].beEffect.targetIndex);
				msgIndex++;
			}else{
				break;
			}
		}
		return hitPointList;
	}
	/// <summary>
	/// withAnim is true only for in-skill effects, where it adds the hit animation. Code 2 shows a
	/// zero parry number and changes no HP, while code 3 shows a parry number and applies the
	/// damage. A die flag starts the death sequence whatever the code.
	/// </summary>
	private void ShowEffect(C_BeEffectResponse response,bool withAnim=false){
		switch (response.type) {
		case 0:
			damageRoots[response.targetIndex].PlayANormalAnimation(response.damage);
			if(withAnim){
				retinues[response.targetIndex].SetEnemyState(EnemyState.Hit);
			}
			states[response.targetIndex].GetAttacked(response.damage);
			Debug.Log (string.Format("retinue {0} get damage {1}",response.targetIndex,response.damage));
			break;
		case 1:
			damageRoots[response.targetIndex].PlayACriticalAnimation(response.damage);
			if(withAnim){
				retinues[response.targetIndex].SetEnemyState(EnemyState.Hit);
			}
			states[response.targetIndex].GetAttacked(response.damage);
			Debug.Log (string.Format("retinue {0} get damage {1}",response.targetIndex,response.damage));
			break;
		case 2:
			damageRoots[response.targetIndex].PlayAParryAnimation(0);
			break;
		case 3:
			damageRoots[response.targetIndex].PlayAParryAnimation(response.damage);
			if(withAnim){
				retinues[response.targetIndex].SetEnemyState(EnemyState.Hit);
			}
			states[response.targetIndex].GetAttacked(response.damage);
			Debug.Log (string.Format("retinue {0} get damage {1}",response.targetIndex,response.damage));
			break;
		case 4:
			damageRoots[response.targetIndex].PlayARecoverAnimation(response.damage);
			states[response.targetIndex].GetRecovered(response.damage);
			break;
		case 5:
			damageRoots[response.targetIndex].PlayAShieldAnimation(response.damage);
			states[response.targetIndex].GetShield(response.damage);
			break;
		case 6:
			// Codes 6–8 show the causing buff's name in red, using an inline [ff0000] colour tag,
			// followed by a localised suffix.
			string stopStr=PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
			damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]"+stopStr+"-"+LSCManager.GetLS(LSInfo.不能行动)+"",0);
			break;
		case 7:
			string stopSkillStr=PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
			damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]"+stopSkillStr+"-"+LSCManager.GetLS(LSInfo.不能释放技能)+"",0);
			break;
		case 8:
			string stopSelfStr=PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
			damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]"+stopSelfStr+"-"+LSCManager.GetLS(LSInfo.混乱_自残)+"",0);
			break;
		case 9:
			// For code 9, causeId is used as a relic type to look up the suit icon.
			string suitIcon=RelicConfigManager.GetRelicByType(response.causeId).icon;
			damageRoots[response.targetIndex].PlayASuitAnimation(suitIcon);
			break;
		default:
			Debug.LogError("未知的协议,response.type");
			break;
		}
		if(response.die){
			StartCoroutine(RetinueDie(response.targetIndex));
		}
	}
	/// <summary>
	/// Codes 0 and 1 share one path, since C# allows falling through only from an empty case, and
	/// queue the buff's icon animation. Codes 2 and 3 show nothing, and code 4 shows the resist
	/// text.
	/// </summary>
	private void ShowEffect(C_BuffStateChangeResponse buffChange){
		switch (buffChange.type) {
		case 0:
			//新增
		case 1:
			//叠加
			PeakConfigManager.PeakBuffConfig buffConfig=PeakConfigManager.GetPeakBuffConfig(buffChange.buffId);
			damageRoots[buffChange.targetIndex].EnQueueABuffAnimation(buffConfig);
			break;
		case 2:
			//移除
			break;
		case 3:
			//减少
			break;
		case 4:
			damageRoots[buffChange.targetIndex].PlayAStringAnimation(LSCManager.GetLS(LSInfo.抵抗),1);
			break;
		default:
			Debug.LogError("未知的协议,response.type");
			break;
		}
	}
	private void ShowEffect(C_StartSkillResponse startSkill,int sourceIndex){
		PeakConfigManager.PeakActiveSkillConfig peakSkill=PeakConfigManager.GetPeakASkillConfig(startSkill.skillId);
		// A skill whose useProbability is -1 gets no name banner.
		if(peakSkill.useProbability==-1){
			return;
		}
		damageRoots[sourceIndex].PlayASkillAnimation(peakSkill.name);
	}
	/// <summary>
	/// The death wait uses the die animation length, scaled by timeScale, and the state update
	/// comes after it, before the fade.
	/// </summary>
	private IEnumerator RetinueDie(int index){
		battlePowerLabels[index].gameObject.SetActive(false);
		retinues[index].SetEnemyState(EnemyState.Dead);
		float animationLength=retinues[index].GetEnemyDieAnimationLength();
		yield return new WaitForSeconds(animationLength);
		states[index].RetinueDie();
		yield return StartCoroutine(EnemyFadeOut( retinues[index].gameObject));
	}
	/// <summary>
	/// Swaps each material to an alpha shader and lowers alpha by 2 per scaled second, taking about
	/// 0.5 s. It then hides the object and restores full alpha and the original shaders; the
	/// shaders list is kept index-aligned with materialList so each material gets its own shader
	/// back.
	/// </summary>
	private IEnumerator EnemyFadeOut(GameObject go){
		SkinnedMeshRenderer[] renders=go.GetComponentsInChildren<SkinnedMeshRenderer>();
		List<Material> materialList=new List<Material>();
		foreach(var render in renders){
			materialList.AddRange(render.materials);
		}
		List<Shader> shaders=new List<Shader>();
		foreach(var m in materialList){
			shaders.Add(m.shader);
			m.shader=Shader.Find("Toon/Basic-Alpha");
		}
		float alpha=1f;
		while(true){
			yield return null;
			alpha=alpha-Time.deltaTime*2f;
			if (alpha<0) {
				alpha=0;
			}
			foreach(var m in materialList){
				m.color=new Color(m.color.r,m.color.g,m.color.b,alpha);
			}
			if(alpha==0){
				break;
			}
		}
		go.SetActive(false);
		for(int i=0;i<materialList.Count;i++){
			materialList[i].color=new Color(materialList[i].color.r,materialList[i].color.g,materialList[i].color.b,1);
			materialList[i].shader=shaders[i];
		}
	}
	
	/// <summary>
	/// A negative sourceIndex skips the attack animation and the action particles. Action particles
	/// are spawned only when their socket name starts with "Fx", and are anchored on the source
	/// model.
	/// </summary>
	private IEnumerator LetTheShowBegin(int sourceIndex,int targetIndex,int skillID,int hitTimeIndex,List<int> hitIndexList){
		if(sourceIndex>=0){
			retinues[sourceIndex].SetEnemyState(EnemyState.Attack);
			yield return new WaitForSeconds(0.5f);
		}
		SkillParticleConfigManager.SKILL_PARTICLE skillParticle=SkillParticleConfigManager.LoadSkillParticle(skillID);
		BattleManager.PlayParticleInfo ppi=null;
		// LoadSkillParticle signals a missing config with a negative skillID; in that case only a
		// warning is logged.
		if(skillParticle.skillID>=0) {
			if(sourceIndex>=0){
				for(int i=0; i<skillParticle.ActionParticleList.Count;i++){
					if(skillParticle.ActionParticleList[i].socketName.StartsWith("Fx")) {
						ppi=new BattleManager.PlayParticleInfo();
						ppi.pd=skillParticle.ActionParticleList[i];
						ppi.selfTransform=retinues[sourceIndex].bossCharacterController.transform;
						StartCoroutine(WaitStartParticle(ppi,sourceIndex,null));
					} else {
						if(i<skillParticle.HitParticleList.Count){
							Debug.LogError("skillParticle.HitParticleList[i].socketName = " + skillParticle.HitParticleList[i].socketName);
						}
						Debug.LogWarning("ActionParticle not Start With Fx will be skipped");
					}
				}
			}
			yield return StartCoroutine(PlayStayParticleSkills(sourceIndex,targetIndex,skillID,null,hitTimeIndex,hitIndexList));
		}else {
			Debug.LogWarning("NotFind Related SkillConfig skillId = " + skillID.ToString());
		}
	}
	/// <summary>
	/// When the config has an orb whose particle is not the literal text "null", a projectile
	/// starts at the source socket and this coroutine waits until orbArrived is set. Otherwise the
	/// hit particles start directly and the coroutine waits 0.3 s.
	/// </summary>
	private IEnumerator PlayStayParticleSkills(int sourceIndex,int targetIndex,int skillID,List<GameObject> stayParticleList,int hitTimeIndex,List<int> hitIndexList) {
		SkillParticleConfigManager.SKILL_PARTICLE skillParticle=SkillParticleConfigManager.LoadSkillParticle(skillID);
		if(skillParticle.skillID>=0) {	
			if(skillParticle.Orbs!=null&&skillParticle.Orbs.particle!="null"){
				
				GameObject orb=HelperTools.NewSkillParticle(skillParticle.Orbs.particle);
				orb.transform.position=HelperTools.FindChildTransform(retinues[sourceIndex].bossCharacterController.transform,skillParticle.Orbs.socketName).position;
				SkillProjectileM2M skillProjectile=orb.AddComponent<SkillProjectileM2M>();
				BoolRef orbArrived=new BoolRef();
				skillProjectile.Init(skillParticle,HelperTools.FindChildTransform(retinues[targetIndex].bossCharacterController.transform,skillParticle.OrbsHitSocket),targetIndex,stayParticleList,hitTimeIndex,hitIndexList,orbArrived);
				while(!orbArrived.value){
					yield return 0;
				}
			}else{
				PlayHitParticlesCoroutine(targetIndex,skillParticle,stayParticleList,hitTimeIndex,hitIndexList);
				yield return new WaitForSeconds(0.3f);
			}
		} else {
			Debug.LogWarning("NotFind Related SkillConfig skillId = " + skillID.ToString());
		}
	}
	/// <summary>
	/// Not a coroutine itself; it only starts WaitStartParticle coroutines. With hitTimeIndex -1
	/// every eligible hit particle plays; otherwise only the entry at that index plays, and an
	/// index past the list end plays nothing.
	/// </summary>
	public void PlayHitParticlesCoroutine(int targetIndex, SkillParticleConfigManager.SKILL_PARTICLE skillParticle, List<GameObject> stayParticleList,int hitTimeIndex,List<int> hitIndexList) {
		if(hitTimeIndex==-1){
			for(int i=0;i<skillParticle.HitParticleList.Count;i++){
				if(skillParticle.HitParticleList[i].socketName.StartsWith("Fx")||skillParticle.HitParticleList[i].hitPoint!=1) {// 是"Fx"开头的字段或是敌方位置的特效
					BattleManager.PlayParticleInfo ppi=new BattleManager.PlayParticleInfo();
					ppi.pd=skillParticle.HitParticleList[i];
					ppi.selfTransform=retinues[targetIndex].bossCharacterController.transform;
					StartCoroutine(WaitStartParticle(ppi,targetIndex,stayParticleList));
				} else {
					Debug.LogError("skillParticle.HitParticleList[i].socketName = " + skillParticle.HitParticleList[i].socketName);
					Debug.LogWarning("HitParticleList not Start With Fx will be skipped");
				}
			}
		}else if(hitTimeIndex<skillParticle.HitParticleList.Count){
			SkillParticleConfigManager.PARTICLE_DATA pd=skillParticle.HitParticleList[hitTimeIndex];
			if(pd.socketName.StartsWith("Fx")||(pd.hitPoint!=1&&pd.hitPoint!=6)) {// 是"Fx"开头的字段或是敌方位置的特效
				// Hit point 6 spawns one copy per entry in hitIndexList, each anchored on that
				// retinue's model.
				if(pd.hitPoint==6){
					foreach(var hitindex in hitIndexList){
						BattleManager.PlayParticleInfo ppi=new BattleManager.PlayParticleInfo();
						ppi.pd=pd;
						ppi.selfTransform=retinues[hitindex].bossCharacterController.transform;
						StartCoroutine(WaitStartParticle(ppi,targetIndex,null));
					}
				}else{
					BattleManager.PlayParticleInfo ppi=new BattleManager.PlayParticleInfo();
					ppi.pd=pd;
					ppi.selfTransform=retinues[targetIndex].bossCharacterController.transform;
					StartCoroutine(WaitStartParticle(ppi,targetIndex,null));
				}
				
				
			} else {
				Debug.LogError("skillParticle.HitParticleList[i].socketName = " + pd.socketName);
				Debug.LogWarning("HitParticleList not Start With Fx will be skipped");
			}  
		}
	}
	private IEnumerator WaitStartParticle(BattleManager.PlayParticleInfo ppi,int targetIndex,List<GameObject> stayParticleList=null) {
		
		// The spawn delay pd.time is scaled by timeScale like every other wait.
		yield return new WaitForSeconds(ppi.pd.time);
		Transform tf=null;
		// Hit points 1 and 6 anchor on a named socket of the owner model; every other hit point
		// uses an area center from GetParticlePoint.
		if(ppi.pd.hitPoint==1||ppi.pd.hitPoint==6){
			tf=HelperTools.FindChildTransform(ppi.selfTransform,ppi.pd.socketName);
		}else{
			tf=GetParticlePoint(ppi.pd.hitPoint,targetIndex);
		}
		ppi.go=HelperTools.NewSkillParticle(ppi.pd.particle);
		// When attach is set, the particle is parented only long enough to apply the local offset
		// and rotation, then detached, so it keeps that pose but does not follow the socket.
		if(ppi.pd.attach) {
			ppi.go.transform.parent=tf;
			ppi.go.transform.localPosition=ppi.pd.offset;
			ppi.go.transform.localEulerAngles=ppi.pd.rotation;
			ppi.go.transform.parent=null;
		} else {
			ppi.go.transform.position=tf.position+ppi.selfTransform.rotation*ppi.pd.offset;
		}
		// Particles given a stay list are kept for their buff; the rest are destroyed after
		// pd.duration. The timer is started by name, so it is also reachable by name-based
		// StopCoroutine.
		if(stayParticleList!=null){
			stayParticleList.Add(ppi.go);
		}else{
			StartCoroutine("WaitStopParticle",ppi);
		}
	} 
	private IEnumerator WaitStopParticle(BattleManager.PlayParticleInfo pi) {
		yield return new WaitForSeconds(pi.pd.duration);
		Destroy(pi.go);
	}
	/// <summary>
	/// Hit point 2 picks the row by slot (0–2, 3–5, 6–8, 9–11), 3 picks the column (slot mod 3
	/// within each side), and 4 picks the side; 5 and any other value give the whole-field center.
	/// For example, slot 10 gives enemyLineCenter1 for hit point 2 and enemyColumnCenter1 for hit
	/// point 3. For hit points 2 and 3, a slot outside 0–11 returns null.
	/// </summary>
	private Transform GetParticlePoint(int hitPoint,int targetIndex){
		Transform tf=null;
		if(hitPoint==2){
			if(targetIndex<=2){
				tf=myLineCenter0;
			}else if(targetIndex<=5){
				tf=myLineCenter1;
			}else if(targetIndex<=8){
				tf=enemyLineCenter0;
			}else if(targetIndex<=11){
				tf=enemyLineCenter1;
			}
		}else if(hitPoint==3){
			if(targetIndex==0||targetIndex==3){
				tf=myColumnCenter0;
			}else if(targetIndex==1||targetIndex==4){
				tf=myColumnCenter1;
			}else if(targetIndex==2||targetIndex==5){
				tf=myColumnCenter2;
			}else if(targetIndex==6||targetIndex==9){
				tf=enemyColumnCenter0;
			}else if(targetIndex==7||targetIndex==10){
				tf=enemyColumnCenter1;
			}else if(targetIndex==8||targetIndex==11){
				tf=enemyColumnCenter2;
			}
		}else if(hitPoint==4){
			if(targetIndex<6){
				tf=myCenter;
			}else{
				tf=enemyCenter;
			}
		}else if(hitPoint==5){
			tf=wholeCenter;
		}else{
			tf=wholeCenter;
		}
		return tf;
	}
	/// <summary>
	/// Puts the panel back in its hidden state: the trigger is shown, the label offers to show
	/// attributes, and power labels are hidden.
	/// </summary>
	public void SetPanelHide(){
		panelTrigger.SetActive(true);
		triggerLabel.text=LSCManager.GetLS(LSInfo.显示属性);
		panelShow=false;
		battlePowerRoot.SetActive(false);
	}
	public void TriggerPanel(){
		Vector3 upPos=Vector3.zero;
		// Uses the second TweenPosition on each root, so both roots need at least two of them;
		// only this one has its onFinished cleared.
		TweenPosition downTween=bottomRoot.GetComponents<TweenPosition>()[1];
		downTween.delay=0;
		downTween.duration=1;
		downTween.onFinished=null;
		if(panelShow){
			downTween.PlayForward();
		}else{
			downTween.PlayReverse();
		}
		TweenPosition upTween=topRoot.GetComponents<TweenPosition>()[1];
		upTween.delay=0;
		upTween.duration=1;
		if(panelShow){
			upTween.PlayForward();
		}else{
			upTween.PlayReverse();
		}	
		
		// The label, power-label visibility and flag are all derived from the value before the
		// toggle, which flips last.
		triggerLabel.text=!panelShow?LSCManager.GetLS(LSInfo.隐藏属性):LSCManager.GetLS(LSInfo.显示属性);
		battlePowerRoot.SetActive(!panelShow);
		panelShow=!panelShow;
	}
	/// <summary>
	/// Projects each slot root through the main camera to the screen and back through the UI
	/// camera, then shifts the panel by (-50, -10) with z at 0. Any panel at or left of the
	/// threshold is pinned to x = -330; for example, a 1280-pixel-wide screen gives -(640+55) =
	/// -695.
	/// </summary>
	private void CheckStatePosition(){
		int MaxRC=12;
		Vector3 v3;
		float centerXScreen=-(Screen.width/2+55);
		for(int i=0,len=MaxRC;i<len;i++){
			v3=Camera.main.WorldToScreenPoint(prefabRoots[i].transform.position);
			states[i].transform.position = UICamera.mainCamera.ScreenToWorldPoint(v3);
			states[i].transform.localPosition=new Vector3(states[i].transform.localPosition.x-50,states[i].transform.localPosition.y-10,0);
			Vector3 v=states[i].transform.localPosition;
			if(v.x<=centerXScreen){
				states[i].transform.localPosition=new Vector3(-330,states[i].transform.localPosition.y,states[i].transform.localPosition.z);
			}
		}
	}

}
