/*
 * Runs the client end to end against a server object. Boot resets the engine, writes the config
 * tables these tests read, and logs a created player in. It then pushes function unlocks and the
 * day's challenge times, and waits until both have taken effect. Each test drives screens through
 * taps or their button handlers, reads the client's requests with Sent and StandInServer.Read,
 * answers with server.Send, and waits with Engine.RunUntil against frame limits. Every test stops
 * the server in finally. The tests share the Engine collection and the static config managers, so
 * Boot reloads any table whose contents differ. The tests that switch on a function version also
 * put it back before stopping.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The challenge jobs: from MainScene the challenge screen (NavBtn5) and its items; the requests reach the
// server stand-in, its answers come back through NetReceiver to the screens, and a challenge's fight runs as the stage
// battle does (the start answer, LoadingManager to the battle, taps, the end request, the screen from the answer).
[Collection("Engine")]
public class ChallengeJobTests
{
	/// <summary>
	/// The error code that the refusal tests answer with. Boot registers its description so the
	/// client has a text to show.
	/// </summary>
	const int BusyError = 450;

	// MainScene with the created player, the tables the jobs read written beside the start's, the functions the
	// server unlocks and the day's challenge times it sends.
	static StandInServer Boot(string account, string character, int[] unlockedFunctions, params ChallengeInfoProto[] challenges)
	{
		// Boots with nothing set on the server before login.
		return Boot(account, character, null, unlockedFunctions, challenges);
	}

	// The same, with what the server is to answer at the login set before it (atLogin).
	static StandInServer Boot(string account, string character, System.Action<StandInServer> atLogin, int[] unlockedFunctions, params ChallengeInfoProto[] challenges)
	{
		// The engine is reset before anything else. Every table below is written into the new
		// resources directory before Start, so the game reads these rows when it loads.
		Engine.Reset();
		string dir = TestGame.NewResources();
		// goblins' treasures open at level 30
		TestGame.Save(dir, "UnlockConfig", new List<m.UnlockConfig> { new m.UnlockConfig { UnlockFunctionID = 9, NeedLevel = 30 } });
		// the battles' tables as the stage battle's: one monster and one boss, no prefix, every multiplier 1
		TestGame.Save(dir, "MonsterConfig", new List<m.MonsterConfig> { new m.MonsterConfig { ID = 1, Name = "Slime", relatedPrefabName = "Slime", leftWeaponPrefabName = "", rightWeaponPrefabName = "" } });
		// Skill-battle enemy 20 has 100 HP, the figure the skill test's "at most 97 after three
		// taps" is measured against.
		TestGame.Save(dir, "SkillsChallengeMConfig", new List<m.SkillsChallengeMConfig> { new m.SkillsChallengeMConfig { ID = 20, Name = "Imp", PrefabName = "Imp", Hp = 100, Damage = 1, BeforeAttackTime = 90000, ScaleRate = 1 } });
		// Boss 10 is the one named in the stage, ladder, wanted and survivor checks. Boss 11 is
		// the survivor trial's second wave.
		TestGame.Save(dir, "BossConfig", new List<m.BossConfig> { new m.BossConfig { ID = 10, Name = "Ogre", relatedPrefabName = "Ogre", Portrait = "", LeftWeaponPrefabName = "", RightWeaponPrefabName = "", AttackMultiplier = 1, HPMultiplier = 1, SkillCooldownMultiplier = 1 }, new m.BossConfig { ID = 11, Name = "Titan", relatedPrefabName = "Titan", Portrait = "", LeftWeaponPrefabName = "", RightWeaponPrefabName = "", AttackMultiplier = 1000000, HPMultiplier = 1000000, SkillCooldownMultiplier = 1 } });
		TestGame.Save(dir, "ProfixConfig", new List<m.ProfixConfig> { new m.ProfixConfig { PrefixHPMultiplier = 1, PrefixDamageAttackMultiplier = 1, PrefixCriticalRateMultiplier = 1, PrefixParryRate = 1, AlternativePrefab = "", ExtraSkillID = "" } });
		TestGame.Save(dir, "RebornConfig", new List<m.RebornConfig> { new m.RebornConfig { AttributeMultiplier = 1 } });
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { DecayFactor = 1 } });
		// the secret place's floors 1 and 2: the monster at levels 1 and 2
		TestGame.Save(dir, "FamConfig", new List<m.FamConfig> { new m.FamConfig { FloorID = 1, EnemyID = 1, EnemyLevel = 1, AvailableGem = "0", Energy = 20 }, new m.FamConfig { FloorID = 2, EnemyID = 1, EnemyLevel = 2, AvailableGem = "0", Energy = 30 } });
		// the damage ladder's rewards by rank: first, to 10th, to 100th, beyond
		TestGame.Save(dir, "LadderRewardConfig", new List<m.LadderRewardConfig> { new m.LadderRewardConfig { Ranking = 1, LadderCoin = 100 }, new m.LadderRewardConfig { Ranking = 10, LadderCoin = 50 }, new m.LadderRewardConfig { Ranking = 100, LadderCoin = 20 }, new m.LadderRewardConfig { Ranking = 10000, LadderCoin = 5 } });
		GameData.Instance.ResetGameData();
		// the survivor trial's waves (the boss, no prefix, no added skill) and its rewards by rank
		TestGame.Save(dir, "SurvivorTrialConfig", new List<m.SurvivorTrialConfig> { new m.SurvivorTrialConfig { ID = 1, BossIDList = "10", PrefixIDList = "0", AddtiveSkillIDList = "0", difficulty = 1, talentMultiple = 2 }, new m.SurvivorTrialConfig { ID = 2, BossIDList = "11", PrefixIDList = "0", AddtiveSkillIDList = "0", difficulty = 1, talentMultiple = 3 } });
		TestGame.Save(dir, "SurvivorTrialRankRewardConfig", new List<m.SurvivorTrialRankRewardConfig> { new m.SurvivorTrialRankRewardConfig { Ranking = 1, TalentReward = 100, RuleReward = 10 }, new m.SurvivorTrialRankRewardConfig { Ranking = 10, TalentReward = 50, RuleReward = 5 }, new m.SurvivorTrialRankRewardConfig { Ranking = 100, TalentReward = 20, RuleReward = 2 }, new m.SurvivorTrialRankRewardConfig { Ranking = 10000, TalentReward = 5, RuleReward = 1 } });
		TestGame.Save(dir, "SurvivorTrialAltarConfig", new List<m.SurvivorTrialAltarConfig> { new m.SurvivorTrialAltarConfig { ID = 1, Name = "Altar of Fury", RelatedPrefabName = "Altar", EffectIcon = "", EffectDescription = "" } });
		// the ore levels (mining times to the next) and the mining costs (the first free)
		TestGame.Save(dir, "JewelConfig", new List<m.JewelConfig> { new m.JewelConfig { OreLevel = 1, MiningTimes = 10 }, new m.JewelConfig { OreLevel = 2, MiningTimes = 20 } });
		// miningTimes is the ordinal of the day's mining: the first costs 0 and the second 100,
		// the price the mine test reads after one mining.
		TestGame.Save(dir, "JewelCostConfig", new List<m.JewelCostConfig> { new m.JewelCostConfig { miningTimes = 1, moneyCost = 0 }, new m.JewelCostConfig { miningTimes = 2, moneyCost = 100 }, new m.JewelCostConfig { miningTimes = 3, moneyCost = 200 } });
		// the cliff mountain's gold mine and its output at level 1
		TestGame.Save(dir, "MineConfig", new List<m.MineConfig> { new m.MineConfig { MineID = 1, MineName = "Gold Mine", MineIcon = "GoldMine", MineNameIcon = "", ProductionType = "1:1:0" } });
		TestGame.Save(dir, "HomemineConfig", new List<m.HomemineConfig> { new m.HomemineConfig { MineLevel = 1, ProductionAmount = 60, BuildNeeded = "1:1:0" } });
		// the skill battle's rewards by rank
		TestGame.Save(dir, "SkillsChallengeRankRewardConfig", new List<m.SkillsChallengeRankRewardConfig> { new m.SkillsChallengeRankRewardConfig { Ranking = 1, EquipmentRSReward = 30, RetinueRSReward = 3 }, new m.SkillsChallengeRankRewardConfig { Ranking = 10, EquipmentRSReward = 20, RetinueRSReward = 2 }, new m.SkillsChallengeRankRewardConfig { Ranking = 10000, EquipmentRSReward = 10, RetinueRSReward = 1 } });
		// the stage select: the normal rank's two big stages (the first of small stages 11 and 12, its bosses the ogre,
		// its star rewards at 3, 6 and 9 stars; the second of 21) on difficulty 1 (no drops)
		TestGame.Save(dir, "StageRankConfig", new List<m.StageRankConfig> { new m.StageRankConfig { RankID = 1, Name = "Normal", Icon = "", ContainingBigStageID = "1;2", DifficultyBase = 0, BonusStarNumReward1 = "1:1:10", BonusStarNumReward2 = "1:1:20", BonusStarNumReward3 = "1:1:30" } });
		TestGame.Save(dir, "BigStageConfig", new List<m.BigStageConfig> { new m.BigStageConfig { ID = 1, Name = "Forest", ContainingSmallStageID = "11;12", Difficulty = 1, StarNumThreshold1 = 3, StarNumThreshold2 = 6, StarNumThreshold3 = 9 }, new m.BigStageConfig { ID = 2, Name = "Cave", ContainingSmallStageID = "21", Difficulty = 1, StarNumThreshold1 = 3 } });
		// Each small stage's ChallengeTimes of 5 is the denominator in the stage select's (3/5),
		// (5/5) and (0/5).
		TestGame.Save(dir, "SmallStageConfig", new List<m.SmallStageConfig> { new m.SmallStageConfig { ID = 11, Name = "s1", Terrain = "Stage005", availableEnemyIDList = "1", BossID = 10, ChallengeTimes = 5, RelatedDropGroupID = 1 }, new m.SmallStageConfig { ID = 12, Name = "s2", Terrain = "Stage005", availableEnemyIDList = "1", BossID = 10, ChallengeTimes = 5, RelatedDropGroupID = 1 }, new m.SmallStageConfig { ID = 21, Name = "c1", Terrain = "Stage006", availableEnemyIDList = "1", BossID = 10, ChallengeTimes = 5, RelatedDropGroupID = 1 } });
		TestGame.Save(dir, "DifficultyConfig", new List<m.DifficultyConfig> { new m.DifficultyConfig { ID = 1, DropGroupID1 = "", DropGroupID2 = "", DropGroupID3 = "", DropGroupID4 = "", DropGroupID5 = "", DropGroupID6 = "", DropGroupID7 = "", DropGroupID8 = "", DropGroupIDd = "", RelicDropInfo = "", StarNumReward1 = "", StarNumReward2 = "", StarNumReward3 = "" } });
		// the black market's hits: the first two free, then 20 and 50 diamonds (VIP 1's)
		TestGame.Save(dir, "BlackMarketCostConfig", new List<m.BlackMarketCostConfig> { new m.BlackMarketCostConfig { ConsumeTimes = 1, Consume = 0 }, new m.BlackMarketCostConfig { ConsumeTimes = 2, Consume = 0 }, new m.BlackMarketCostConfig { ConsumeTimes = 3, Consume = 20 }, new m.BlackMarketCostConfig { ConsumeTimes = 4, Consume = 50, VIPlevel = 1 } });
		// atLogin edits the server's answers, as StageProgress does, before EnterGame logs the
		// player in further down.
		StandInServer server = TestGame.Start(dir, account);
		if (atLogin != null)
			atLogin(server);
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (UnlockConfigManager.GetUnlockConfig(9).needLevel != 30)
			UnlockConfigManager.Init();
		if (!SecretPlaceInfoConfigManager.secretPlaceDic.ContainsKey(2))
			SecretPlaceInfoConfigManager.Init();
		// The four ladder rows must yield a key 3, and key 1 must hold ranking 10, the second
		// tier. Rows loaded from elsewhere fail one of these marks.
		if (!LadderRewardConfigManager.ladderRewardConfigDic.ContainsKey(3) || LadderRewardConfigManager.ladderRewardConfigDic[1].ranking != 10)
		{
			LadderRewardConfigManager.ladderRewardConfigDic.Clear();
			LadderRewardConfigManager.Init();
		}
		if (!SurvivorConfigManager.survivorConfigDic.ContainsKey(2))
		{
			SurvivorConfigManager.survivorAltarConfigDic.Clear();
			SurvivorConfigManager.Init();
		}
		if (!SurvivorRewardConfigManager.survivorRewardConfigDic.ContainsKey(3) || SurvivorRewardConfigManager.survivorRewardConfigDic[1].ranking != 10)
		{
			SurvivorRewardConfigManager.survivorRewardConfigDic.Clear();
			SurvivorRewardConfigManager.Init();
		}
		if (!SkillRewardConfigManager.skillRewardConfigDic.ContainsKey(2) || SkillRewardConfigManager.skillRewardConfigDic[1].ranking != 10)
		{
			SkillRewardConfigManager.skillRewardConfigDic.Clear();
			SkillRewardConfigManager.Init();
		}
		if (!MiningConfigManager.miningCostConfigDic.ContainsKey(3))
		{
			MiningConfigManager.oreLevelConfigDic.Clear();
			MiningConfigManager.Init();
		}
		if (!StageConfigManager.bigStageConfigDic.ContainsKey(2))
			StageConfigManager.Init();
		if (!StageRankConfigManager.stageRankConfigDic.ContainsKey(1))
			StageRankConfigManager.Init();
		if (!DifficultyConfigManager.difficultyConfigDic.ContainsKey(1))
			DifficultyConfigManager.Init();
		if (!BlackMarketConfigManager.blackMarketCostConfigDic.ContainsKey(4))
			BlackMarketConfigManager.Init();
		// A check by name catches a mine table loaded with rows other than these.
		if (MineConfigManager.GetMineTypeConfig(1).mineName != "Gold Mine")
		{
			MineConfigManager.mineTypeConifgDic.Clear();
			MineConfigManager.mineLevelConfigDic.Clear();
			MineConfigManager.Init();
		}
		if (!RechargeConfigManager.vipConfigDic.ContainsKey(0))
			RechargeConfigManager.Init();
		if (!RelicConfigManager.relicQRConfigDic.ContainsKey(0))
			RelicConfigManager.Init();
		if (!EquipmentConfigManger.equipmentShinningConfigDic.ContainsKey(1))
		{
			EquipmentConfigManger.equipmentShinningConfigDic.Clear();
			EquipmentConfigManger.Init();
		}
		if (!RetinueConfigManger.retinueShinningConfigDic.ContainsKey(1))
		{
			RetinueConfigManger.retinueShinningConfigDic.Clear();
			RetinueConfigManger.Init();
		}
		// A null name for boss 11 means the boss table does not hold these rows.
		if (BossConfigManager.GetBossConfig(11).name == null)
			BossConfigManager.Init();
		if (MonsterConfigManager.GetMonsterConfig(1).relatedPrefabName == null || MonsterConfigManager.GetSkillConfig(20).name == null)
			MonsterConfigManager.Init();
		if (ProfixConfigManager.GetProfixConfig(0).prefixHPMultiplier == 0)
			ProfixConfigManager.Init();
		if (!PlayerEXPConfigManager.expDecayConfigDic.ContainsKey(0))
			PlayerEXPConfigManager.Init();
		// the texts the screens format (the start's tables give each text its own name)
		LSCManager.ScriptConfigDic[(int)LSInfo.还剩次数0_1].Description = "{0}/{1} left";
		LSCManager.ScriptConfigDic[(int)LSInfo.第_层].Description = "Floor {0}";
		LSCManager.ScriptConfigDic[(int)LSInfo.第_波].Description = "Wave {0}";
		LSCManager.ScriptConfigDic[(int)LSInfo.需要等级达到_级以解锁].Description = "Unlocks at level {0}";
		LSCManager.ScriptConfigDic[(int)LSInfo.花费_钻石购买次数].Description = "Buy for {0} diamonds";
		// Registers BusyError's text, which the refusal test expects to see in the pop-up.
		ErrorCodeConfigManager.ReceiveNewData(new m.ErrorCodeConfig[] { new m.ErrorCodeConfig { ErrorCode = BusyError, Description = "The challenge is busy" } });
		Assert.True(Player.User.EnterGame(character, 600));
		// the black screen of the way in fades before the user goes on
		Engine.Run(30);

		// Unlocks arrive after login as a server push. The wait below reads unlockedFunctions[0],
		// so the array must not be empty. It also waits for secretPlaceChallengeInfo to be set
		// before Boot returns.
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		foreach (int id in unlockedFunctions)
			unlock.functions.Add(new IntBoolProto { intValue = id, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		ChallengeTimesProto times = new ChallengeTimesProto();
		times.challenges.AddRange(challenges);
		server.Send(MessageType.S2C_TOTALTIMES_RESET, times);
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(unlockedFunctions[0]) && GameData.Instance.playerInfo.secretPlaceChallengeInfo != null; }, 300));
		return server;
	}

	// A floating line: shown, or waiting its turn behind the lines before it.
	static bool Floats(string text)
	{
		// A floating line may still be queued behind earlier lines. The queue is therefore copied
		// into a list and searched by showingString, as well as the screen text, for up to 100
		// frames.
		return Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains(text) || new List<AttributeChangeSingleLine>(AttributeChangeManager.attributeChangeSingleLineQueue).Exists(delegate (AttributeChangeSingleLine line) { return line.showingString == text; }); }, 100);
	}

	// A tap on a main screen button, then on the challenge screen's item (each the scene's own object).
	static void TapChallenge(int item)
	{
		// Opens the challenge screen first, so the item found is the one under theChallengePanel.
		// 10 frames follow the tap.
		Tap("NavBtn5");
		UICamera.Click(Item(item).gameObject);
		Engine.Run(10);
	}

	static ChallengeItemClick Item(int id)
	{
		// Searches inactive children too, which is what the true argument does. An ID with no item
		// returns null, and TapChallenge then fails on gameObject.
		foreach (ChallengeItemClick item in UIMain.Instance.theChallengePanel.GetComponentsInChildren<ChallengeItemClick>(true))
			if (item.challengeItemID == id)
				return item;
		return null;
	}

	// Waits for the battle the server's start answer loads, then taps its battle area once a frame (until the enemy
	// falls, where the fight is to the death).
	static void Fight(int taps, bool toTheDeath)
	{
		// Waits up to 300 frames for a running, unpaused battle. The clicking area is found by
		// name under the normal battle area.
		Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); }, 300));
		GameObject area = BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject;
		// Each pass clicks once and runs one frame. With toTheDeath the loop ends as soon as the
		// enemy's recentHP falls to 0 or below; otherwise it makes every tap.
		for (int i = 0; i < taps && !(toTheDeath && BattleManager.Instance.enemyBattleInfo.recentHP <= 0); i++)
		{
			UICamera.Click(area);
			Engine.Frame();
		}
	}

	[Fact]
	public void TheChallengeScreenShowsEachItemsTimesLeftAndALockedItemSaysHowToUnlockIt()
	{
		// Challenge 3, with 1 of 5 used, shows on item 2 as "4/5 left". Challenge 5, with 3 of 3
		// used, shows on item 5 as "0/3 left". Only function 7 is unlocked, so item 5's function 9
		// stays locked behind UnlockConfig's level 30.
		StandInServer server = Boot("chal", "小挑", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5, battleTimes = 1 }, new ChallengeInfoProto { id = 5, totalTimes = 3, battleTimes = 3 });
		try
		{
			Tap("NavBtn5");
			Assert.Equal(UIState.ChallengeState, UIMain.Instance.RecentUISTate);
			Assert.True(UIMain.Instance.theChallengePanel.gameObject.activeInHierarchy);
			Assert.Equal("4/5 left", Item(2).limitTimesLabel.text);
			Assert.Equal("0/3 left", Item(5).limitTimesLabel.text);
			// goblins (function 9) are locked: the tap says how to unlock them and opens nothing
			UICamera.Click(Item(5).gameObject);
			Assert.True(Shows("Unlocks at level 30"));
			Assert.Equal(UIState.ChallengeState, UIMain.Instance.RecentUISTate);
			// The unlock message is confirmed away before the next tap, so the later state check
			// sees the secret place screen.
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			// the secret place (function 7) is open
			UICamera.Click(Item(2).gameObject);
			// The secret place state can arrive some frames after the tap, hence the wait.
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.SecretPlaceState; }, 60));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheSecretPlaceShowsTheFloorsEnemyAndAWonFightAndAnAutoUpBringTheServersNextFloor()
	{
		// Challenge 3 has 1 of 5 used, which the secret place panel shows as "4/5".
		StandInServer server = Boot("secr", "小秘", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5, battleTimes = 1 });
		try
		{
			TapChallenge(2);
			SecretPlacePanel panel = UIMain.Instance.theSecretPlacePanel;
			Assert.Equal("Floor 1", panel.recentFloorNumLabel.text);
			Assert.Equal("4/5", panel.restTimesLabel.text);
			Assert.Equal("Slime", panel.enemyNameLabel.text);
			// not yet in the secret place: the challenge starts it (floor 0); the server answers floor 1 and its drops
			panel.OnChallengeBtnClicked();
			// The request carries currentFloor 0. The answer of floor 1 with energy 20 then loads
			// the battle.
			Assert.Equal(0, StandInServer.Read<BeginSecretPlaceFightRequestProto>(Sent(server, Protocal.C2S_BEGIN_SECRETPLACE_FIGHT)).currentFloor);
			server.Send(MessageType.S2C_BEGIN_SECRETPLACE_FIGHT, new BeginSecretPlaceFightResponseProto { currentFloor = 1, energy = 20 });
			// Floor 1's enemy is tapped until its HP is gone, for at most 300 taps.
			Fight(300, true);
			Assert.Equal("Stage005", Engine.LoadedLevelName);
			Assert.Equal(0.0, (double)BattleManager.Instance.enemyBattleInfo.recentHP);
			// the drops show; closed, the battle asks whether to go on: no, and the won floor goes to the server
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.theGetItemPanelItemListVersion.gameObject.activeSelf; }, 400));
			BattleManager.Instance.theGetItemPanelItemListVersion.OnCloseBtnClicked();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.是否进入下一层)));
			BattleManager.Instance.thePopUpPanel.OnCancelBtnClicked();
			EndSecretPlaceFightRequestProto end = StandInServer.Read<EndSecretPlaceFightRequestProto>(Sent(server, Protocal.C2S_END_SECRETPLACE_FIGHT));
			// The finished request carries the won floor 1 and battleResult 1.
			Assert.Equal(1, end.currentFloor);
			Assert.Equal(1, end.battleInfo.battleResult);
			// the server's next floor: back on MainScene's secret place, floor 2 and its enemy's level
			server.Send(MessageType.S2C_END_SECRETPLACE_FIHGT, new EndSecretPlaceFightResponseProto { nextFloor = 2, highestFloor = 1, energy = 20 });
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && UIMain.Instance.RecentUISTate == UIState.SecretPlaceState; }, 300));
			panel = UIMain.Instance.theSecretPlacePanel;
			Assert.Equal("Floor 2", panel.recentFloorNumLabel.text);
			Assert.Equal("1", panel.topFloorLabel.text);
			// Floor 2's level comes from FamConfig floor 2 (EnemyLevel 2), formatted with a
			// coloured prefix.
			Assert.Equal("[ffd995]LV [-]2", panel.enemyLevelLabel.text);

			// auto up: the server climbs to floor 2's best and shows the energy it gave
			panel.OnAutoChallengeBtnClciked();
			Sent(server, Protocal.C2S_BEGINAUTO);
			server.Send(MessageType.S2C_BEGIN_AUTO_UP, new BeginAutoUpResponseProto { highestFloor = 2, nextFloor = 2, energy = 55 });
			Assert.True(Shows("55"));
			// highestFloor 2 in the auto-up answer raises the top floor label from 1.
			Assert.Equal("2", panel.topFloorLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheDamageLadderShowsTheBestDamageRankAndRewardAndAFightSendsTheDamageDealt()
	{
		// Function 8 opens the ladder. Its times are challenge 4, with none of 3 used.
		StandInServer server = Boot("ladd", "小梯", new int[] { 8 }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 4, totalTimes = 3 });
		try
		{
			TapChallenge(4);
			// The ladder screen opens only after the server answers the enter request, so the
			// answer and a wait follow TapChallenge.
			Sent(server, Protocal.C2S_ENTER_DAMAGE);
			server.Send(MessageType.S2C_ENTER_DAMAGE, new EventDamageEnterResponseProto { bossId = 10, damage = 1234, damageBig = "", rank = 7 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.DamageLadderState; }, 300));
			DamageLadderPanel panel = UIMain.Instance.theDamageLadderPanel;
			// The damage 1234 is shown with a thousands separator. Rank 7 falls in the tier up to
			// 10, which pays 50 coin.
			Assert.Equal("1,234", panel.maxDamageLabel.text);
			Assert.Equal("7", panel.myRankingLabel.text);
			Assert.Equal("Ogre", panel.bossNameLabel.text);
			// 7th: the reward of the ranks to 10th
			Assert.Equal("50", panel.theLadderRewardDetail.rewardLadderCoinLabel.text);

			panel.BeganFightingClick();
			Sent(server, Protocal.C2S_START_DAMAGE);
			// battleTimes 1 in the start answer becomes the player's used ladder times, checked
			// after the fight.
			server.Send(MessageType.S2C_START_DAMAGE, new EventDamageStartResponseProto { battleTimes = 1, timeAllowed = 30 });
			Fight(30, false);
			Assert.Equal(1, GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes);
			// the fight lasts 30 seconds; then the damage dealt shows and, confirmed, goes to the server
			double dealt = (double)BattleManager.Instance.enemyBattleInfo.accumulatedDamage;
			Assert.True(dealt >= 300);
			// 31 × 30 frames, or 31 seconds at 30 frames a second, covers the 30-second fight with
			// a second to spare.
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.thePopUpPanel.gameObject.activeSelf; }, 31 * 30));
			Assert.Contains(LSCManager.GetLS(LSInfo.战斗结果), Player.Game.ScreenText());
			BattleManager.Instance.thePopUpPanel.OnConfirmBtnClicked();
			EventDamageEndRequestProto end = StandInServer.Read<EventDamageEndRequestProto>(Sent(server, Protocal.C2S_END_DAMAGE));
			// The damage travels as a decimal string and must parse back to the exact damage the
			// battle counted.
			Assert.Equal(dealt, double.Parse(end.currentDamageBig));
			Assert.Equal(1, end.battleInfo.battleResult);
			// the server's answer takes the user back to the ladder, entered anew
			server.Send(MessageType.S2C_END_DAMAGE, new EventDamageEndResponseProto { damage = dealt, damageBig = "", rank = 5 });
			// A second C2S_ENTER_DAMAGE, after the first sent by TapChallenge, shows that the
			// ladder was entered anew on return.
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_ENTER_DAMAGE; }).Count == 2; }, 300));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheGoblinsTreasuresFightSendsTheGoldItTookAndShowsTheServersReward()
	{
		// Function 9 opens the goblins. Challenge 5 has 1 of 3 used, shown as "2/3".
		StandInServer server = Boot("gobl", "小哥", new int[] { 9 }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 5, totalTimes = 3, battleTimes = 1 });
		try
		{
			TapChallenge(5);
			Assert.Equal(UIState.GoblinsTreasuresState, UIMain.Instance.RecentUISTate);
			Assert.Equal("2/3", UIMain.Instance.theGoblinsTreasuresPanel.challengeTimesLabel.text);
			UIMain.Instance.theGoblinsTreasuresPanel.BeganFightingClick();
			Sent(server, Protocal.C2S_START_GBL);
			// each tap on the goblin takes the gold the server's ratio gives
			server.Send(MessageType.S2C_START_GBL, new EventGBLStartResponseProto { battleTimes = 2, GoldRatio = 3, timeAllowed = 30 });
			Fight(30, false);
			// The goblins' battle loads scene Stage003.
			Assert.Equal("Stage003", Engine.LoadedLevelName);
			double gold = (double)BattleManager.Instance.enemyBattleInfo.accumulatedDamage;
			Assert.True(gold >= 90);
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.thePopUpPanel.gameObject.activeSelf; }, 31 * 30));
			BattleManager.Instance.thePopUpPanel.OnConfirmBtnClicked();
			EventGBLEndRequestProto end = StandInServer.Read<EventGBLEndRequestProto>(Sent(server, Protocal.C2S_GBL_END));
			// currentGolds must equal the battle's accumulatedDamage, which holds the gold taken.
			Assert.Equal(gold, end.currentGolds);
			Assert.Equal(1, end.battleInfo.battleResult);
			// the server's reward shows; closed, the user is back on the goblins' screen with a time fewer
			EventGBLEndResponseProto answer = new EventGBLEndResponseProto { reward = new RewardProto() };
			// A 777 gold reward, whose number is then looked for on screen.
			answer.reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 0, dNum = 777 });
			server.Send(MessageType.S2C_END_GBL, answer);
			Assert.True(Shows("777"));
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.theGetItemPanelSingleVersion.gameObject.activeSelf; }, 300));
			BattleManager.Instance.theGetItemPanelSingleVersion.OnCloseBtnClicked();
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && UIMain.Instance.RecentUISTate == UIState.GoblinsTreasuresState; }, 300));
			// battleTimes 2 from the start answer leaves 1 of 3.
			Assert.Equal("1/3", UIMain.Instance.theGoblinsTreasuresPanel.challengeTimesLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void WithoutTimesLeftTheSecretPlaceOffersTimesForDiamondsAndGoblinsAndACoolingSurvivorTrialAreRefused()
	{
		// Secret place: 5 of 5 used with 2 already bought. Goblins: 3 of 3 used. Function 45 opens
		// the survivor trial.
		StandInServer server = Boot("rule", "小规", new int[] { 7, 9, 45 }, new ChallengeInfoProto { id = 3, totalTimes = 5, battleTimes = 5, buyTimes = 2 }, new ChallengeInfoProto { id = 5, totalTimes = 3, battleTimes = 3 });
		try
		{
			// the third time bought costs 50 diamonds
			RechargeConfigManager.consumeConfigDic[3] = new RechargeConfigManager.ConsumeConfig(new m.ConsumeConfig { ConsumeTimes = 3, SecretPlaceConsume = 50 });
			TapChallenge(2);
			UIMain.Instance.theSecretPlacePanel.OnChallengeBtnClicked();
			Assert.True(Shows("Buy for 50 diamonds"));
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			// The buy request's type matches challenge 3, the secret place's times.
			Assert.Equal(3, StandInServer.Read<BuyTimesRequestProto>(Sent(server, Protocal.C2S_BUY_TIMES)).type);
			// A timeout of 0 checks that the fight request has not gone yet; it goes out only once
			// the buy is answered.
			Assert.Null(server.WaitFor((int)Protocal.C2S_BEGIN_SECRETPLACE_FIGHT, 0));
			// the time bought, the challenge that waited on it goes out
			server.Send(MessageType.S2C_BUY_TIMES, new BuyTimesResponseProto { result = 0, type = 3, battleTimes = 4, buyTimes = 3 });
			Sent(server, Protocal.C2S_BEGIN_SECRETPLACE_FIGHT);

			TapChallenge(5);
			UIMain.Instance.theGoblinsTreasuresPanel.BeganFightingClick();
			Assert.True(Floats(LSCManager.GetLS(LSInfo.挑战次数不足)));
			// 30 frames give any wrongly sent start request time to arrive before the null check.
			Engine.Run(30);
			Assert.Null(server.WaitFor((int)Protocal.C2S_START_GBL, 0));

			// the survivor trial waits out the cooldown the server gives (a minute)
			TapChallenge(10);
			// countDown is an absolute time 60000 ms past the client's local time, so the trial is
			// still cooling when its start is tapped.
			server.Send(MessageType.S2C_SURVIVAL_ENTER, new SurvivalProto { countDown = GameTimeManager.instance.Local_MS + 60000 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.SurvivorTrial; }, 300));
			UIMain.Instance.theSurvivorTrialPanel.BeganFightingClick();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.还不能进行挑战)));
			// The refusal happens on the client: no battle-begin request reaches the server.
			Assert.Null(server.WaitFor((int)Protocal.C2S_SURVIVAL_BATTLE_BEGIN, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void AChallengesStartTheServerRefusesShowsItsErrorAndLoadsNoBattle()
	{
		StandInServer server = Boot("refu", "小拒", new int[] { 7, 8 }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 4, totalTimes = 3 });
		try
		{
			TapChallenge(2);
			UIMain.Instance.theSecretPlacePanel.OnChallengeBtnClicked();
			Sent(server, Protocal.C2S_BEGIN_SECRETPLACE_FIGHT);
			// With result set to BusyError, the client must show the error text and keep
			// currentFloor at 0.
			server.Send(MessageType.S2C_BEGIN_SECRETPLACE_FIGHT, new BeginSecretPlaceFightResponseProto { result = BusyError });
			Assert.True(Shows("The challenge is busy"));
			Assert.Equal(0, GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();

			TapChallenge(4);
			// The ladder is entered with no damage or rank, since only its screen is needed.
			server.Send(MessageType.S2C_ENTER_DAMAGE, new EventDamageEnterResponseProto { bossId = 10, damageBig = "" });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.DamageLadderState; }, 300));
			UIMain.Instance.theDamageLadderPanel.BeganFightingClick();
			Sent(server, Protocal.C2S_START_DAMAGE);
			server.Send(MessageType.S2C_START_DAMAGE, new EventDamageStartResponseProto { result = BusyError, battleTimes = 1 });
			Assert.True(Shows("The challenge is busy"));
			// 100 frames during which a wrongly loaded battle would change LoadedLevelName.
			Engine.Run(100);
			Assert.Equal("MainScene", Engine.LoadedLevelName);
			// The battleTimes in the refused answer is not applied: used ladder times stay at 0.
			Assert.Equal(0, GameData.Instance.playerInfo.ladderChallengeInfo.battleTimes);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheSurvivorTrialShowsTheRecordAndRewardsByRankAndAWavesEndBringsTheServersAltarAndNextWave()
	{
		StandInServer server = Boot("surv", "小生", new int[] { 45 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			TapChallenge(10);
			Sent(server, Protocal.C2S_SURVIVAL_ENTER);
			// Rank 7 falls in the tier up to 10 (talent 50, rule 5). highestLevel 2 picks survivor
			// config 2, with talentMultiple 3.
			SurvivalProto enter = new SurvivalProto { rank = 7, highestLevel = 2, highestSurvivalTime = 12345 };
			// The first reward's num, 40, is what rewardNum1 shows.
			enter.reward.Add(new ItemProto { id = 1, type = 1, num = 40 });
			enter.reward.Add(new ItemProto { id = 2, type = 1, num = 6 });
			server.Send(MessageType.S2C_SURVIVAL_ENTER, enter);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.SurvivorTrial; }, 300));
			SurvivorTrialPanel panel = UIMain.Instance.theSurvivorTrialPanel;
			Assert.Equal("7", panel.rankLabel.text);
			Assert.Equal("40", panel.rewardNum1.text);
			// 7th: the talent reward of the ranks to 10th, times the best wave's multiple (wave 2: x3)
			Assert.Equal("50 x 3", panel.theTrialRewardDetail.rewardTalentLabel.text);
			Assert.Equal("5", panel.theTrialRewardDetail.rewardRuleLabel.text);

			panel.BeganFightingClick();
			Sent(server, Protocal.C2S_SURVIVAL_BATTLE_BEGIN);
			// Wave 1's boss is boss 10.
			server.Send(MessageType.S2C_SURVIVAL_BATTLE_BEGIN, new SurvivalBattleBeginResponseProto { bossInfo = new SurvivalBossProto { id = 1, bossId = 10, bossDifficult = 1 } });
			Fight(30, false);
			// The survivor battle loads scene Stage007.
			Assert.Equal("Stage007", Engine.LoadedLevelName);
			Assert.True(Shows("Wave 1-Ogre"));
			// the wave lasts 15 seconds; then what the battle counted goes to the server, which answers the next wave
			Assert.True(Engine.RunUntil(delegate { return server.WaitFor((int)Protocal.C2S_SURVIVAL_BATTLE_END, 0) != null; }, 16 * 30));
			double dealt = (double)BattleManager.Instance.playerBattleInfo.accumulatedDamage;
			SurvivalBattleEndRequestProto end = StandInServer.Read<SurvivalBattleEndRequestProto>(Sent(server, Protocal.C2S_SURVIVAL_BATTLE_END));
			Assert.Equal(dealt, double.Parse(end.damageBig));
			// battleTime is in milliseconds, so the 15-second wave sends 15000.
			Assert.Equal(15000, end.battleTime);
			// altarType 1 brings SurvivorTrialAltarConfig ID 1 between the waves, and the next
			// wave's boss is 11.
			server.Send(MessageType.S2C_SURVIVAL_BATTLE_END, new SurvivalBattleEndResponseProto { nextBossInfo = new SurvivalBossProto { id = 2, bossId = 11, bossDifficult = 1, altarType = 1 } });
			// waveID reaching 2 marks the end answer as applied.
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.survivorWave.waveID == 2; }, 300));
			// between the waves the server's altar: a tap takes it, and the next wave's boss comes
			Assert.True(Shows("Wave 1-Altar of Fury"));
			UICamera.Click(BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject);
			Assert.True(Shows("Wave 2-Titan"));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheSkillBattleShowsTheBestAndRewardsByRankAndAFightSendsTheHitsOnItsEnemies()
	{
		StandInServer server = Boot("skil", "小技", new int[] { 46 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			// the skill battle shows from the server's function version 2
			server.Send(MessageType.S2C_FUNCTION_VERSION, new IntValueProto { value = 2 });
			// The skill battle's item is tapped only once FunctionVersionManager reports the skill
			// battle available.
			Assert.True(Engine.RunUntil(delegate { return FunctionVersionManager.Instance.SkillBattleAvailable(); }, 300));
			TapChallenge(11);
			Sent(server, Protocal.C2S_ENTER_SKILL);
			// The damage 4321 renders as "4,321". The item 50001 × 12 reward fills
			// equipmentRaiseStoneLabel. Rank 5 falls in the tier up to 10.
			SkillProto enter = new SkillProto { hitNum = 88, damage = 4321, damageBig = "", curRank = 5 };
			enter.reward.Add(new ItemProto { id = 50001, type = 5, num = 12 });
			server.Send(MessageType.S2C_SKILL_ENTER, enter);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.SkillBattleState; }, 300));
			SkillBattlePanel panel = UIMain.Instance.theSkillBattlePanel;
			Assert.Equal("88", panel.maxClickNumLabel.text);
			Assert.Equal("4,321", panel.maxDamageLabel.text);
			Assert.Equal("12", panel.equipmentRaiseStoneLabel.text);
			// 5th: the rewards of the ranks to 10th
			Assert.Equal("20", panel.theSkillRewardDetail.EquipmentRSRewardLabel.text);

			panel.BeganFightingClick();
			Sent(server, Protocal.C2S_START_SKILL);
			SkillBattleBeginResponseProto begin = new SkillBattleBeginResponseProto();
			// A single enemy 20 (100 HP) that appears at time 0.
			begin.bossInfo.Add(new SkillBossInfoProto { bossId = { 20 }, appearTime = 0 });
			server.Send(MessageType.S2C_SKILL_BATTLE_BEGIN, begin);
			// the imp appears in one of the slots; three taps on it
			SkillBattleManager skill = null;
			// The enemy's slot is whichever skillEnemyInfos entry is not null. The delegate also
			// keeps the manager for the taps that follow.
			Assert.True(Engine.RunUntil(delegate { skill = SkillBattleManager.Instance; return Engine.LoadedLevelName == "Stage012" && skill != null && System.Array.Exists(skill.skillEnemyInfos, delegate (BaseBattleInfo e) { return e != null; }); }, 300));
			int slot = System.Array.FindIndex(skill.skillEnemyInfos, delegate (BaseBattleInfo e) { return e != null; });
			// The tap target is SkillArea plus the slot number. Three taps leave at most 97 of the
			// 100 HP, so each tap must have taken at least 1.
			for (int i = 0; i < 3; i++)
				UICamera.Click(BattleManager.Instance.theBattleAreaManager.theSkillBattleVersion.transform.Find("SkillArea" + slot).gameObject);
			Assert.True((double)skill.skillEnemyInfos[slot].recentHP <= 97);
			// after 60 seconds the result shows; confirmed, the hits and the damage go to the server
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.thePopUpPanel.gameObject.activeSelf; }, 61 * 30));
			double dealt = (double)BattleManager.Instance.enemyBattleInfo.accumulatedDamage;
			BattleManager.Instance.thePopUpPanel.OnConfirmBtnClicked();
			SkillBattleEndRequestProto end = StandInServer.Read<SkillBattleEndRequestProto>(Sent(server, Protocal.C2S_END_SKILL));
			// The hit count is checked to lie within 3 to 6, not to equal 3.
			Assert.InRange(end.hitNum, 3, 6);
			Assert.Equal(dealt, double.Parse(end.curDamageBig));
			// the server's answer takes the user back to the skill battle, entered anew
			server.Send(MessageType.S2C_SKILL_BATTLE_END, new SkillBattleEndResponseProto { damage = dealt, damageBig = "", rank = 3 });
			// A second C2S_ENTER_SKILL shows that the skill battle was entered anew on return.
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_ENTER_SKILL; }).Count == 2; }, 300));
		}
		finally
		{
			// back to the version the other tests' server gives
			server.Send(MessageType.S2C_FUNCTION_VERSION, new IntValueProto { value = -1 });
			// Waits for the version to switch back, so later tests in the collection start without
			// the skill battle.
			Engine.RunUntil(delegate { return !FunctionVersionManager.Instance.SkillBattleAvailable(); }, 300);
			server.Stop();
		}
	}

	[Fact]
	public void TheMineShowsTheOreLevelAndAMiningTheServerConfirmsRaisesItAndTheNextCost()
	{
		// Function 3 opens mining. Its times are challenge 6, with none of 1 used.
		StandInServer server = Boot("mine", "小矿", new int[] { 3 }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 6, totalTimes = 1 });
		try
		{
			Tap("SkillBtn8");
			Assert.Equal(UIState.MineState, UIMain.Instance.RecentUISTate);
			MiningPanel panel = UIMain.Instance.theMiningPanel;
			// Ore level 0 before any mining.
			Assert.Equal("0", panel.oreLevelLabel.text);
			// the day's first mining is free
			Assert.Equal("[FFFFFF]0", panel.mineOnceLabel.text);
			panel.OnMineOnceBtn();
			// mineTimes 1 in the request means a single mining.
			Assert.Equal(1, StandInServer.Read<MineRequestProto>(Sent(server, Protocal.C2S_MINE_REQUEST)).mineTimes);
			// Level 1 with accumulateTimes 1 gives progress 1 against JewelConfig level 1's
			// MiningTimes of 10.
			server.Send(MessageType.S2C_MINER_RESPONSE, new MineResponseProto { mineTimes = 1, gold = 500, level = 1, accumulateTimes = 1 });
			// ore level 1, one mining of its ten; the second costs 100 gold, more than the new player has (red)
			Assert.True(Engine.RunUntil(delegate { return panel.oreLevelLabel.text == "1"; }, 300));
			Assert.Equal("1", panel.oreLevelProgressRecentValueLabel.text);
			Assert.Equal("10", panel.oreLevelProgressNeedValueLabel.text);
			Assert.Equal("[FF0000]100", panel.mineOnceLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void PreachingShowsTheServersBoardWithThePlayerOnItsBlockAndTheDiceAndBelief()
	{
		// Function_TypeName.日晷 unlocks the board that SkillBtn20 opens.
		StandInServer server = Boot("prea", "小传", new int[] { Function_TypeName.日晷 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("SkillBtn20");
			Sent(server, Protocal.C2S_BELIEF_INFO);
			BeliefProto belief = new BeliefProto { currentBlockIndex = 5, diceNum = 3, beliefPoint = 120, beliefThisRound = 30 };
			// 24 blocks with indexes 0 to 23. The player stands on block 5.
			for (int i = 0; i < 24; i++)
				belief.blocks.Add(new BeliefBlockProto { index = i });
			server.Send(MessageType.S2C_BELIEF_INFO, belief);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PreachingState; }, 300));
			PreachingPanel panel = UIMain.Instance.thePreachingPanel;
			Assert.Equal("3", panel.diceNumLabel.text);
			Assert.Equal("120", panel.beliefPtLabel.text);
			PreachingAreaRoot board = panel.thePreachingAreaRoot;
			// The player counter is parented to block 5's transform, and block 5 links to block 6
			// as its next area.
			Assert.Same(board.singlePreachingAreas[5].transform, board.thePlayerCounter.transform.parent);
			Assert.Same(board.singlePreachingAreas[6], board.singlePreachingAreas[5].nextPreachingArea);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheCrossServerScreenShowsTheOpeningTimesAndThePeakArenaTheServersSeason()
	{
		StandInServer server = Boot("peak", "小峰", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("SkillBtn23");
			Sent(server, Protocal.C2S_ENTER_CROSS_SERV);
			EnterCrossServProto cross = new EnterCrossServProto();
			// Battle 1 runs from time 0 to 3600000 ms. Both ends are absolute millisecond times
			// that the label formats.
			cross.battles.Add(new BattleInfoProto { battleId = 1, beginTime = 0, endTime = 3600000 });
			server.Send(MessageType.S2C_ENTER_CROSS_SERV, cross);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.OverServerState; }, 300));
			OverServerPanel overServer = UIMain.Instance.theOverServerPanel;
			// battle 1, the peak arena: its times; the planes (2) not open
			Assert.Equal("1970-01-01 00:00 - 1970-01-01 01:00", overServer.battleTimeLabels[0].text);
			// The answer holds no second battle, so its label stays empty.
			Assert.Equal("", overServer.battleTimeLabels[1].text);

			overServer.OnPeakArenaBtnClicked();
			Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
			// 1 of totalChallengeTimes 5 used shows as 4/5. With buyTimes unset, both of
			// totalBuyTimes 2 remain.
			PAPlayerInfoProto player = new PAPlayerInfoProto { points = 1200, rank = 9, challengeTimes = 1, grade = 1 };
			// The season ends 86400000 ms, one day, past the client's local time.
			EnterPeakArenaProto enter = new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } };
			server.Send(MessageType.S2C_PEAK_ARENA_ENTER, enter);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PeakArenaState; }, 300));
			// one of the five challenges used, both buys left, the points and rank
			Assert.True(Shows("[FDD794]4/5[-]"));
			Assert.Contains("[FDD794]2[-]", Player.Game.ScreenText());
			Assert.Contains("[00ff00]1200[-]", Player.Game.ScreenText());
			Assert.Contains("[00ff00]9[-]", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	/// <summary>
	/// Builds an opponent on server S2 with the given instance ID, name and points, at grade 1.
	/// </summary>
	static PAOpponentProto PeakOpponent(int instanId, string name, int points)
	{
		PeakArenaOpponentProto opponent = new PeakArenaOpponentProto { playerInfo = new PVPHeroPAProto { heroProto = new PVPHeroProto { name = name } } };
		return new PAOpponentProto { instanId = instanId, serverName = "S2", opponent = opponent, points = points, grade = 1 };
	}

	// From MainScene's cross-server button to the peak arena the server sends: five challenges, two buys, the player's
	// three opponents.
	static PeakArenaOpponent EnterPeakArena(StandInServer server, PAPlayerInfoProto player)
	{
		// The cross-server battle's end is set an hour past local time, so battle 1 is running
		// when the peak arena is entered.
		Tap("SkillBtn23");
		Sent(server, Protocal.C2S_ENTER_CROSS_SERV);
		EnterCrossServProto cross = new EnterCrossServProto();
		cross.battles.Add(new BattleInfoProto { battleId = 1, beginTime = 0, endTime = GameTimeManager.instance.Local_MS + 3600000 });
		server.Send(MessageType.S2C_ENTER_CROSS_SERV, cross);
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.OverServerState; }, 300));
		UIMain.Instance.theOverServerPanel.OnPeakArenaBtnClicked();
		Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
		// The caller's proto is changed in place. Any later resend of it carries these three
		// opponents (1300, 1250 and 1150 points) too.
		player.grade = 1;
		player.opponents.Add(PeakOpponent(1, "Ares", 1300));
		player.opponents.Add(PeakOpponent(2, "Bran", 1250));
		player.opponents.Add(PeakOpponent(3, "Cleo", 1150));
		server.Send(MessageType.S2C_PEAK_ARENA_ENTER, new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PeakArenaState; }, 300));
		// Returns the peak arena panel's opponent part, which the tests read and tap.
		return UIMain.Instance.thePeakArenaPanel.opponentPanel;
	}

	static GameObject PeakOpponentButton(int instanId)
	{
		// Opponent buttons are named "Opponent" plus the instance ID.
		return UIMain.Instance.thePeakArenaPanel.opponentPanel.transform.Find("Opponent" + instanId).gameObject;
	}

	[Fact]
	public void ThePeakArenaShowsTheOpponentsAndARefreshAChallengeAndABoughtChallengeGoToTheServer()
	{
		StandInServer server = Boot("pkop", "小巅", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			// the first challenge bought costs 30 diamonds
			RechargeConfigManager.consumeConfigDic[1] = new RechargeConfigManager.ConsumeConfig(new m.ConsumeConfig { ConsumeTimes = 1, PeakArenaConsume = 30 });
			// 4 of 5 challenges used, no buys, and one refresh left.
			PeakArenaOpponent panel = EnterPeakArena(server, new PAPlayerInfoProto { points = 1200, rank = 9, challengeTimes = 4, buyTimes = 0, remainRefreshTimes = 1 });
			// Names sit at instanId − 1, so instance 2 is read at index 1.
			Assert.Equal("Bran", panel.OpponentNameList[1].text);
			Assert.EndsWith("1250", panel.OpponentPTList[1].text);
			// The refresh label ends with the refreshes left in full-width parentheses.
			Assert.EndsWith("（1）", panel.refreshLabel.text);

			// a refresh: the server's new opponents and the refreshes left
			panel.OnRefreshBtnClick();
			Sent(server, Protocal.C2S_PEAK_ARENA_REFRESH_OPPONENT);
			PARefreshOpponentProto refreshed = new PARefreshOpponentProto();
			// The refresh answer puts a new opponent in instance 2's place.
			refreshed.opponents.Add(PeakOpponent(2, "Dion", 1220));
			server.Send(MessageType.S2C_PEAK_ARENA_REFRESH_OPPONENT, refreshed);
			// The refreshes left arrive in their own message, and value 0 empties them.
			server.Send(MessageType.S2C_PA_REFRESH_TIMES_CHANGE, new IntValueProto { value = 0 });
			Assert.True(Engine.RunUntil(delegate { return panel.OpponentNameList[1].text == "Dion"; }, 300));
			Assert.True(Engine.RunUntil(delegate { return panel.refreshLabel.text.EndsWith("（0）"); }, 300));

			// a challenge of the second opponent, the day's last: the server counts it
			UICamera.Click(PeakOpponentButton(2));
			Assert.Equal(2, StandInServer.Read<PABattleRequestProto>(Sent(server, Protocal.C2S_PEAK_ARENA_BATTLE)).instanId);
			// The server's used count of 5 leaves 0/5.
			server.Send(MessageType.S2C_PA_CHALLENGETIME_CHANGE, new IntValueProto { value = 5 });
			Assert.True(Shows("[FDD794]0/5[-]"));

			// none left: a tap offers one for the diamonds, bought with the challenge
			server.Send(MessageType.S2C_DIAMOND_CHANGE, new DiamandChangeProto { diamand = 100 });
			// 100 diamonds cover the 30 that the buy asks.
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Diamond == 100; }, 300));
			// Received is cleared under its lock, so the next Sent reads the new battle request
			// rather than the earlier one for instance 2.
			lock (server.Received)
				server.Received.Clear();
			UICamera.Click(PeakOpponentButton(1));
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.您的挑战次数已用尽_是否花费_0_钻石购买挑战), 30)));
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			Assert.Equal(1, StandInServer.Read<PABattleRequestProto>(Sent(server, Protocal.C2S_PEAK_ARENA_BATTLE)).instanId);
			// After value 1 the label reads 1, where a count of 0 read 2 against totalBuyTimes 2.
			server.Send(MessageType.S2C_PA_BUYTIME_CHANGE, new IntValueProto { value = 1 });
			Assert.True(Shows("[FDD794]1[-]"));
			// the server's fight: LoadingManager to the peak arena's battle scene
			server.Send(MessageType.S2C_PEAK_ARENA_BATTLE, PeakFight());
			// PeakFight's answer loads PeakScene, with LoadingManager recording the peak arena as
			// the battle type.
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "PeakScene"; }, 300));
			Assert.Equal(PeakBattleType.PeakArena, LoadingManager.Instance.recentPeakBattleType);

			// the replay: the players' panels slide in, its round is played, and the result shows the server's
			Assert.True(Engine.RunUntil(delegate { return PVPBattleManager.Instance != null && PVPBattleManager.Instance.peakBattleResultPanel.gameObject.activeSelf; }, 3000));
			PVPBattleManager replay = PVPBattleManager.Instance;
			Assert.Equal("小巅", replay.bottomRoot.playerName.text);
			Assert.Equal("01/20", replay.roundLabel.text);
			// states[6] is the enemy's retinue at cell 6, and its damage list holds the single 40
			// hit.
			Assert.Equal(new List<double> { 40 }, replay.states[6].damageList);
			PeakBattleResultPanel result = replay.peakBattleResultPanel;
			Assert.True(result.winRoot.activeSelf);
			Assert.False(result.loseRoot.activeSelf);
			// curPoints 1230 and increasePointsNum 30 render as the points followed by a green
			// +30.
			Assert.Equal(LSCManager.GetLS(LSInfo.当前积分) + "：1230[00FF00](+30)", result.ptsChangeLabel.text);
			// mvpIndex 0 picks the player's retinue, so the best-retinue icon is its portrait and
			// the label is the mvpReason text.
			Assert.Equal("HugoPortrait", result.br1Icon.spriteName);
			Assert.Equal("1 kill", result.br1Label.text);

			// back: the main scene asks the server for the peak arena again and shows it
			replay.OnBackToMainSceneBtnClick();
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene"; }, 3000));
			Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
			PAPlayerInfoProto player = new PAPlayerInfoProto { points = 1230, rank = 8, challengeTimes = 5, buyTimes = 1, grade = 1 };
			player.opponents.Add(PeakOpponent(3, "Cleo", 1150));
			server.Send(MessageType.S2C_PEAK_ARENA_ENTER, new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PeakArenaState; }, 300));
			// Cleo, instance 3, lands at index 3 − 1 = 2, even though the list sent holds Cleo
			// alone.
			Assert.Equal("Cleo", UIMain.Instance.thePeakArenaPanel.opponentPanel.OpponentNameList[2].text);

			// the shop tab asks for the peak arena again and lists its goods: a potion for 300 of the 500 warrior gold
			// (item 29); bought, the request and the server's answer: none left
			TestGame.Save(Engine.ResourcesPath, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = 100, Name = "Potion", ItemType = 5, GemAttributeBonus = "1:0" } });
			// ItemConfig is rewritten on disk and reloaded, so item 100 has the name the shop row
			// shows.
			Reload(ItemConfigManager.Init, ItemConfigManager.itemConfigDic, ItemConfigManager.itemConfigList, ItemConfigManager.accessConfigDic);
			PeakArenaPanel peakArena = UIMain.Instance.thePeakArenaPanel;
			// The item 29 count of 500 is the owned side of "500/300".
			server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = 29, value = 500 });
			lock (server.Received)
				server.Received.Clear();
			// The tabs are named item1 (opponents), item3 (rank), item4 (shop) and item5
			// (rewards).
			UICamera.Click(peakArena.transform.Find("item4").gameObject);
			Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
			ShopInfoProto potion = new ShopInfoProto { id = 7, totalNum = 1, needGrade = 1 };
			potion.target.Add(new ActivityItemProto { type = 5, id = 100, num = 1 });
			potion.source.Add(new ActivityItemProto { type = 5, id = 29, num = 300 });
			player.shop.Add(potion);
			// Reward row 3 has 2 of 5 reached, shown later on the reward tab.
			player.rewardList.Add(new PARewardProto { id = 3, type = 1, reachNum = 2, totalNum = 5 });
			server.Send(MessageType.S2C_PEAK_ARENA_ENTER, new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } });
			Assert.True(Shows("500/300"));
			// Shop rows are named by index under uiTable, so "0" is the potion.
			PeakShopItem good = peakArena.uiTable.transform.Find("0").GetComponent<PeakShopItem>();
			Assert.Equal("Potion", good.rewardGeneralItems[0].nameLabel.text);
			good.OnClaimRewardBtnClicked();
			Assert.Equal(7, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_PA_SHOP_BUY)).value);
			server.Send(MessageType.S2C_PA_SHOP_BUY, new PAShopBuyResponseProto { result = 0 });
			Assert.True(Engine.RunUntil(delegate { return good.claimedMark.activeSelf; }, 300));
			// With totalNum 1 and the one purchase made, the row reads "0/1".
			Assert.EndsWith("0/1", good.progressLabel.text);

			// the rank tab: the server's peak arena ranking (rank type 11), the player 8th of 100
			UICamera.Click(peakArena.transform.Find("item3").gameObject);
			Assert.Equal(11, StandInServer.Read<RankListRequestProto>(Sent(server, Protocal.C2S_RANKILIST)).rankType);
			RankListResponseProto ranking = new RankListResponseProto { rankType = 11, totalNum = 100 };
			ranking.detail.Add(new RankListResponseDetailProto { rank = 8, playerId = GameData.Instance.playerInfo.ID, playerName = "小巅", serverId = 1, item = new RewardProto() });
			ranking.detail.Add(new RankListResponseDetailProto { rank = 1, playerId = 77, playerName = "Ares", serverId = 2, item = new RewardProto() });
			server.Send(MessageType.S2C_RANKLIST, ranking);
			// A row shows its server ID before the name: serverId 2 reads "S2. Ares".
			Assert.True(Shows("S2. Ares"));
			// The player's own row, rank 8, fills MyRankNum.
			Assert.StartsWith("8", peakArena.MyRankNum.text);

			// the reward tab: the peak arena again, its rewards' rows (two of five wins)
			lock (server.Received)
				server.Received.Clear();
			UICamera.Click(peakArena.transform.Find("item5").gameObject);
			Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
			server.Send(MessageType.S2C_PEAK_ARENA_ENTER, new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } });
			Assert.True(Shows("2/5"));
			Assert.True(Shows(LSCManager.GetLS(LSInfo.胜利次数)));
		}
		finally
		{
			server.Stop();
		}
	}

	// A peak arena fight that lists a retinue of no type before the two heroes: the heroes' round is still replayed.
	[Fact]
	public void APeakArenaFightListingARetinueOfNoTypeStillReplaysItsHeroes()
	{
		StandInServer server = Boot("pkty", "小巅", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			PeakFightResultProto fight = PeakFight();
			// A retinue at cell 3 with retinueType left unset, inserted before the two in
			// PeakFight.
			fight.fightInfo.retinues.Insert(0, new PVPRetinueProto { index = 3, retinueId = 30001, maxHp = 100, bp = 300 });
			server.Send(MessageType.S2C_PEAK_ARENA_BATTLE, fight);
			Assert.True(Engine.RunUntil(delegate { return PVPBattleManager.Instance != null && PVPBattleManager.Instance.peakBattleResultPanel.gameObject.activeSelf; }, 3000));
			Assert.Equal("01/20", PVPBattleManager.Instance.roundLabel.text);
			// The same round and hit as in the full peak test, so the extra retinue does not stop
			// the heroes' replay.
			Assert.Equal(new List<double> { 40 }, PVPBattleManager.Instance.states[6].damageList);
		}
		finally
		{
			server.Stop();
		}
	}

	// The rank tab: a ranking that gives the player no peak gold hides its reward; a later one that gives some shows it.
	[Fact]
	public void ThePeakArenasRankingShowsThePeakGoldOfALaterRankingAfterOneWithout()
	{
		StandInServer server = Boot("pkrg", "小金", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			// This proto goes into EnterPeakArena and is resent later, so it keeps the three
			// opponents added there.
			PAPlayerInfoProto player = new PAPlayerInfoProto { points = 1200, rank = 8, challengeTimes = 1 };
			EnterPeakArena(server, player);
			PeakArenaPanel peakArena = UIMain.Instance.thePeakArenaPanel;
			UICamera.Click(peakArena.transform.Find("item3").gameObject);
			Sent(server, Protocal.C2S_RANKILIST);
			RankListResponseProto ranking = new RankListResponseProto { rankType = 11, totalNum = 100 };
			ranking.detail.Add(new RankListResponseDetailProto { rank = 8, playerId = GameData.Instance.playerInfo.ID, playerName = "小金", serverId = 1, item = new RewardProto() });
			// At first the reward holds only warrior gold, 50.
			ranking.detail[0].item.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.WarriorGold, dNum = 50 });
			server.Send(MessageType.S2C_RANKLIST, ranking);
			Assert.True(Engine.RunUntil(delegate { return peakArena.MyReward1Num.text == "50"; }, 300));
			// With no peak gold in the reward, the second reward root is hidden.
			Assert.False(peakArena.MyReward2Root.activeSelf);

			// to the opponents and back to the rank tab: the server's new ranking gives peak gold too
			lock (server.Received)
				server.Received.Clear();
			// item1 switches to the opponents tab, which asks for the peak arena again before the
			// rank tab is reopened.
			UICamera.Click(peakArena.transform.Find("item1").gameObject);
			Sent(server, Protocal.C2S_PEAK_ARENA_ENTER);
			server.Send(MessageType.S2C_PEAK_ARENA_ENTER, new EnterPeakArenaProto { paInfo = new PeakArenaInfoProto { totalChallengeTimes = 5, totalBuyTimes = 2, curSeasonEndTime = GameTimeManager.instance.Local_MS + 86400000, totalPlayerNum = 100, playerInfo = player }, bossProto = new PAChallengeBossProto { killerName = "" } });
			Assert.True(Engine.RunUntil(delegate { return peakArena.opponentPanel.gameObject.activeSelf; }, 300));
			UICamera.Click(peakArena.transform.Find("item3").gameObject);
			Sent(server, Protocal.C2S_RANKILIST);
			// The same ranking object gains peak gold 20, so the second answer lists warrior gold
			// 50 and peak gold 20.
			ranking.detail[0].item.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.PeakGold, dNum = 20 });
			server.Send(MessageType.S2C_RANKLIST, ranking);
			Assert.True(Engine.RunUntil(delegate { return peakArena.MyReward2Num.text == "20"; }, 300));
			Assert.True(peakArena.MyReward2Root.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	// The server's peak arena fight: my Hugo (cell 0) against the enemy's Hugo (cell 6), one round in which mine hits
	// the enemy's for 40; won, 30 points more (1230), mine the best.
	static PeakFightResultProto PeakFight()
	{
		// Retinue 30001 is put straight into RetinueConfigManger, so the replay can name and draw
		// it and take its portrait.
		RetinueConfigManger.retinueConfigDic[30001] = new RetinueConfigManger.RetinueConfig(new m.EntourageConfig { ID = 30001, Name = "Hugo", Prefix = "", SetInfo = "", PeakSetInfo = "", AwakePowerString = "", relatedPrefabName = "Hugo", Scale = 1, Portrait = "HugoPortrait" });
		// winner 1 is the win that the peak test's result panel shows. mvpIndex 0 and "1 kill"
		// feed the best-retinue row.
		PVPResultProto fight = new PVPResultProto { winner = 1, me = new PVPHeroProto { name = "小巅" }, enemy = new PVPHeroProto { name = "Ares" }, statistic = new PVPStatisticProto { mvpIndex = 0, mvpReason = "1 kill" } };
		fight.retinues.Add(new PVPRetinueProto { index = 0, retinueId = 30001, retinueType = 1, maxHp = 100, bp = 500 });
		fight.retinues.Add(new PVPRetinueProto { index = 6, retinueId = 30001, retinueType = 1, maxHp = 100, bp = 400 });
		System.IO.MemoryStream hit = new System.IO.MemoryStream();
		// The hit is serialized with protobuf-net and carried as the bytes of a type 1
		// PVPMessageProto: target cell 6, damage 40.
		ProtoBuf.Serializer.Serialize(hit, new BeEffectProto { targetIndex = 6, type = 0, damage = 40, timing = 1 });
		PVPActionProto action = new PVPActionProto { actorIndex = 0 };
		action.pvpMessages.Add(new PVPMessageProto { type = 1, data = hit.ToArray() });
		PVPRoundProto round = new PVPRoundProto { round = 1 };
		round.pvpActions.Add(action);
		fight.pvpRounds.Add(round);
		// curPoints 1230 is 1200 + increasePointsNum 30.
		return new PeakFightResultProto { fightInfo = fight, curPoints = 1230, increasePointsNum = 30 };
	}

	// The plane battle's map as the server sends it once the vote is over: the player on land 1, land 3 held by a
	// level 4 ogre.
	static PlaneBattlePanelBattleRoot EnterPlaneMaps(StandInServer server)
	{
		// Lands 1 to 3. Only land 3 has a monster (boss 10, level 4, 900 HP); the others have boss
		// 0.
		Tap("SkillBtn22");
		Sent(server, Protocal.C2S_PLANES_ENTER);
		MapProto map = new MapProto();
		for (int i = 1; i <= 3; i++)
			map.land.Add(new LandProto { id = i, landType = 1, ownerName = "", monsterInfo = new LandBossProto { bossId = i == 3 ? 10 : 0, level = i == 3 ? 4 : 0, curHP = i == 3 ? 900 : 0 } });
		// The player starts on land 1 with 10 SP. The maps answer is sent without a vote, and the
		// plane test checks that the vote part is hidden.
		EnterPlanesPVEProto maps = new EnterPlanesPVEProto { baseInfo = new PlanesPVEInfoProto { landId = 1, SP = 10 }, planesMapsInfo = new PlanesMapsProto() };
		maps.planesMapsInfo.map.Add(map);
		server.Send(MessageType.S2C_PLANES_ENTER_MAPS, maps);
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PlaneBattleState && UIMain.Instance.thePlaneBattlePanel.battleRoot.gameObject.activeInHierarchy; }, 300));
		return UIMain.Instance.thePlaneBattlePanel.battleRoot;
	}

	static PlaneBattlePanelBattleHex Land(PlaneBattlePanelBattleRoot root, int id)
	{
		// Finds the hex whose index equals the land ID. An unknown ID makes Find return null, so
		// GetComponent then throws.
		return root.customPropList.Find(delegate (GameObject prop) { return prop.GetComponent<PlaneBattlePanelBattleHex>().index == id; }).GetComponent<PlaneBattlePanelBattleHex>();
	}

	[Fact]
	public void ThePlaneBattlesMapShowsTheServersLandsAndAMoveOntoAMonstersLandGoesToTheServerAndShowsTheOutcome()
	{
		StandInServer server = Boot("plma", "小图", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			PlaneBattlePanelBattleRoot root = EnterPlaneMaps(server);
			Assert.False(UIMain.Instance.thePlaneBattlePanel.voteRoot.gameObject.activeSelf);
			Assert.Equal(3, root.customPropList.Count);
			Assert.Equal("10", root.spLabel.text);
			Assert.Same(Land(root, 1).transform, root.playerMark.transform.parent);
			// Land 3's level 4 monster shows "Lv.4".
			Assert.Equal("Lv.4", Land(root, 3).relatedKoma.levelLabel.text);

			// onto the ogre's land: the server takes the action points and answers the fight's outcome on the land
			UICamera.Click(Land(root, 3).gameObject);
			// The move request carries land ID 3.
			Assert.Equal(3, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_PLANES_MOVE)).value);
			// The answer lowers SP from 10 to 8 and leaves the boss at 300 HP, and the player mark
			// moves to land 3.
			server.Send(MessageType.S2C_PLANES_MOVE, new PVEMoveResponseProto { sp = 8, landInfo = new LandProto { id = 3, landType = 1, ownerName = "", monsterInfo = new LandBossProto { bossId = 10, level = 4, curHP = 300 } }, bossInfo = new LandBossProto { bossId = 10, level = 4, curHP = 300 } });
			Assert.True(Engine.RunUntil(delegate { return root.spLabel.text == "8"; }, 300));
			Assert.Same(Land(root, 3).transform, root.playerMark.transform.parent);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void APreachingRollOntoABossesBlockFightsItAndTheFightsEndGoesToTheServerAndBackToTheBoard()
	{
		StandInServer server = Boot("prbo", "小道", new int[] { Function_TypeName.日晷 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("SkillBtn20");
			Sent(server, Protocal.C2S_BELIEF_INFO);
			BeliefProto belief = new BeliefProto { currentBlockIndex = 5, diceNum = 3, beliefPoint = 120, beliefThisRound = 30 };
			// Only block 7 has a boss (10), and the roll's answer lands there.
			for (int i = 0; i < 24; i++)
				belief.blocks.Add(new BeliefBlockProto { index = i, bossId = i == 7 ? 10 : 0 });
			server.Send(MessageType.S2C_BELIEF_INFO, belief);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PreachingState; }, 300));

			// the dice: two steps onto block 7, where the ogre waits; the counter walks there and the battle loads
			UIMain.Instance.thePreachingPanel.OnRollDiceBtnClicked();
			Sent(server, Protocal.C2S_BELIEF_GO);
			// From block 5, a step of 2 reaches block 7. diceNum 2 is the count the panel shows on
			// return.
			server.Send(MessageType.S2C_BELIEF_GO, new BeliefGoResultProto { currentIndex = 7, beliefPoint = 120, beliefThisRound = 30, bossId = 10, difficulty = 1, step = 2, diceNum = 2 });
			Fight(300, true);
			Assert.Equal("Stage005", Engine.LoadedLevelName);
			Assert.Equal(BattleStageType.PreachingBattle, BattleManager.Instance.RecentBattleStageTypeCache);
			// the ogre falls: the block and the won battle go to the server
			BeliefFightEndRequestProto end = StandInServer.Read<BeliefFightEndRequestProto>(Sent(server, Protocal.C2S_BELIEF_FIGHT_END));
			Assert.Equal(7, end.index);
			Assert.Equal(1, end.battleInfo.battleResult);
			Assert.False(end.isBribe);
			// the server's answer: back on the board, on block 7, with the belief the fight gave
			BeliefFigheEndResponseProto answer = new BeliefFigheEndResponseProto { stepInBlock = new BeliefGoResultProto { currentIndex = 7, beliefPoint = 180, beliefThisRound = 90, diceNum = 2 } };
			server.Send(MessageType.S2C_BELIEF_FIGHT_END, answer);
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && UIMain.Instance.RecentUISTate == UIState.PreachingState; }, 300));
			PreachingPanel panel = UIMain.Instance.thePreachingPanel;
			Assert.True(Engine.RunUntil(delegate { return panel.beliefPtLabel.text == "180"; }, 300));
			Assert.Equal("2", panel.diceNumLabel.text);
			Assert.Same(panel.thePreachingAreaRoot.singlePreachingAreas[7].transform, panel.thePreachingAreaRoot.thePlayerCounter.transform.parent);
		}
		finally
		{
			server.Stop();
		}
	}

	// The cliff mountain's area 0 as the server lists it: server key 3, its nine gold mines; the first owned by a rival
	// (id 77), the others free.
	static CliffMountainProto CliffMountain()
	{
		// Area 0 with key 3, which the field shows as its server area ID.
		CliffMountainDetailProto area = new CliffMountainDetailProto { id = 0, isOpen = true, mineDetail = new CliffMountainMineDetailProto { key = 3 } };
		for (int i = 1; i <= 9; i++)
			area.mineDetail.CliffMountain.Add(Mine(i, i == 1 ? 77 : 0, 0));
		CliffMountainProto mountain = new CliffMountainProto();
		mountain.detailProto.Add(area);
		return mountain;
	}

	static CliffMountainMineProto Mine(int id, int owner, long ownTime)
	{
		// Owner 77 is the rival and owner ID 0 marks a free mine. Any other owner takes the
		// player's name.
		OpponentProto ownerInfo = new OpponentProto { id = owner, name = owner == 77 ? "Robber" : GameData.Instance.playerInfo.Name, lv = 12, battlePowerBig = "" };
		// Every mine is type 1, level 1, with output 5 and 40 left. ownTime is when it was taken,
		// in milliseconds.
		return new CliffMountainMineProto { id = id, mineType = 1, level = 1, outPutNum = 5, ownerInfo = ownerInfo, ownTime = ownTime, remainNum = 40, quitTime = 0 };
	}

	// MineState with the cliff mountain's tab open (its mine table written, function 51 unlocked, version 2).
	static StandInServer BootCliffMountain(string account, string character)
	{
		// Function 3 opens mining and C_FunctionUnlock.CliffMountainMine opens the mountain.
		// Challenge 6 supplies the mine's times.
		StandInServer server = Boot(account, character, new int[] { 3, C_FunctionUnlock.CliffMountainMine }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 6, totalTimes = 1 });
		// Function version 2 makes CliffMountainAvailable true. StopCliffMountain sets -1 again.
		server.Send(MessageType.S2C_FUNCTION_VERSION, new IntValueProto { value = 2 });
		Assert.True(Engine.RunUntil(delegate { return FunctionVersionManager.Instance.CliffMountainAvailable(); }, 300));
		Tap("SkillBtn8");
		Assert.True(UIMain.Instance.theMiningPanel.cliffMountainMiningTab.activeSelf);
		UIMain.Instance.theMiningPanel.OnCliffMountainTabBtnClicked();
		Sent(server, Protocal.C2S_ENTER_CLIFFMOUNTAIN);
		server.Send(MessageType.S2C_ENTER_CLIFFMOUNTAIN, CliffMountain());
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.gameObject.activeInHierarchy; }, 300));
		return server;
	}

	static void StopCliffMountain(StandInServer server)
	{
		// back to the version the other tests' server gives
		server.Send(MessageType.S2C_FUNCTION_VERSION, new IntValueProto { value = -1 });
		// Called in finally by each cliff-mountain test, so the next test starts with the mountain
		// off.
		Engine.RunUntil(delegate { return !FunctionVersionManager.Instance.CliffMountainAvailable(); }, 300);
		server.Stop();
	}

	[Fact]
	public void TheCliffMountainShowsTheServersMinesAndAMineTakenGivenUpOrRobbedAndItsRewardsGoToTheServer()
	{
		StandInServer server = BootCliffMountain("clif", "小崖");
		try
		{
			CliffMountainMiningDetailField field = UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.theCenterDetailField;
			CliffMountainMiningFiledSingleMinePopUp popUp = UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.thePopUp;
			Assert.Equal("3", field.serverAreaIDLabel.text);
			Assert.Equal("Robber", field.singleMines[0].ownerNameLabel.text);
			Assert.False(field.singleMines[1].ownerRoot.activeSelf);
			Assert.Equal("[FFFF00]低级Gold Mine", field.singleMines[1].mineNameLabel.text);

			// a free mine taken: the server makes the player its owner
			field.singleMines[1].OnSingleMineClicked();
			// A free mine opens the pop-up's empty part, which offers the take.
			Assert.True(popUp.emptyPart.activeSelf);
			popUp.OnOccupyBtnClicked();
			TakeOrGiveUpRequestProto take = StandInServer.Read<TakeOrGiveUpRequestProto>(Sent(server, Protocal.C2S_TAKEorGIVEUP_CLIFFMOUNTAIN));
			// Area 0, mine 2 (slot index 1), and operatType 1 for the take.
			Assert.Equal(new int[] { 0, 2, 1 }, new int[] { take.areaId, take.mineId, take.operatType });
			// The answer dates the take 3600000 ms back, an hour. The later test dates it five
			// minutes back, and there the give-up asks first.
			long anHourAgo = GameTimeManager.instance.Local_MS - 3600000;
			server.Send(MessageType.S2C_TAKEorGIVEUP_CLIFFMOUNTAIN, new TakeOrGiveUpResponseProto { newMineInfo = Mine(2, GameData.Instance.playerInfo.ID, anHourAgo) });
			Assert.True(Engine.RunUntil(delegate { return field.singleMines[1].ownerRoot.activeSelf; }, 300));
			Assert.Equal(GameData.Instance.playerInfo.Name, field.singleMines[1].ownerNameLabel.text);
			// owned an hour: its output waiting, and given up without asking
			field.singleMines[1].OnSingleMineClicked();
			Assert.True(popUp.recentOwningPart.activeSelf);
			Assert.StartsWith("40", popUp.notYetCollectRewardAmountLabel.text);
			lock (server.Received)
				server.Received.Clear();
			popUp.OnGiveUpBtnClicked();
			// operatType 2 is the give-up.
			Assert.Equal(2, StandInServer.Read<TakeOrGiveUpRequestProto>(Sent(server, Protocal.C2S_TAKEorGIVEUP_CLIFFMOUNTAIN)).operatType);
			server.Send(MessageType.S2C_TAKEorGIVEUP_CLIFFMOUNTAIN, new TakeOrGiveUpResponseProto { newMineInfo = Mine(2, 0, anHourAgo) });
			Assert.True(Engine.RunUntil(delegate { return !field.singleMines[1].ownerRoot.activeSelf; }, 300));

			// the rival's mine robbed: the line-ups, the challenge, the server's won battle and the mine now the player's
			field.singleMines[0].OnSingleMineClicked();
			Assert.True(popUp.owenerPart.activeSelf);
			popUp.OnRobBtnClicked();
			BattleSimulationPanel battle = UIMain.Instance.theBattleSimulationPanel;
			Assert.Equal("Robber", battle.opponentNameLabel.text);
			battle.OnChallengeBtnClicked();
			IntIntProto rob = StandInServer.Read<IntIntProto>(Sent(server, Protocal.C2S_ROB_CLIFFMOUNTAIN));
			// The rob request names area 0 and mine 1, the rival's.
			Assert.Equal(new int[] { 0, 1 }, new int[] { rob.intValue1, rob.intValue2 });
			// isWin 1 with the enemy at 0 HP, and newMineInfo hands mine 1 to the player.
			server.Send(MessageType.S2C_ROB_CLIFFMOUNTAIN, new RobMineResponseProto { isWin = 1, battleInfo = new ArenaBattleInfoProto { finalStatus = new ArenaBattleFinalStatusProto { myHp = 500, myHpBig = "", enemyHp = 0, enemyHpBig = "" } }, newMineInfo = Mine(1, GameData.Instance.playerInfo.ID, GameTimeManager.instance.Local_MS), opponent = new OpponentProto { id = 77, name = "Robber", battlePowerBig = "" } });
			Assert.True(Engine.RunUntil(delegate { return battle.getItemRoot.activeSelf; }, 300));
			Assert.True(battle.winMark.activeSelf);
			Assert.Equal(GameData.Instance.playerInfo.Name, field.singleMines[0].ownerNameLabel.text);
			battle.OnGetItemRootConfirmBtnClicked();

			// the rewards: the server's list, claimed
			field.OnViewRewardBtnClicked();
			Sent(server, Protocal.C2S_SHOW_CLIFFMOUNTAIN_REWARD);
			CliffMountainShowRewardProto rewards = new CliffMountainShowRewardProto();
			// The list shows 240 of item 1; the claim answer below returns the same 240.
			rewards.items.Add(new ItemProto { id = 1, type = 1, num = 240 });
			server.Send(MessageType.S2C_SHOW_CLIFFMOUNTAIN_REWARD, rewards);
			CliffMountainGetRewardPopUp rewardPopUp = UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.theGetRewardPopUp;
			Assert.True(Engine.RunUntil(delegate { return rewardPopUp.gameObject.activeSelf; }, 300));
			Assert.True(rewardPopUp.claimRewardBtn.activeSelf);
			rewardPopUp.OnClaimRewardBtnClicked();
			Sent(server, Protocal.C2S_GET_CLIFFMOUNTAIN_REWARD);
			CliffMountainGetRewardProto got = new CliffMountainGetRewardProto();
			got.items.Add(new ItemProto { id = 1, type = 1, num = 240 });
			server.Send(MessageType.S2C_GET_CLIFFMOUNTAIN_REWARD, got);
			Assert.True(Shows("240"));
			Assert.True(Engine.RunUntil(delegate { return !rewardPopUp.gameObject.activeSelf; }, 300));
		}
		finally
		{
			StopCliffMountain(server);
		}
	}

	// The server lists only area 0: the second tab shows the unopened area, free to open; opened, the server's answer
	// shows area 1 and its nine mines.
	[Fact]
	public void AnAreaNotYetOpenedIsOpenedFromItsTabAndTheFieldShowsIt()
	{
		StandInServer server = BootCliffMountain("open", "小开");
		try
		{
			CliffMountainMiningFieldPanel cliff = UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel;
			// tab2 selects area 1, which the server has not listed, so the not-opened root shows.
			cliff.tab2.OnTabClicked();
			Assert.True(cliff.theCenterDetailField.notOpendRoot.activeSelf);
			cliff.theCenterDetailField.OnOpenMineBtnClicked();
			// The open request names area 1.
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_OPEN_CLIFFMOUNTAIN)).value);
			OpenCliffMountainResponseProto opened = new OpenCliffMountainResponseProto();
			// The answer lists area 0 again and the new area 1 with key 5, the ID the field then
			// shows.
			opened.mineDetail.Add(CliffMountain().detailProto[0]);
			CliffMountainDetailProto area = new CliffMountainDetailProto { id = 1, isOpen = true, mineDetail = new CliffMountainMineDetailProto { key = 5 } };
			for (int i = 1; i <= 9; i++)
				area.mineDetail.CliffMountain.Add(Mine(i, 0, 0));
			opened.mineDetail.Add(area);
			server.Send(MessageType.S2C_OPEN_CLIFFMOUNTAIN, opened);
			Assert.True(Engine.RunUntil(delegate { return cliff.theCenterDetailField.alreadyOpendRoot.activeSelf; }, 300));
			Assert.Equal("5", cliff.theCenterDetailField.serverAreaIDLabel.text);
		}
		finally
		{
			StopCliffMountain(server);
		}
	}

	[Fact]
	public void AMineGivenUpSoonAfterTakingAsksFirstNoOutputIsNotClaimedAndThePeakArenaAndPlaneMapRefuseWhatCannotBeDone()
	{
		StandInServer server = BootCliffMountain("nope", "小否");
		try
		{
			// the player's mine, taken five minutes ago: giving it up asks first; cancelled, nothing goes
			CliffMountainProto mountain = CliffMountain();
			// Replaces slot index 1 with the player's mine taken 300000 ms (five minutes) ago,
			// sent as an info change.
			mountain.detailProto[0].mineDetail.CliffMountain[1] = Mine(2, GameData.Instance.playerInfo.ID, GameTimeManager.instance.Local_MS - 300000);
			server.Send(MessageType.S2C_CLIFFMOUNTAIN_INFO_CHANGE, mountain);
			CliffMountainMiningFieldPanel cliff = UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel;
			Assert.True(Engine.RunUntil(delegate { return cliff.theCenterDetailField.singleMines[1].ownerRoot.activeSelf; }, 300));
			cliff.theCenterDetailField.singleMines[1].OnSingleMineClicked();
			cliff.thePopUp.OnGiveUpBtnClicked();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.您确定要放弃吗)));
			UIMain.Instance.thePopUpPanel.OnCancelBtnClicked();
			// nothing produced yet: the claim is refused
			cliff.theCenterDetailField.OnViewRewardBtnClicked();
			Sent(server, Protocal.C2S_SHOW_CLIFFMOUNTAIN_REWARD);
			server.Send(MessageType.S2C_SHOW_CLIFFMOUNTAIN_REWARD, new CliffMountainShowRewardProto());
			// An empty reward list leaves only the gray claim button.
			Assert.True(Engine.RunUntil(delegate { return cliff.theGetRewardPopUp.claimRewardBtn_Gray.activeInHierarchy; }, 300));
			cliff.theGetRewardPopUp.OnClaimRewardBtnClicked_Gray();
			Assert.True(Floats(LSCManager.GetLS(LSInfo.您的矿山还没有产出哦)));

			// the peak arena without refreshes, challenges or diamonds: a refresh and a bought challenge ask for them
			RechargeConfigManager.consumeConfigDic[1] = new RechargeConfigManager.ConsumeConfig(new m.ConsumeConfig { ConsumeTimes = 1, PeakArenaConsume = 30 });
			// All 5 challenges used, no refresh left, and a new player's diamonds. The refresh
			// asks for 20 and the buy for 30, and each confirmation ends on the VIP panel's
			// recharge text.
			PeakArenaOpponent peak = EnterPeakArena(server, new PAPlayerInfoProto { challengeTimes = 5, buyTimes = 0, remainRefreshTimes = 0 });
			peak.OnRefreshBtnClick();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.刷新次数不足_是否使用20钻石刷新)));
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 20), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
			UICamera.Click(PeakOpponentButton(1));
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 30), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);

			// the plane map: the land the player stands on is no move
			PlaneBattlePanelBattleRoot planes = EnterPlaneMaps(server);
			// Land 1 is where the player already stands.
			UICamera.Click(Land(planes, 1).gameObject);
			Engine.Run(30);
			// These null checks after 30 frames confirm that none of the refused actions reached
			// the server.
			Assert.Null(server.WaitFor((int)Protocal.C2S_TAKEorGIVEUP_CLIFFMOUNTAIN, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_GET_CLIFFMOUNTAIN_REWARD, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_PEAK_ARENA_REFRESH_OPPONENT, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_PEAK_ARENA_BATTLE, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_PLANES_MOVE, 0));
		}
		finally
		{
			StopCliffMountain(server);
		}
	}

	[Fact]
	public void ThePlaneBattleShowsTheVoteAndAVoteGoesToTheServerAndTheNewCountsShow()
	{
		StandInServer server = Boot("plan", "小位", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("SkillBtn22");
			Sent(server, Protocal.C2S_PLANES_ENTER);
			// Voting ends an hour past local time. voteValue 10 is the target shown as votes/10.
			PlanesVoteProto vote = new PlanesVoteProto { endTime = GameTimeManager.instance.Local_MS + 3600000, voteValue = 10 };
			vote.planes.Add(new PlanesVoteInfoProto { planesId = 1, planesName = "Ember", votes = 3, mainEnemy = "Drake" });
			vote.planes.Add(new PlanesVoteInfoProto { planesId = 2, planesName = "Frost", votes = 5, mainEnemy = "Wyrm" });
			server.Send(MessageType.S2C_PLANES_ENTER, vote);
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.PlaneBattleState; }, 300));
			PlaneBattlePanelVoteRoot root = UIMain.Instance.thePlaneBattlePanel.voteRoot;
			PlaneBattlePanelVoteProp ember = root.customPropList[0].GetComponent<PlaneBattlePanelVoteProp>();
			Assert.Equal("Ember", ember.planeNameLabel.text);
			Assert.Equal("5/10", root.customPropList[1].GetComponent<PlaneBattlePanelVoteProp>().votesLabel.text);

			// a row's detail, and the vote for it
			ember.OnClick();
			Assert.Equal("Drake", root.voteTargetDetailPopUp.enemyLabel.text);
			root.voteTargetDetailPopUp.OnVoteBtnClicked();
			// The vote names plane 1.
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_PLANES_VOTE)).value);
			// The same proto is resent as the vote answer, marked as voted and with plane 1 at 4
			// votes.
			vote.haveVoted = true;
			vote.planes[0].votes = 4;
			server.Send(MessageType.S2C_PLANES_VOTE, vote);
			Assert.True(Shows("Ember: 4/10"));
			Assert.Equal("4/10", root.customPropList[0].GetComponent<PlaneBattlePanelVoteProp>().votesLabel.text);
			// Once the player has voted, the detail's vote button is hidden.
			Assert.False(root.voteTargetDetailPopUp.voteBtn.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheGrandSecretShowsTheLevelAndTimesAndAnAutoUpTheServersNewLevelAndOpponent()
	{
		// Function 40, with challenge 8 at 1 of 2 used, shown as "1/2".
		StandInServer server = Boot("gran", "小窟", new int[] { 40 }, new ChallengeInfoProto { id = 3, totalTimes = 5 }, new ChallengeInfoProto { id = 8, totalTimes = 2, battleTimes = 1 });
		try
		{
			TapChallenge(8);
			Assert.Equal(UIState.GrandSecret, UIMain.Instance.RecentUISTate);
			GrandSecretPanel panel = UIMain.Instance.theGrandSecretPanel;
			Assert.Equal("1/2", panel.challengeTimesLabel.text);
			panel.OnAutoChallengeBtnClicked();
			Sent(server, Protocal.C2S_GSP_AUTOUP);
			// battlePower 5000 renders as "5,000".
			AutoUpGreateSPResponseProto answer = new AutoUpGreateSPResponseProto { greateSP = new GreateSecretPlaceProto { level = 6, highestLevel = 6, opponent = new OpponentProto { id = 9, name = "Shade", battlePower = 5000, battlePowerBig = "" } } };
			answer.reward.Add(new ItemProto { id = 1, type = 1, num = 300 });
			server.Send(MessageType.S2C_GSP_AUTOUP, answer);
			Assert.True(Engine.RunUntil(delegate { return panel.levelLabel.text == "6"; }, 300));
			Assert.Equal("6", panel.highestLevelLabel.text);
			Assert.Equal("Shade", panel.opponentNameLabel.text);
			Assert.Equal("5,000", panel.opponentBattlePowerLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheWantedBossListShowsTheServersBossesAndAFightsEndSendsItsHPAndShowsTheRewards()
	{
		// Function 42 opens the wanted bosses, item 9.
		StandInServer server = Boot("want", "小赏", new int[] { 42 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			// the first diamond refresh costs 10
			RechargeConfigManager.consumeConfigDic[1] = new RechargeConfigManager.ConsumeConfig(new m.ConsumeConfig { ConsumeTimes = 1, WantedConsume = 10 });
			TapChallenge(9);
			Assert.Equal(UIState.WantedBossState, UIMain.Instance.RecentUISTate);
			WantedBossPanel panel = UIMain.Instance.theWantedBossPanel;
			// The refresh cost shows consumeConfigDic[1]'s WantedConsume of 10.
			Assert.Equal("10", panel.refreshCostLabel.text);
			panel.OnRefreshBtnClicked();
			Sent(server, Protocal.C2S_WANTED_REFRESH_BOSS);
			WantedRefreshResponseProto list = new WantedRefreshResponseProto();
			// One boss, instance 7, at 800 of 1000 HP, shown as "800/1,000".
			list.wantedInfo.Add(new WantedBossDetailProto { instId = 7, bossId = 10, level = 3, initHP = 1000, curHP = 800, initHPBig = "", curHPBig = "", finderName = "小赏" });
			server.Send(MessageType.S2C_REFRESH_WANTEDLIST, list);
			Assert.True(Shows("Ogre Lv.3"));
			WantedBossProp boss = panel.customPropList[0].GetComponent<WantedBossProp>();
			Assert.Equal("800/1,000", boss.hpLabel.text);

			boss.OnAttackBtnClicked();
			Assert.Equal(7, StandInServer.Read<WantedBattleBeginRequestProto>(Sent(server, Protocal.C2S_WANTED_BATTLE_BEGIN)).instId);
			// The battle starts from the boss's 800 HP.
			server.Send(MessageType.S2C_BEGIN_WANTEDBOSS, new WantedBattleBeginResponseProto { battleType = 1, bossInfo = new WantedBossInfoProto { instId = 7, bossId = 10, level = 3, curHP = 800, curHPBig = "", multiValue = 1 } });
			// the boss falls: its HP before and after go to the server
			Fight(300, true);
			WantedBattleEndRequestProto end = StandInServer.Read<WantedBattleEndRequestProto>(Sent(server, Protocal.C2S_WANTED_BATTLE_END));
			Assert.Equal(7, end.instId);
			Assert.Equal(800.0, end.beforeBattleHP);
			// beforeBattleHP is 800, and curHPBig parses to 0 after the kill.
			Assert.Equal(0.0, double.Parse(end.curHPBig));
			// the server's rewards show on the battle's result
			ItemProto none = new ItemProto { id = 0, type = 1, num = 0 };
			// Only the attack reward, 100 of item 1, has a count; the other rewards are empty
			// items.
			server.Send(MessageType.S2C_END_WANTEDBOSS, new WantedBattleEndResponseProto { instanId = 7, curHPBig = "", playerCurHPBig = "", killNum = 1, attackReward = new ItemProto { id = 1, type = 1, num = 100 }, attendReward = none, killReward = none, findReward = none });
			// bossHpLabel reading "0" shows that the result panel was filled from the answer.
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance.theWantedBossBattlePanel.gameObject.activeSelf && BattleManager.Instance.theWantedBossBattlePanel.bossHpLabel.text == "0"; }, 300));
			Assert.Contains("100", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ThePVPFormationShowsItsSixPlacesOpenForANewPlayer()
	{
		StandInServer server = Boot("pvpf", "小阵", new int[] { 7 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			UIMain.Instance.PVPBtn();
			Assert.Equal(UIState.PVPFormationState, UIMain.Instance.RecentUISTate);
			PVPFormationPanel panel = UIMain.Instance.pvpFormationPanel;
			Assert.True(panel.gameObject.activeInHierarchy);
			// no hero placed: each place shows its "+" and no battle power
			for (int i = 0; i < PVPFormationPanel.formationCount; i++)
			{
				// With no hero placed, each of the formationCount places shows its first child,
				// the plus, and hides its battle-power label.
				Assert.True(panel.pluss[i].transform.GetChild(0).gameObject.activeSelf);
				Assert.False(panel.battlepowerLabels[i].gameObject.activeSelf);
			}
		}
		finally
		{
			server.Stop();
		}
	}

	// The login's stage progress: the rank, big and small stage opened (1, 1, 11) and small stage 11 fought (its stars, its times).
	static System.Action<StandInServer> StageProgress(int times, int stars)
	{
		return delegate (StandInServer server)
		{
			// Sets the server's login answers: opened rank 1, big stage 1, small stage 11, plus
			// stage 11's used times and stars.
			server.NormalStage = new NormalStageProto { openedStageDetail = new NormalStageOpenedProto { rankId = 1, bigStageId = 1, smallStageId = 11 } };
			server.BossInfo = new BossInfoProto { detail = { new BossInfoDetailProto { rankId = 1, bigStageId = 1, detail = { new BossSmallStageDetailProto { stageId = 11, times = times, star = stars } } } } };
		};
	}

	static List<LevelItems> Rows(LevelSelectPanel panel)
	{
		// Lists the grid's LevelItems in hierarchy order. Without an includeInactive argument,
		// inactive rows are left out.
		return new List<LevelItems>(panel.levelItemGrid.GetComponentsInChildren<LevelItems>());
	}

	// The black market's twelve pots as the server refreshes them (each a free hit on item 50001 x30), hitNum hit.
	static BlackMarketProto Pots(int hitNum)
	{
		// Twelve pots with ids 1 to 12, so list index n carries id n + 1. refreshNum 1 is the
		// refresh count the panel shows.
		BlackMarketProto market = new BlackMarketProto { refreshNum = 1, hitNum = hitNum };
		for (int i = 1; i <= 12; i++)
			market.hitItems.Add(new BlackMarketItemProto { id = i, itemId = 50001, type = 5, num = 30 });
		return market;
	}

	[Fact]
	public void TheStageSelectShowsThePlayersProgressAndAWonBossFightOpensTheServersNextStageWhichEntersItsBattle()
	{
		// StageProgress(2, 2): 2 of small stage 11's 5 times used, with 2 stars.
		StandInServer server = Boot("stag", "小关", StageProgress(2, 2), new int[] { 7 }, new ChallengeInfoProto { id = 1, totalTimes = 5 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("NavBtn6");
			Assert.Equal(UIState.LevelSelectState, UIMain.Instance.RecentUISTate);
			LevelSelectPanel bigStages = UIMain.Instance.theLevelSelectPanel;
			Assert.Equal("Normal", bigStages.rankNameLabel.text);
			List<LevelItems> rows = Rows(bigStages);
			Assert.Equal(new[] { "[FFD995]Forest", "[FFD995]Cave" }, rows.ConvertAll(delegate (LevelItems row) { return row.LevelNameLabel.text; }));
			// the forest: the stage being fought, 2 of its 6 stars
			Assert.Equal("2/6", rows[0].starNumLabel.text);
			Assert.True(rows[0].recentFightingMark.activeSelf);
			Assert.False(rows[1].recentFightingMark.activeSelf);

			// the forest's small stages: s1 opened (2 stars, 3 of 5 times left), s2 not yet
			UICamera.Click(rows[0].gameObject);
			Assert.Equal(UIState.SmallStageLevelSelectState, UIMain.Instance.RecentUISTate);
			LevelSelectPanel smallStages = UIMain.Instance.theSmallLevelSelectPanel;
			Assert.Equal("Forest", smallStages.rankNameLabel.text);
			rows = Rows(smallStages);
			// s1's name carries its times left: 5 − 2 = 3 of 5.
			Assert.Equal("[FFD995]s1[FFFFFF](3/5)", rows[0].LevelNameLabel.text);
			Assert.False(rows[0].notOpenedMark.activeSelf);
			// Two of the three star marks are active for 2 stars.
			Assert.Equal(new[] { true, true, false }, System.Array.ConvertAll(rows[0].stars, delegate (GameObject star) { return star.activeSelf; }));
			Assert.True(rows[1].notOpenedMark.activeSelf);
			Assert.Equal("2", smallStages.theStarRewardPanel.totalStarNumLabel.text);

			// s1's detail: its boss and times; challenged, the server's answer opens the boss's battle
			UICamera.Click(rows[0].gameObject);
			LevelSelectSmallLevelDetailPanel detail = smallStages.theSmallLevelDetailPanel;
			Assert.True(detail.gameObject.activeSelf);
			Assert.Equal("Ogre", detail.bossNameLabel.text);
			Assert.Equal("(3/5)", detail.restChallengeTimesLabel.text);
			detail.OnChallengeBtnClicked();
			// The boss fight request names stage 11.
			Assert.Equal(11, StandInServer.Read<StageBossBattleBeginProto>(Sent(server, Protocal.C2S_STAGE_BATTLEBOSSBEGIN)).stageId);
			server.Send(MessageType.S2C_STAGE_BOSS_INFO, new StageBossBattleInfoProto { stageId = 11, rankid = 1, bossId = 10, bossLevel = 1 });
			Fight(300, true);
			// the ogre falls: its result closed, the won fight goes to the server, which opens s2 (the boss result's next stage)
			BattleResultPanel result = BattleManager.Instance.theBattleResultPanel;
			Assert.True(Engine.RunUntil(delegate { return result.gameObject.activeSelf; }, 600));
			Engine.Run(90);
			result.OnMaskClicked();
			Assert.Equal(1, StandInServer.Read<StageBossBattleFinishProto>(Sent(server, Protocal.C2S_STAGE_BATTLEBOSSEND)).type);
			// nextStageId 12 opens s2, and stageTimes 3 is s1's times left.
			server.Send(MessageType.S2C_STAGE_BOSS_RESULT, new StageBossBattleResultProto { rankid = 1, stageId = 11, nextRankId = 1, nextBigStageId = 1, nextStageId = 12, stageTimes = 3, star = 3, maxStar = 3 });
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && UIMain.Instance.RecentUISTate == UIState.SmallStageLevelSelectState; }, 300));
			// the black screen of the way back fades before the user goes on
			Engine.Run(30);

			// back on the forest's small stages, s2 is opened: its tap shows its detail, explored its brief opens the battle
			smallStages = UIMain.Instance.theSmallLevelSelectPanel;
			rows = Rows(smallStages);
			Assert.False(rows[1].notOpenedMark.activeSelf);
			UICamera.Click(rows[1].gameObject);
			detail = smallStages.theSmallLevelDetailPanel;
			Assert.True(detail.gameObject.activeSelf);
			// s2 has all 5 times left.
			Assert.Equal("(5/5)", detail.restChallengeTimesLabel.text);
			detail.OnExploreBtnClicked();
			Assert.Equal(12, StandInServer.Read<EnterStageProto>(Sent(server, Protocal.C2S_STAGE_ENTER)).stageId);
			// The brief answer for stage 12 lists one enemy, and the battle then starts on
			// Stage005.
			server.Send(MessageType.S2C_STAGE_BRIEF_STATE, new NormalStageBriefProto { currentStageId = 12, rankid = 1, level = 1, detail = { new NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 10, exp = 5 } } });
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); }, 300));
			Assert.Equal("Stage005", Engine.LoadedLevelName);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheBlackMarketeerShowsThePotsAndAHitGoesToTheServerAndItsRewardToThePreview()
	{
		// Function_TypeName.黑市 unlocks the market that SkillBtn12 opens.
		StandInServer server = Boot("blac", "小黑", new int[] { Function_TypeName.黑市 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("SkillBtn12");
			Assert.Equal(UIState.BlackMarketeerState, UIMain.Instance.RecentUISTate);
			BlackMarketeerPanel panel = UIMain.Instance.theBlackMarketeerPanel;
			// the goods: the server's refreshed pots, each a free hit
			panel.OnRefreshBtnClicked();
			Sent(server, Protocal.C2S_REFRESH_BLACKMARKET);
			server.Send(MessageType.S2C_REFRESH_BLACKMARKET, new RefreshBlackMarketResponseProto { blackMarket = Pots(0) });
			List<BlackMarketeerRewardItemProp> pots = panel.theRewardPropRoot.blackMarketeerRewardItemPropList;
			Assert.True(Engine.RunUntil(delegate { return panel.refreshNumLabel.text == "1"; }, 300));
			// With hitNum 0, the last pot (index 11) reads as free.
			Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]", pots[11].itemStatusLabel.text);

			// a hit on the third pot: the hammer's blow sends it; the server's answer shows the reward got from it
			UICamera.Click(pots[2].gameObject);
			// pots[2] carries id 3 from Pots, which the hit request sends as playerPotId.
			Assert.Equal(3, StandInServer.Read<HitPotRequestProto>(Sent(server, Protocal.C2S_HITPOT)).playerPotId);
			BlackMarketProto hit = Pots(1);
			// The answer marks the third pot sold with hitNum 1 and item 50001 × 30.
			// showPlayerHitId 3 names the pot that was hit.
			hit.hitItems[2].isSold = true;
			hit.showItems.Add(new BlackMarketItemProto { id = 3, itemId = 50001, type = 5, num = 30 });
			server.Send(MessageType.S2C_HIT_POT, new HitPotResponseProto { showPlayerHitId = 3, blackMarket = hit });
			Assert.True(Engine.RunUntil(delegate { return panel.theRewardPopUp.gameObject.activeSelf; }, 300));
			Assert.Equal("30", panel.theRewardPopUp.rewardItem.generalItemNumLabel.text);
			Assert.Equal("1", panel.hitNumLabel.text);
			// The slot that sent the hit hides its pot.
			Assert.False(pots[2].potIcon.gameObject.activeSelf);

			// taken, the reward shows in the preview
			UICamera.Click(panel.theRewardPopUp.transform.Find("ConfirmBtn").gameObject);
			// pots[0]'s preview shows the single reward in its first item and hides the second.
			BlackMarketGetRewardToPreview preview = pots[0].theBlackMarketGetRewardToPreview;
			Assert.True(preview.gameObject.activeSelf);
			Assert.Equal("30", preview.previewItems[0].generalItemNumLabel.text);
			Assert.False(preview.previewItems[1].gameObject.activeSelf);
			Assert.True(Engine.RunUntil(delegate { return !panel.theRewardPopUp.gameObject.activeSelf; }, 300));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void AStageNotOpenedOrWithoutTimesLeftAndAPotWithoutHitsLeftAreRefusedWithoutAskingTheServer()
	{
		// StageProgress(5, 1): all 5 of stage 11's times used.
		StandInServer server = Boot("refs", "小禁", StageProgress(5, 1), new int[] { Function_TypeName.黑市 }, new ChallengeInfoProto { id = 3, totalTimes = 5 });
		try
		{
			Tap("NavBtn6");
			UICamera.Click(Rows(UIMain.Instance.theLevelSelectPanel)[0].gameObject);
			List<LevelItems> rows = Rows(UIMain.Instance.theSmallLevelSelectPanel);
			LevelSelectSmallLevelDetailPanel detail = UIMain.Instance.theSmallLevelSelectPanel.theSmallLevelDetailPanel;
			// s2 is not opened: its tap opens nothing
			UICamera.Click(rows[1].gameObject);
			// Tapping the unopened s2 leaves the detail panel closed.
			Assert.False(detail.gameObject.activeSelf);
			// s1's five times are used: its challenge is refused
			UICamera.Click(rows[0].gameObject);
			Assert.Equal("(0/5)", detail.restChallengeTimesLabel.text);
			detail.OnChallengeBtnClicked();
			Assert.True(Floats(LSCManager.GetLS(LSInfo.挑战次数不足)));
			Engine.Run(30);
			// Checked after 30 frames: no boss fight request went out.
			Assert.Null(server.WaitFor((int)Protocal.C2S_STAGE_BATTLEBOSSBEGIN, 0));

			// the twelve hits of a VIP 0 are used: a pot's tap says so
			Tap("SkillBtn12");
			BlackMarketeerPanel panel = UIMain.Instance.theBlackMarketeerPanel;
			panel.OnRefreshBtnClicked();
			// Pots(12): twelve hits used.
			server.Send(MessageType.S2C_REFRESH_BLACKMARKET, new RefreshBlackMarketResponseProto { blackMarket = Pots(12) });
			Assert.True(Engine.RunUntil(delegate { return panel.hitNumLabel.text == "12"; }, 300));
			// OnDespoilClick allows a hit only while hitNum is below the VIP level's count plus
			// 12. At VIP 0 with hitNum 12 it shows the no-hits-left message, and no request goes
			// out.
			UICamera.Click(panel.theRewardPropRoot.blackMarketeerRewardItemPropList[0].gameObject);
			Assert.True(Shows(LSCManager.GetLS(LSInfo.没有可剩余砸罐次数_提高VIP等级可增加钻石砸罐次数)));
			Engine.Run(30);
			Assert.Null(server.WaitFor((int)Protocal.C2S_HITPOT, 0));
		}
		finally
		{
			server.Stop();
		}
	}
}
