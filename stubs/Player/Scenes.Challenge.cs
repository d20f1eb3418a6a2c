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
			// the peak arena's tabs: one for each part it opens (opponents, trial, rank, shop, reward)
			PeakArenaPanel peakArena = main.thePeakArenaPanel;
			peakArena.ToggleList = new System.Collections.Generic.List<UIToggle>();
			for (int i = 0; i < 5; i++)
				peakArena.ToggleList.Add(Child(peakArena.gameObject).AddComponent<UIToggle>());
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

		static partial void BuildChallengePrefab(string path, GameObject prefab)
		{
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
