// Stands in for the challenge screens' parts of MainScene and of their panel prefabs (the challenge items are in
// Scenes.cs): what the editor's prefabs held that neither the code nor the engine's placeholders give.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildChallengeParts(UIMain main)
		{
			// the cross-server screen's opening times: a label for each battle it enters (battleId 1 the peak arena, 2 the planes)
			OverServerPanel overServer = main.theOverServerPanel;
			overServer.battleTimeLabels = new UILabel[2];
			for (int i = 0; i < overServer.battleTimeLabels.Length; i++)
				overServer.battleTimeLabels[i] = Child(overServer.gameObject).AddComponent<UILabel>();
			// the peak arena's tabs: one for each part it opens (opponents, trial, rank, shop, reward), named as
			// OnToggleClick reads them, each handing it itself; the rank, shop and reward lists' row templates
			PeakArenaPanel peakArena = main.thePeakArenaPanel;
			peakArena.ToggleList = new System.Collections.Generic.List<UIToggle>();
			for (int i = 1; i <= 5; i++)
			{
				UIToggle toggle = Element<UIToggle>(peakArena, "item" + i);
				toggle.group = 15;
				toggle.onChange.Add(new EventDelegate(delegate { peakArena.OnToggleClick(toggle); }));
				peakArena.ToggleList.Add(toggle);
			}
			// (a shop row's goods: what is bought, then its one or two prices, each price's count beside it)
			PeakShopItem shopRow = Element<PeakShopItem>(peakArena, "PeakShopItem");
			shopRow.rewardGeneralItems = Parts<GeneralItem>(shopRow, "Item", 3);
			shopRow.exchangeItemCountLabel = Parts<UILabel>(shopRow, "Count", 2);
			peakArena.ItemPrefabList.Add(Element<PeakRankItem>(peakArena, "PeakRankItem").gameObject);
			peakArena.ItemPrefabList.Add(shopRow.gameObject);
			peakArena.ItemPrefabList.Add(Element<PeakRewardItem>(peakArena, "PeakRewardItem").gameObject);
			foreach (GameObject template in peakArena.ItemPrefabList)
				template.SetActive(false);
			// the peak arena's three opponents (the server's instanId 1..3): each a tap area named as
			// PeakArenaOpponent.OnOpponentClick tells them apart, with its name, points, server, portrait, border and mark
			PeakArenaOpponent opponents = peakArena.opponentPanel;
			opponents.OpponentNameList = new System.Collections.Generic.List<UILabel>();
			opponents.OpponentPTList = new System.Collections.Generic.List<UILabel>();
			opponents.OpponentServerList = new System.Collections.Generic.List<UILabel>();
			opponents.OpponentIconList = new System.Collections.Generic.List<UISprite>();
			opponents.OpponentBorderList = new System.Collections.Generic.List<UISprite>();
			opponents.hasDefeatedList = new System.Collections.Generic.List<UISprite>();
			for (int i = 1; i <= PeakArenaOpponents; i++)
			{
				GameObject opponent = Child(opponents.gameObject);
				opponent.name = "Opponent" + i;
				opponent.AddComponent<BoxCollider>();
				UIEventListener.Get(opponent).onClick = opponents.OnOpponentClick;
				opponents.OpponentNameList.Add(Child(opponent).AddComponent<UILabel>());
				opponents.OpponentPTList.Add(Child(opponent).AddComponent<UILabel>());
				opponents.OpponentServerList.Add(Child(opponent).AddComponent<UILabel>());
				opponents.OpponentIconList.Add(Child(opponent).AddComponent<UISprite>());
				opponents.OpponentBorderList.Add(Child(opponent).AddComponent<UISprite>());
				opponents.hasDefeatedList.Add(Child(opponent).AddComponent<UISprite>());
			}
			// the PVP formation: its six places (PVPFormationPanel.formationCount), each a slot with its "+" mark and
			// battle power, and a point where the hero stands; the five fetter heroes (fetterCount)
			PVPFormationPanel pvp = main.pvpFormationPanel;
			pvp.pluss = new GameObject[PVPFormationPanel.formationCount];
			pvp.battlepowerLabels = new UILabel[PVPFormationPanel.formationCount];
			pvp.changeFormation.formationPoints = new GameObject[PVPFormationPanel.formationCount];
			for (int i = 0; i < PVPFormationPanel.formationCount; i++)
			{
				GameObject slot = Child(pvp.gameObject);
				slot.AddComponent<UIWidget>();
				pvp.pluss[i] = Child(slot);
				Child(pvp.pluss[i]);
				pvp.battlepowerLabels[i] = Child(slot).AddComponent<UILabel>();
				pvp.changeFormation.formationPoints[i] = Child(pvp.changeFormation.gameObject);
			}
			pvp.retinueDetails = new EntourageSingleDetailFetter[PVPFormationPanel.fetterCount];
			for (int i = 0; i < PVPFormationPanel.fetterCount; i++)
				pvp.retinueDetails[i] = Child(pvp.gameObject).AddComponent<EntourageSingleDetailFetter>();

			// the preaching board: a ring of areas (the server's blockList fills them in order, the counter steps round)
			PreachingAreaRoot root = main.thePreachingPanel.thePreachingAreaRoot;
			root.singlePreachingAreas = new SinglePreachingArea[PreachingAreas];
			for (int i = 0; i < PreachingAreas; i++)
				root.singlePreachingAreas[i] = Child(root.gameObject).AddComponent<SinglePreachingArea>();

			// the stage select, its big stages' and its small stages' version: the stage row (not-opened mark hidden
			// until SetIsOpened shows it) with a small stage's three stars; the three star-reward boxes (a big stage's
			// three thresholds); the small stage's detail, closed until popped up, with its three stars
			foreach (LevelSelectPanel levels in new LevelSelectPanel[] { main.theLevelSelectPanel, main.theSmallLevelSelectPanel })
			{
				LevelItems row = levels.levelItemTemplate;
				row.notOpenedMark.SetActive(false);
				row.stars = Objects(row, "Star", 3);
				row.grayStars = Objects(row, "GrayStar", 3);
				levels.theStarRewardPanel.boxes = Parts<SmallLevelSelectStarNumRewardPanelBox>(levels.theStarRewardPanel, "Box", 3);
				LevelSelectSmallLevelDetailPanel detail = levels.theSmallLevelDetailPanel;
				detail.stars = Objects(detail, "Star", 3);
				detail.grayStars = Objects(detail, "GrayStar", 3);
				detail.gameObject.SetActive(false);
			}

			// the black marketeer: its row of pots (12: the day's hits beside the VIP's, OnDespoilClick's "+12"), each a
			// tap (OnDespoilClick) and a hammer whose blow ends the hit; the preview of the rewards got (one a pot), shown
			// once a reward is taken; the reward popup, closed until a hit's reward, its confirm taking the reward
			BlackMarketeerPanel market = main.theBlackMarketeerPanel;
			BlackMarketGetRewardToPreview preview = Child(market.gameObject).AddComponent<BlackMarketGetRewardToPreview>();
			preview.previewItems = Parts<GeneralItem>(preview, "Preview", BlackMarketPots);
			preview.gameObject.SetActive(false);
			BlackMarketeerRewardPropRoot pots = market.theRewardPropRoot;
			foreach (BlackMarketeerRewardItemProp pot in Parts<BlackMarketeerRewardItemProp>(pots.blackMarketeerItemRoot.transform, "Pot", BlackMarketPots))
			{
				pot.theBlackMarketRewardPropRoot = pots;
				pot.theBlackMarketGetRewardToPreview = preview;
				Button(pot.gameObject, null, pot.OnDespoilClick);
				GameObject hammer = pot.hammerSprite.gameObject;
				hammer.name = "HammerIcon";
				hammer.AddComponent<BlackMarketeerHammerAnimationReceiver>();
				hammer.SetActive(false);
				pots.blackMarketeerRewardItemPropList.Add(pot);
			}
			market.theRewardPopUp.gameObject.SetActive(false);
			Button(market.theRewardPopUp.gameObject, "ConfirmBtn", pots.blackMarketeerRewardItemPropList[0].CommitGetReward);

			// the cliff mountain's mining field: its three areas' tabs (the editor's ids 0..2, as the panel's tab1..tab3
			// are told apart) and the opened area's nine mines (an area is shown once the server lists its nine)
			CliffMountainMiningFieldPanel cliff = main.theMiningPanel.theCliffMountainMiningFieldPanel;
			cliff.tab1.ID = 0;
			cliff.tab2.ID = 1;
			cliff.tab3.ID = 2;
			cliff.theCenterDetailField.singleMines = Parts<CliffMountainMiningDetailFieldSingleMine>(cliff.theCenterDetailField.alreadyOpendRoot.transform, "Mine", CliffMountainMines);
			// its popups wait closed until a mine or the rewards open them
			cliff.thePopUp.gameObject.SetActive(false);
			cliff.theGetRewardPopUp.gameObject.SetActive(false);
		}

		// The peak arena's battle scene: its main camera, and the battle root PVPBattleManager reads at its wake: my six
		// cells, the enemy's six (its MAXCELL), and the centre points of its skills' effects, by the names it finds them.
		static void BuildPeakScene()
		{
			GameObject camera = new GameObject("Main Camera");
			camera.tag = "MainCamera";
			camera.AddComponent<Camera>();
			GameObject root = new GameObject("BattleRoot");
			foreach (string side in new string[] { "MyCells", "EnemyCells" })
			{
				GameObject cells = Child(root);
				cells.name = side;
				for (int i = 0; i < PeakSideCells; i++)
					Child(cells).name = "Cell" + i;
			}
			GameObject centers = Child(root);
			centers.name = "Centers";
			foreach (string center in new string[] { "WholeCenter", "MyCenter", "EnemyCenter", "MyLineCenter0", "EnemyLineCenter0", "MyLineCenter1", "EnemyLineCenter1",
				"MyColumnCenter0", "MyColumnCenter1", "MyColumnCenter2", "EnemyColumnCenter0", "EnemyColumnCenter1", "EnemyColumnCenter2" })
				Child(centers).name = center;
		}

		static partial void BuildChallengePrefab(string path, GameObject prefab)
		{
			if (path == "UIPrefab/UI/UI_PVP")
			{
				// the peak arena's replay: each of the twelve cells (both sides' six) its fighter, state bar, battle
				// power and floating numbers; the UI's camera (the players' panels are placed by its view)
				PVPBattleManager pvp = prefab.AddComponent<PVPBattleManager>();
				GameObject camera = Child(prefab);
				camera.name = "UICamera";
				camera.AddComponent<Camera>();
				camera.AddComponent<UICamera>();
				pvp.retinues = new EnemyController[2 * PeakSideCells];
				pvp.states = Parts<PVPState>(pvp, "State", 2 * PeakSideCells);
				pvp.battlePowerLabels = Parts<UILabel>(pvp.battlePowerRoot.transform, "BattlePower", 2 * PeakSideCells);
				pvp.damageRoots = Parts<PeakLabelEffectManager>(pvp, "Damage", 2 * PeakSideCells);
				// the two players' panels slide in (then the replay starts) and, after a while, away (then the
				// trigger to show them again): TriggerPanel replays the second tween without its delay and its end
				pvp.bottomRoot.isBottom = true;
				foreach (PVPProperty player in new PVPProperty[] { pvp.bottomRoot, pvp.topRoot })
				{
					TweenPosition slideIn = player.gameObject.AddComponent<TweenPosition>();
					TweenPosition slideAway = player.gameObject.AddComponent<TweenPosition>();
					slideIn.duration = slideAway.duration = 1f;
					slideAway.delay = 2f;
					if (player == pvp.bottomRoot)
					{
						slideIn.onFinished.Add(new EventDelegate(pvp, "StartSimulateRounds"));
						slideAway.onFinished.Add(new EventDelegate(pvp, "SetPanelHide"));
					}
				}
				// the result waits closed until the replay's end
				pvp.peakBattleResultPanel.gameObject.SetActive(false);
			}
			if (path == "UIPrefab/UI/UIBattle")
			{
				// the battle's popups (a challenge's result, its drops and rewards) wait closed until opened
				BattleManager battle = prefab.GetComponent<BattleManager>();
				battle.thePopUpPanel.gameObject.SetActive(false);
				battle.theGetItemPanelSingleVersion.gameObject.SetActive(false);
				battle.theGetItemPanelItemListVersion.gameObject.SetActive(false);
				// the battle UI's camera: NGUI's event camera (the skill battle sets its enemies where it sees the slots)
				GameObject camera = Child(prefab);
				camera.name = "UICamera";
				camera.AddComponent<Camera>();
				camera.AddComponent<UICamera>();
				// the skill battle's enemy slots (SkillBattleManager.maxEnemyNum): each a stopwatch and a spawn point,
				// the point being the slot's tap area in the skill battle's version of the battle area
				SkillBattleManager skill = battle.skillBattleManager;
				skill.skillEnemyWatchs = new SkillBattleStopWatch[SkillBattleSlots];
				skill.spawnEnemyPoint = new Transform[SkillBattleSlots];
				for (int i = 0; i < SkillBattleSlots; i++)
				{
					skill.skillEnemyWatchs[i] = Child(skill.gameObject).AddComponent<SkillBattleStopWatch>();
					GameObject point = Child(battle.theBattleAreaManager.theSkillBattleVersion);
					point.name = "SkillArea" + i;
					point.AddComponent<UIWidget>();
					point.AddComponent<BoxCollider>();
					point.AddComponent<BattleAreaSkillVersionClickingArea>().skillAreaNum = i;
					skill.spawnEnemyPoint[i] = point.transform;
				}
			}
		}

		// cells: PVPBattleManager.MAXCELL, a side's
		const int PeakSideCells = 6;

		// slots: SkillBattleManager.maxEnemyNum
		const int SkillBattleSlots = 6;

		// the black marketeer's pots
		const int BlackMarketPots = 12;

		// opponents: the peak arena's three (instanId 1..3)
		const int PeakArenaOpponents = 3;

		// mines: an area's nine (CliffMountainMiningDetailField shows an area from nine)
		const int CliffMountainMines = 9;

		// the board's size: four sides of seven areas, corners shared
		const int PreachingAreas = 24;
	}
}
