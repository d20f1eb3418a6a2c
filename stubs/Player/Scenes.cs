// Stands in for the Unity player's scene files: builds the objects of a scene that the game's scripts
// find by name (as the editor's scenes held them), and loads the scene that Application.LoadLevel names;
// and for the prefabs, which are not written either, gives a prefab's placeholder the scripts it held.
using UnityEngine;

namespace Player
{
	public static class Scenes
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
			else if (name.StartsWith("Stage"))
			{
				// a battle map: its main camera, and the level settings LoadingManager finds for each kind of battle
				GameObject camera = new GameObject("Main Camera");
				camera.tag = "MainCamera";
				camera.AddComponent<Camera>();
				new GameObject("LevelConfig").AddComponent<LevelConfig>();
				new GameObject("LevelConfigForBoss").AddComponent<LevelConfigForBoss>();
				new GameObject("LevelConfigForSkill").AddComponent<LevelConfigForBoss>();
			}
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
		}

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
