/*
 * Drives the client's guild, arena, equipment and hero screens through whole request and reply
 * rounds. Each test calls Boot, then taps a button or calls a screen's handler. Sent and
 * StandInServer.Read capture the request the client made, and server.Send answers it. The test
 * then checks screen text and GameData. Boot fills the static config dictionaries the screens
 * read, and every test stops the server in a finally block so a failed assertion leaves nothing
 * running for the next test in the Engine collection.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The jobs of heroes and equipment, the arena and the guild: from MainScene, the user's taps on the
// screens send their requests to the server stand-in, its answers come back through NetReceiver to the screens.
[Collection("Engine")]
public class HeroArenaGuildJobTests
{
	/// <summary>
	/// Boot registers error texts for these two codes; the tests send them as a reply's result and
	/// look for those texts on screen.
	/// </summary>
	const int GuildError = 310;
	const int ArenaError = 402;

	// MainScene with the created player, the tables these jobs read written beside the start's, the server's
	// error text known, and the features unlocked by the server.
	static StandInServer Boot(string account, string character, params int[] unlockedFunctions)
	{
		// This runs first so every boot starts from a reset engine, before any table or player is
		// set up.
		Engine.Reset();
		string dir = TestGame.NewResources();
		// The level 2 row's capacity of 25 is what the guild list divides by: Knights has
		// UnionLevel 2 and num 3, so its row reads "3/25".
		TestGame.Save(dir, "GuildRankConfig", new List<m.GuildRankConfig> { new m.GuildRankConfig { GuildLevel = 1, GuildCapacity = 20 }, new m.GuildRankConfig { GuildLevel = 2, GuildCapacity = 25 } });
		StandInServer server = TestGame.Start(dir, account);
		// GameMain reads the tables once a process: where another test's GameMain came first, the start's rows these jobs read
		if (RechargeConfigManager.vipConfigDic.Count == 0)
			RechargeConfigManager.Init();
		// These rows are written straight into the dictionaries after Start, replacing key 1
		// whether or not the loaded tables had one.
		EquipmentConfigManger.equipmentShinningConfigDic[1] = new EquipmentConfigManger.EquipmentShinningConfig(new m.EquipmentShineConfig { ShinningLevel = 1 });
		RetinueConfigManger.retinueShinningConfigDic[1] = new RetinueConfigManger.RetinueShinningConfig(new m.EntourageShineConfig { ShinningLevel = 1 });
		// The assertion stops the test here if the character cannot enter, before anything reads
		// the player.
		Assert.True(Player.User.EnterGame(character, 600));
		GuildConfigManager.Init();
		// Code 205 in the last test gets no text here; that test compares the popup with whatever
		// GetErrorCode returns.
		ErrorCodeConfigManager.ReceiveNewData(new m.ErrorCodeConfig[] { new m.ErrorCodeConfig { ErrorCode = GuildError, Description = "The guild is full" }, new m.ErrorCodeConfig { ErrorCode = ArenaError, Description = "No challenges left" } });
		// the rows the player's battle power and an item's aptitude mark read: no relics (level 0), one aptitude grade
		RelicConfigManager.relicQRConfigDic[0] = new RelicConfigManager.RelicQRConfig(new m.RelicQRConfig { AttributeMultiplier = 1 });
		RelicConfigManager.relicSRConfigDic[0] = new RelicConfigManager.RelicSRConfig(new m.RelicSRConfig { AttributeMultiplier = 1 });
		RelicConfigManager.relicERConfigDic[0] = new RelicConfigManager.RelicERConfig(new m.RelicERConfig { AttributeMultiplier = 1 });
		// The row is added only when the list is empty, so repeated boots in one process don't
		// stack duplicate grades.
		if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)
			AptitudeStringConfigManager.aptitudeStringConfigList.Add(new AptitudeStringConfigManager.AptitudeStringConfig(new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" }));
		// The unlock message is sent even when no ids were given; the wait below then returns at
		// once.
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		foreach (int id in unlockedFunctions)
			unlock.functions.Add(new IntBoolProto { intValue = id, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		// Only the first requested id is waited on; the rest arrive in the same message.
		Assert.True(Engine.RunUntil(delegate { return unlockedFunctions.Length == 0 || GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(unlockedFunctions[0]); }, 300));
		return server;
	}

	[Fact]
	public void TheGuildListShowsTheServersGuildsAndAnApplicationRefusedShowsTheServersMessage()
	{
		StandInServer server = Boot("gina", "小吉", Function_TypeName.公会);
		try
		{
			// Opening the guild screen makes the client ask for the guild list, which Sent waits
			// for.
			Tap("SkillBtn15");
			Sent(server, Protocal.C2S_UNION_LIST);
			UnionListResponseProto list = new UnionListResponseProto();
			list.unionInfo.Add(new UnionSummaryProto { id = 77, UnionName = "Knights", UnionLevel = 2, num = 3, chairman = "Arthur", recruitment = "" });
			server.Send(MessageType.S2C_GUILD_GETLIST, list);
			Assert.True(Shows("Knights"));
			// 3 members over the capacity of 25 that Boot gave level 2.
			Assert.Contains("3/25", Player.Game.ScreenText());

			GuildPanelExistingGuildProp prop = null;
			// The prop is picked by its name label; if no row says Knights, prop stays null and
			// the tap below throws.
			foreach (GuildPanelExistingGuildProp p in UIMain.Instance.theGuildPanel.GetComponentsInChildren<GuildPanelExistingGuildProp>())
				if (p.guildeNameLabel.text == "Knights")
					prop = p;
			prop.OnApplyGuildBtnClicked();
			IntIntProto apply = StandInServer.Read<IntIntProto>(Sent(server, Protocal.C2S_UNION_APPLY));
			Assert.Equal(77, apply.intValue1);
			Assert.Equal(0, apply.intValue2);
			server.Send(MessageType.S2C_UNION_APPLY, new UnionApplyResponseProto { result = GuildError, id = 77 });
			Assert.True(Shows("The guild is full"));
			// A refused application must leave guild 77 out of the player's pending applications.
			Assert.DoesNotContain(77, GameData.Instance.playerInfo.unionInfo.unionApplyIDList);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheArenaShowsTheOpponentsTheServerSendsAndAChallengeGoesToTheServer()
	{
		StandInServer server = Boot("arnie", "小安", 6);
		try
		{
			// Clearing the rewards leaves the arena panel with no reward rows to build.
			ArenaRewardConfigManager.arenaRewardConfigDic.Clear();	// no reward table
			ArenaPanel arena = UIMain.Instance.theArenaPanel;
			ChallengeTimesProto times = new ChallengeTimesProto();	// the day's arena challenges, one used
			times.challenges.Add(new ChallengeInfoProto { id = 2, totalTimes = 5, battleTimes = 1 });
			server.Send(MessageType.S2C_TOTALTIMES_RESET, times);
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.arenaChallengeInfo != null; }, 300));
			Tap("NavBtn5");	// the challenge screen, then its arena item
			UICamera.Click(UIMain.Instance.theChallengePanel.transform.Find("ChallengeItem3").gameObject);
			Sent(server, Protocal.C2S_ARENA_GET_CURRENT_OPPONENT);
			CurrentOpponentResponseProto opponents = new CurrentOpponentResponseProto();
			opponents.opponentProto.Add(new OpponentProto { id = 501, name = "Rival", rank = 5, isReal = true, battlePowerBig = "" });
			opponents.opponentProto.Add(new OpponentProto { id = 502, name = "Brute", rank = 3, isReal = true, battlePowerBig = "" });
			server.Send(MessageType.S2C_CURRENT_OPPONENT, opponents);
			Assert.True(Shows("Rival"));
			Assert.Contains("Brute", Player.Game.ScreenText());
			// 5 total challenges minus 1 used leaves 4 of 5.
			Assert.Equal("4/5", arena.restChallengeTimesLabel.text);
			// listed by rank: the better-ranked opponent first
			PlayerArenaDetail first = arena.playerInfoRoot.transform.Find("PlayerInfo1").GetComponent<PlayerArenaDetail>();
			// Brute has rank 3 and Rival rank 5, so Brute is listed first even though the server
			// sent it second.
			Assert.Equal("Brute", first.playerNameLabel.text);

			BattleSimulationPanel battle = UIMain.Instance.theBattleSimulationPanel;
			first.LookPlayerInfo();
			Assert.Equal("Brute", battle.opponentNameLabel.text);
			battle.OnChallengeBtnClicked();
			// The challenge carries the id of the opponent picked from the first row: 502, Brute.
			Assert.Equal(502, StandInServer.Read<StartArenaRequestProto>(Sent(server, Protocal.C2S_START_ARENA)).opponentId);
			server.Send(MessageType.S2C_START_ARENA, new StartArenaResponseProto { result = ArenaError });
			Assert.True(Shows("No challenges left"));
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void CreatingAGuildNeedsDiamondsAndANameOfThreeToEightLettersAndTheConfirmedGuildShows()
	{
		StandInServer server = Boot("cora", "小可", Function_TypeName.公会);
		try
		{
			GuildPanel panel = UIMain.Instance.theGuildPanel;
			GuildPanelCreateGuildPopUp create = panel.notInGuildRoot.theCreateGuildPopUp;
			Tap("SkillBtn15");
			Sent(server, Protocal.C2S_UNION_LIST);
			server.Send(MessageType.S2C_GUILD_GETLIST, new UnionListResponseProto());
			// An empty list must still bring up the not-in-guild view, which holds the create
			// button.
			Assert.True(Engine.RunUntil(delegate { return panel.notInGuildRoot.gameObject.activeInHierarchy; }, 300));

			panel.notInGuildRoot.OnCreateGuildBtnClicked();
			create.guildNameInput.value = "猫头鹰会";
			create.OnCreateGuildBtnClicked();	// a new player has no diamonds: 500 are missing
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 500)));
			// With 600 diamonds the shortfall of 500 no longer applies, so the next attempts reach
			// the name check.
			server.Send(MessageType.S2C_DIAMOND_CHANGE, new DiamandChangeProto { diamand = 600 });
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Diamond == 600; }, 300));
			// Two characters fall under the three-to-eight limit, while the four-character name
			// passes.
			create.guildNameInput.value = "猫头";
			create.OnCreateGuildBtnClicked();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.公会名长度限制在3_8)));
			create.guildNameInput.value = "猫头鹰会";
			create.OnCreateGuildBtnClicked();
			Assert.Equal("猫头鹰会", StandInServer.Read<UnionCreateRequestProto>(Sent(server, Protocal.C2S_UNION_CREATE)).name);
			// The server's Received list is locked while it is searched. Only one create request
			// may be found: the refused tries must not have sent any.
			lock (server.Received)
				Assert.Single(server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_UNION_CREATE; }));

			server.Send(MessageType.S2C_UNION_CREATE, new UnionCreateResponseProto { result = 0, id = 88, name = "猫头鹰会" });
			// A confirmed create makes the client ask for the new guild's detail.
			Sent(server, Protocal.C2S_UNION_DETAIL);
			server.Send(MessageType.S2C_UNION_DETAIL, new UnionDetailResponseProto { detail = new UnionDetailProto { id = 88, UnionName = "猫头鹰会", UnionLevel = 1, notice = "Hoot" } });
			Assert.True(Shows("Hoot"));
			Assert.Equal("猫头鹰会", panel.alreadyInGuildRoot.mainRoot.guildNameLabel.text);
			// The guild id comes from the create and detail replies, 88 in both.
			Assert.Equal(88, GameData.Instance.playerInfo.unionInfo.unionID);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void StrengtheningAnEquipmentGoesToTheServerAndItsNewLevelShows()
	{
		StandInServer server = Boot("edda", "小艾");
		try
		{
			EquipmentConfigManger.equipmentConfigDic[40001] = new EquipmentConfigManger.EquipmentConfig(new m.EquipmentConfig { ID = 40001, Name = "Sword", SetInfo = "", AwakePowerString = "" });
			for (int level = 0; level < 10; level++)	// the gold a level costs (the cost lookup needs rows past level 0)
				EquipmentConfigManger.equipmentLevelConfigDic[level] = new EquipmentConfigManger.EquipmentLevelConfig(new m.EquipmentLevelConfig { Level = level, NeedGoldNumMultiplier = 1, NeedGoldNum = 100 * level });
			// The weapon starts at level 0, so the first strengthen costs the level 0 row's gold
			// of 0.
			server.Send(MessageType.S2C_WEAPON_ADD, new WeaponProto { id = 40001, lv = 0 });
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Weapons.Weapons.Count > 0; }, 300));

			EquipmentStrengthen panel = UIMain.Instance.theEquipmentStrengthenPanel;
			UIMain.Instance.FadeToEquipmentStrengthenPanel(GameData.Instance.playerInfo.GetWeapon(40001));
			// The panel shows "0/1" for the level 0 weapon and "1/1" once the level-up reply
			// arrives.
			Assert.True(Shows("0/1"));
			panel.OnStrengthenBtnClicked();
			WeaponStrengthenRequestProto request = StandInServer.Read<WeaponStrengthenRequestProto>(Sent(server, Protocal.C2S_WEAPON_STRENGTHEN));
			Assert.Equal(40001, request.weaponId);
			// One click asks for a single level-up.
			Assert.Equal(1, request.levelupTime);
			server.Send(MessageType.S2C_WEAPON_LEVELUP, new WeaponLevelChangeProto { result = 0, weaponId = 40001, level = 1 });
			Assert.True(Shows("1/1"));
			Assert.Equal(1, GameData.Instance.playerInfo.GetWeapon(40001).LV);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void TheHeroListShowsTheHeroTheServerGives()
	{
		StandInServer server = Boot("hugo", "小胡");
		try
		{
			// Without this row the list cannot find a name for hero 30001.
			RetinueConfigManger.retinueConfigDic[30001] = new RetinueConfigManger.RetinueConfig(new m.EntourageConfig { ID = 30001, Name = "Hugo", Prefix = "", SetInfo = "", PeakSetInfo = "", AwakePowerString = "" });
			RetinueListPanel list = UIMain.Instance.theRetinueListPanel;
			RetinueListPanelRetinuePropRoot root = list.theRetinuePropRoot;
			Tap("SkillBtn3");
			Assert.True(list.gameObject.activeInHierarchy);
			// A compose reply with result 0 adds hero 30001 while the list is open.
			server.Send(MessageType.S2C_RETINUE_COMPOSE, new RetinueComposeResponseProto { result = 0, id = 30001 });
			// The wait ends only when a list entry is bound to hero 30001 and its label contains
			// the config name, or fails after the 300 limit.
			Assert.True(Engine.RunUntil(delegate
			{
				foreach (RetinueListRetinueProp prop in root.GetComponentsInChildren<RetinueListRetinueProp>())
					if (prop.relatedRetinueCache != null && prop.relatedRetinueCache.ItemID == 30001 && prop.retinueNameLabel.text.Contains("Hugo"))
						return true;
				return false;
			}, 300));
			Assert.Contains("Hugo", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	// A hero's compose the server refuses: its error shows, and no new hero joins the list.
	[Fact]
	public void AHeroComposeTheServerRefusesShowsItsErrorAndNoNewHero()
	{
		StandInServer server = Boot("hera", "小赫");
		try
		{
			RetinueConfigManger.retinueConfigDic[30001] = new RetinueConfigManger.RetinueConfig(new m.EntourageConfig { ID = 30001, Name = "Hugo", Prefix = "", SetInfo = "", PeakSetInfo = "", AwakePowerString = "" });
			Tap("SkillBtn3");
			Assert.True(UIMain.Instance.theRetinueListPanel.gameObject.activeInHierarchy);
			// A nonzero result is a refusal, so the client shows an error instead of adding the
			// hero.
			server.Send(MessageType.S2C_RETINUE_COMPOSE, new RetinueComposeResponseProto { result = 205, id = 30001 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.thePopUpPanel.gameObject.activeSelf; }, 300));
			Assert.Equal(ErrorCodeConfigManager.GetErrorCode(205), UIMain.Instance.thePopUpPanel.contentLabel.text);
			// The panel that presents a newly gained hero or equipment must stay hidden after a
			// refusal.
			Assert.False(UIMain.Instance.theGetEntireEquipOrRetinuePanel.gameObject.activeSelf);
			Assert.DoesNotContain("Hugo", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}
}
