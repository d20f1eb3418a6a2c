// Stands in for the Unity player's scene files: builds the objects of a scene that the game's scripts
// find by name (as the editor's scenes held them), and loads the scene that Application.LoadLevel names;
// and for the prefabs, which are not written either, gives a prefab's placeholder the scripts it held.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static bool sSubscribed;

		public static void Load(string name)
		{
			if (!sSubscribed)
			{
				sSubscribed = true;
				Engine.SceneLoadRequested += Build;
				Engine.PrefabLoaded = BuildPrefab;
			}
			Engine.LoadedLevelName = name;
			Build(name);
		}

		static void Build(string name)
		{
			Debug.Log("Scene: " + name);
			if (name == "StartScene")
				BuildStartScene();
			else if (name == "MainScene")
				BuildMainScene();
			else if (name == "RestartScene")
				new GameObject("RestartLogic").AddComponent<RestartLogic>();
			else if (name == "PeakScene")
				BuildPeakScene();
			else if (name.StartsWith("Stage"))
			{
				// a battle map: its main camera, and the level settings LoadingManager finds for each kind of battle
				GameObject camera = new GameObject("Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				BuildBattleMapRoute(new GameObject("LevelConfig").AddComponent<LevelConfig>());
				new GameObject("LevelConfigForBoss").AddComponent<LevelConfigForBoss>();
				new GameObject("LevelConfigForSkill").AddComponent<LevelConfigForBoss>();
			}
		}

		// A battle map's camera route (LevelConfig.theCameraTrackRoute): a ring of two
		// nodes, each a stop where the next enemy of a stage or a survivor wave appears.
		static void BuildBattleMapRoute(LevelConfig levelConfig)
		{
			CameraTrackNode start = levelConfig.theCameraTrackRoute.startCameraTrackNode;
			CameraTrackNode next = Child(start.transform.parent.gameObject).AddComponent<CameraTrackNode>();
			start.nextCameraTrackNode = next;
			next.nextCameraTrackNode = start;
			start.stopWhenTweenToHere = next.stopWhenTweenToHere = true;
		}

		static void BuildPrefab(string path, GameObject prefab)
		{
			if (path == "UIPrefab/UI/UIBattle")
			{
				BattleManager battle = prefab.AddComponent<BattleManager>();
				battle.theAccountInfoHUD.fightBossBtn.gameObject.AddComponent<BoxCollider>();
				// the battle area: its clicking area taps the enemy
				BattleAreaNormalVersion area = battle.theBattleAreaManager.theNormalVersion.AddComponent<BattleAreaNormalVersion>();
				GameObject clicking = new GameObject("ClickingArea");
				clicking.transform.parent = area.transform;
				clicking.AddComponent<BoxCollider>();
				clicking.AddComponent<UIButton>().onClick.Add(new EventDelegate(area, "OnClickingAreaClicked"));
				// the templates of the gold and experience that a defeated enemy gives
				foreach (GameObject effect in new GameObject[] { battle.theClickDamageEffectManager.getGoldEffectPrefab, battle.theClickDamageEffectManager.getEXPEffectPrefab })
				{
					effect.AddComponent<EffectPanelGetItemEffect>();
					effect.SetActive(false);
				}
			}
			else if (path.StartsWith("CharacterPrefab/"))
				prefab.AddComponent<Animation>();
			BuildHeroPrefab(path, prefab);
			BuildEquipmentPrefab(path, prefab);
			BuildChallengePrefab(path, prefab);
			BuildShopActivityPrefab(path, prefab);
			BuildSocialPrefab(path, prefab);
			BuildAnimationPrefab(path, prefab);
		}

		// What each part of the game's screens holds of MainScene and of the prefabs, in a file of its own.
		static partial void BuildHeroParts(UIMain main);
		static partial void BuildHeroPrefab(string path, GameObject prefab);
		static partial void BuildEquipmentParts(UIMain main);
		static partial void BuildEquipmentPrefab(string path, GameObject prefab);
		static partial void BuildChallengeParts(UIMain main);
		static partial void BuildChallengePrefab(string path, GameObject prefab);
		static partial void BuildShopActivityParts(UIMain main);
		static partial void BuildShopActivityPrefab(string path, GameObject prefab);
		static partial void BuildSocialParts(UIMain main);
		static partial void BuildSocialPrefab(string path, GameObject prefab);
		static partial void BuildAnimationParts(UIMain main);
		static partial void BuildAnimationPrefab(string path, GameObject prefab);

		static void BuildStartScene()
		{
			// The objects that GameMain keeps over scene loads exist once; the device answers LowerAPI among them.
			if (GameMain.instance == null)
			{
				GameObject global = new GameObject("Global");
				GameObject api = new GameObject("LowerAPI");
				api.transform.parent = global.transform;
				api.AddComponent<GooglePlayReceiver>();
				global.AddComponent<GameMain>();
				global.AddComponent<NetworkSys>();
				global.AddComponent<NoticeManager>();
				LoadingManager loading = global.AddComponent<LoadingManager>();
				loading.loadingBlackScreen.AddComponent<UIPanel>();
				loading.loadingBlackScreen.SetActive(false);
				// set by the code when MainScene and a battle load, empty in the scene
				Object.Destroy(loading.mainSceneGO);
				loading.mainSceneGO = null;
				Object.Destroy(loading.battleSceneGO);
				loading.battleSceneGO = null;
			}

			UIStart start = new GameObject("UIStart").AddComponent<UIStart>();
			start.loginPartPanel.gameObject.SetActive(false);
			start.serverPartPanel.gameObject.SetActive(false);
			start.createCharPanel.gameObject.SetActive(false);
			start.popUpPanel.gameObject.SetActive(false);
			start.waitingServerPanel.gameObject.SetActive(false);
			start.accountPartPanel.gameObject.SetActive(false);
			start.bindingPartPanel.gameObject.SetActive(false);
			start.registerPartPanel.gameObject.SetActive(false);
			start.noticePartPanel.gameObject.SetActive(false);
			start.changePasswordPanel.gameObject.SetActive(false);

			// The buttons the scene wires to the panels' handlers.
			LoginPartPanel login = start.loginPartPanel;
			Button(login.gameObject, "EnterBtn", login.OnEnterBtnClick);
			Button(login.gameObject, "ServerBtn", login.OnServerBtnClick);
			Button(login.LoginBtn, null, login.OnLoginBtnClick);
			CreateCharPanel create = start.createCharPanel;
			Button(create.gameObject, "StartBtn", create.OnStartBtnClick);
			Button(create.gameObject, "RandomBtn", create.OnRandomBtnClick);
			Button(create.MaleBtn.gameObject, null, create.OnMaleBtnClick);
			Button(create.FemaleBtn.gameObject, null, create.OnFemaleBtnClick);
			GeneralPopUpPanel popUp = start.popUpPanel;
			Button(popUp.singleBtnRoot, "ConfirmBtn", popUp.OnConfirmBtnClicked);
			Button(popUp.twoBtnRoot, "ConfirmBtn", popUp.OnConfirmBtnClicked);
			Button(popUp.twoBtnRoot, "CancelBtn", popUp.OnCancelBtnClicked);
			Button(start.serverPartPanel.gameObject, "CloseBtn", start.serverPartPanel.OnCloseBtnClick);

			// The server list's item prefab: a ServerItem with its name label and state sprite.
			GameObject item = start.serverPartPanel.ServerItemPrefab;
			item.name = "ServerItem";
			item.AddComponent<ServerItem>();
			item.SetActive(false);
		}

		// UIMain, its top bar showing; its panels (the game's own scripts) wait closed until opened.
		static void BuildMainScene()
		{
			UIMain main = new GameObject("UIMain").AddComponent<UIMain>();
			main.accountBack_Big.AddComponent<UISprite>();
			main.accountBack_Small.AddComponent<UISprite>();
			main.theAttributeChangeManager.propTemplate.AddComponent<AttributeChangeSingleProp>();
			main.waitingServerPanel.AddComponent<WaitingServerPanel>();
			main.waitingServerPanel.SetActive(false);
			foreach (Transform child in main.transform)
				foreach (MonoBehaviour script in child.GetComponents<MonoBehaviour>())
					if (script.GetType().Assembly == typeof(UIMain).Assembly)
						child.gameObject.SetActive(false);
			// the floating lines always show
			main.theAttributeChangeManager.gameObject.SetActive(true);

			// the broadcast bar and its line prefab
			BroadCastManager bar = new GameObject("BroadCastManager").AddComponent<BroadCastManager>();
			bar.broadCastPropTemplate.AddComponent<BroadCastProp>().pixelLengthPerSecond = 100;
			bar.broadCastPropTemplate.SetActive(false);

			// the main screen's buttons: one for each screen that NavBtnClick opens (navBtn, playerSkillBtnNum)
			foreach (int nav in new int[] { 1, 2, 3, 4, 5, 6, 7, 20, 21, 22, 23, 24, 25 })
				MainButton(main, "NavBtn" + nav).navBtn = nav;
			for (int skill = -1; skill <= 23; skill++)
				if (skill != 0)
					MainButton(main, "SkillBtn" + skill).playerSkillBtnNum = skill;
			// the challenge screen's items: the ones its ApplyInfo fills in order, then survival and the skill battle
			ChallengePanel challenge = main.theChallengePanel;
			int[] items = { 1, 2, 3, 4, 5, 8, 9 };
			challenge.theChallengeItemList = new ChallengeItemClick[items.Length];
			for (int i = 0; i < items.Length; i++)
				challenge.theChallengeItemList[i] = ChallengeItem(Child(challenge.gameObject), items[i]);
			ChallengeItem(Child(challenge.gameObject), 10);
			ChallengeItem(challenge.skillBattleChallengeProp, 11);

			BuildHeroParts(main);
			BuildEquipmentParts(main);
			BuildChallengeParts(main);
			BuildShopActivityParts(main);
			BuildSocialParts(main);
			BuildAnimationParts(main);
		}

		static NavBtnClick MainButton(UIMain main, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = main.transform;
			return go.AddComponent<NavBtnClick>();
		}

		// A challenge item on go (its name says its number) whose tap calls ChallengeItemBtnClick.
		static ChallengeItemClick ChallengeItem(GameObject go, int id)
		{
			go.name = "ChallengeItem" + id;
			ChallengeItemClick item = go.AddComponent<ChallengeItemClick>();
			item.challengeItemID = id;
			Button(go, null, item.ChallengeItemBtnClick);
			return item;
		}

		// count elements of an inspector array: children of parent named name0.., each carrying T.
		static T[] Parts<T>(Component parent, string name, int count) where T : Component
		{
			T[] elements = new T[count];
			for (int i = 0; i < count; i++)
			{
				GameObject go = new GameObject(name + i);
				go.transform.parent = parent.transform;
				elements[i] = go.AddComponent<T>();
			}
			return elements;
		}

		// count elements of an inspector array of objects: children of parent named name0...
		static GameObject[] Objects(Component parent, string name, int count)
		{
			GameObject[] elements = new GameObject[count];
			for (int i = 0; i < count; i++)
			{
				elements[i] = new GameObject(name + i);
				elements[i].transform.parent = parent.transform;
			}
			return elements;
		}

		// A scrolling list of recycled props (ImprovedUICustomPropRoot): its prop prefab with the concrete prop,
		// kept outside the list (the list destroys its children when it fills); the props the editor made
		// (propGroupSize x 4 groups x columnLimit, waiting hidden); the cell size and the visible area.
		static void PropList<TProp>(ImprovedUICustomPropRoot root) where TProp : ImprovedUICustomProp
		{
			GameObject prefabs = new GameObject("Prefabs");
			prefabs.transform.parent = root.transform.parent;
			prefabs.SetActive(false);
			root.propPrefab.transform.parent = prefabs.transform;
			root.propPrefab.AddComponent<TProp>();
			root.cellWidth = 600;
			root.cellHeight = 100;
			root.theUIPanel.baseClipRegion = new Vector4(0, 0, 600, 400);
			root.theUIPanel.clipOffset = new Vector2(0, -200);	// scrolled to the top
			root.propObejctArray = Parts<TProp>(root, "Prop", root.propGroupSize * 4 * root.columnLimit);
			foreach (ImprovedUICustomProp prop in root.propObejctArray)
			{
				prop.thePropRoot = root;
				prop.gameObject.SetActive(false);
			}
		}

		static GameObject Child(GameObject parent)
		{
			GameObject go = new GameObject();
			go.transform.parent = parent.transform;
			return go;
		}

		// A child button (or the object itself where child is null) whose click calls the handler.
		static void Button(GameObject parent, string child, EventDelegate.Callback handler)
		{
			GameObject go = parent;
			if (child != null)
			{
				go = new GameObject(child);
				go.transform.parent = parent.transform;
			}
			UIButton button = go.GetComponent<UIButton>();
			if (button == null)
				button = go.AddComponent<UIButton>();
			button.onClick.Add(new EventDelegate(handler));
		}
	}
}
