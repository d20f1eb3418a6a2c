using System.Collections.Generic;
using GameServer;
using UnityEngine;
using Xunit;

// The stage battle: from MainScene the stage enter request, the server's stage brief, LoadingManager loading the
// battle map and the UIBattle prefab (its BattleManager given by the player), taps on the battle area until the
// enemy falls, the stage result sent to the server and the gold and experience shown; then a stage brief's error
// and the damage rule.
[Collection("Engine")]
public class BattleJobTests
{
	// Boots to MainScene with the tables of small stage 101 (one monster) written beside the start's.
	static StandInServer EnterMainScene(string account, string name)
	{
		// The world is static and shared by the tests, so each one clears what the last left, then
		// writes its tables to a new Resources folder.
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "SmallStageConfig", new List<m.SmallStageConfig> { new m.SmallStageConfig { ID = 101, Name = "s1", Terrain = "Stage005", availableEnemyIDList = "1" } });
		TestGame.Save(dir, "MonsterConfig", new List<m.MonsterConfig> { new m.MonsterConfig { ID = 1, Name = "Slime", relatedPrefabName = "Slime", leftWeaponPrefabName = "", rightWeaponPrefabName = "" } });
		// no prefix: every multiplier 1
		TestGame.Save(dir, "ProfixConfig", new List<m.ProfixConfig> { new m.ProfixConfig { PrefixHPMultiplier = 1, PrefixDamageAttackMultiplier = 1, PrefixCriticalRateMultiplier = 1, PrefixParryRate = 1, AlternativePrefab = "", ExtraSkillID = "" } });
		TestGame.Save(dir, "RebornConfig", new List<m.RebornConfig> { new m.RebornConfig { AttributeMultiplier = 1 } });
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { DecayFactor = 1 } });
		StandInServer server = TestGame.Start(dir, account);
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (!RechargeConfigManager.vipConfigDic.ContainsKey(0))
			RechargeConfigManager.Init();
		if (!RelicConfigManager.relicQRConfigDic.ContainsKey(0))
			RelicConfigManager.Init();
		// (these two hold a blank level 0 without their table)
		if (!EquipmentConfigManger.equipmentShinningConfigDic.ContainsKey(1))
		{
			// Emptied first, the blank level 0 included, so Init starts from nothing.
			EquipmentConfigManger.equipmentShinningConfigDic.Clear();
			EquipmentConfigManger.Init();
		}
		if (!RetinueConfigManger.retinueShinningConfigDic.ContainsKey(1))
		{
			RetinueConfigManger.retinueShinningConfigDic.Clear();
			RetinueConfigManger.Init();
		}
		if (!StageConfigManager.smallStageConfigDic.ContainsKey(101))
			StageConfigManager.Init();
		// A monster 1 with no prefab name has not come from this test's table.
		if (MonsterConfigManager.GetMonsterConfig(1).relatedPrefabName == null)
			MonsterConfigManager.Init();
		// A zero HP multiplier marks prefix 0 as unread; the table above sets it to 1.
		if (ProfixConfigManager.GetProfixConfig(0).prefixHPMultiplier == 0)
			ProfixConfigManager.Init();
		if (!PlayerEXPConfigManager.expDecayConfigDic.ContainsKey(0))
			PlayerEXPConfigManager.Init();
		Assert.True(Player.User.EnterGame(name, 600));
		// the black screen of the way in fades before the user goes on
		Engine.Run(30);
		return server;
	}

	[Fact]
	public void FromMainSceneThroughAStageBattleToItsResult()
	{
		StandInServer server = EnterMainScene("dave", "小战");
		try
		{
			// the level select's explore sends the stage enter; the server answers the stage's brief
			NetSender.instance.SEND_STAGE_ENTER(101, 1);
			Assert.Equal(101, StandInServer.Read<lanmetia.EnterStageProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_ENTER, 1000)).stageId);
			// One monster of level 1, worth 10 gold and 5 experience: the "+10" and "+5" looked
			// for below.
			server.Send(ProjectL.Network.MessageType.S2C_STAGE_BRIEF_STATE, new lanmetia.NormalStageBriefProto { currentStageId = 101, rankid = 1, level = 1, detail = { new lanmetia.NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 10, exp = 5 } } });
			// The battle is ready once its BattleManager exists and is not paused.
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); }, 300));
			Assert.Equal("Stage005", Engine.LoadedLevelName);
			Assert.Contains("Slime", Player.Game.ScreenText());

			// a new player's tap deals at least its attack (10; more on a critical hit) to the level 1 monster (1000 HP)
			GameObject area = BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject;
			UICamera.Click(area);
			Assert.InRange((double)BattleManager.Instance.enemyBattleInfo.recentHP, 0.0, 990.0);
			// At 10 or more a tap, 1000 HP fall within 100 taps; 200 only bounds the loop.
			for (int i = 0; i < 200 && BattleManager.Instance.enemyBattleInfo.recentHP > 0; i++)
			{
				UICamera.Click(area);
				Engine.Frame();
			}
			// Exactly zero, not below, whatever the last tap dealt.
			Assert.Equal(0.0, (double)BattleManager.Instance.enemyBattleInfo.recentHP);

			// the defeated monster's gold and experience show, and the stage step goes to the server as won
			Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("+10"); }, 90));
			Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("+5"); }, 90));
			lanmetia.StageProcessProto result = StandInServer.Read<lanmetia.StageProcessProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_CONTINUE, 1000));
			Assert.Equal(101, result.stageId);
			// Progress 1 is the first of the brief's monsters.
			Assert.Equal(1, result.progress);
			Assert.Equal(1, result.battleInfo.battleResult);
		}
		finally
		{
			server.Stop();
		}
	}

	// Home from the stage after its first monster, then back to the battle: the second monster's gold shows and the
	// stage step goes to the server as the second.
	[Fact]
	public void BackInTheStageTheNextMonsterGivesItsGoldAndStep()
	{
		StandInServer server = EnterMainScene("fay", "小回");
		try
		{
			NetSender.instance.SEND_STAGE_ENTER(101, 1);
			server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_ENTER, 1000);
			// Two monsters worth 10 and 20 gold: the loop looks for "+10" and then "+20".
			server.Send(ProjectL.Network.MessageType.S2C_STAGE_BRIEF_STATE, new lanmetia.NormalStageBriefProto { currentStageId = 101, rankid = 1, level = 1, detail = { new lanmetia.NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 10, exp = 5 }, new lanmetia.NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 20, exp = 5 } } });
			for (int monster = 1; monster <= 2; monster++)
			{
				// The HP above zero keeps the second pass from taking the first monster, already
				// fallen, for its own.
				Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause() && BattleManager.Instance.enemyBattleInfo.recentHP > 0; }, 300));
				GameObject area = BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject;
				for (int i = 0; i < 200 && BattleManager.Instance.enemyBattleInfo.recentHP > 0; i++)
				{
					UICamera.Click(area);
					Engine.Frame();
				}
				Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("+" + 10 * monster); }, 90));
				lanmetia.StageProcessProto step = StandInServer.Read<lanmetia.StageProcessProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_CONTINUE, 1000));
				Assert.Equal(monster, step.progress);
				lock (server.Received)
					server.Received.Clear();
				if (monster == 1)
				{
					BattleManager.Instance.OnHomeBtnClicked();
					Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && UIMain.Instance != null; }, 300));
					Engine.Run(30);
					// No brief is sent again, so the step that follows must still be the second
					// monster's.
					UIMain.Instance.OnStartBattleBtnClicked();
					Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "Stage005"; }, 300));
				}
			}
		}
		finally
		{
			server.Stop();
		}
	}

	// The battle's fast improvement: once a strengthen is confirmed, the ten times button asks for every level the gold pays.
	[Fact]
	public void TheFastImprovementsTenTimesButtonAsksForEveryLevelTheGoldPays()
	{
		StandInServer server = EnterMainScene("fion", "小快");
		try
		{
			EquipmentConfigManger.equipmentConfigDic[40001] = new EquipmentConfigManger.EquipmentConfig(new m.EquipmentConfig { ID = 40001, Name = "Sword", ItemType = 1, SetInfo = "", AwakePowerString = "" });
			for (int level = 0; level < 10; level++)	// level n costs 100n gold
				EquipmentConfigManger.equipmentLevelConfigDic[level] = new EquipmentConfigManger.EquipmentLevelConfig(new m.EquipmentLevelConfig { Level = level, NeedGoldNumMultiplier = 1, NeedGoldNum = 100 * level });
			if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)	// the main screen's equipment slot shows a grade
				AptitudeStringConfigManager.aptitudeStringConfigList.Add(new AptitudeStringConfigManager.AptitudeStringConfig(new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" }));
			server.Send(ProjectL.Network.MessageType.S2C_WEAPON_ADD, new lanmetia.WeaponProto { id = 40001, lv = 1 });
			server.Send(ProjectL.Network.MessageType.S2C_WEAPON_EQUIP, new lanmetia.IntValueProto { value = 40001 });
			server.Send(ProjectL.Network.MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new lanmetia.ExperienceChangeProto { lv = 10 });
			server.Send(ProjectL.Network.MessageType.S2C_HUMAN_GOLD_CHANGE, new lanmetia.DoubleValueProto { value = 1000 });
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.equippedWeaponList.Count == 1 && GameData.Instance.playerInfo.Gold == 1000; }, 300));
			NetSender.instance.SEND_STAGE_ENTER(101, 1);
			server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_ENTER, 1000);
			server.Send(ProjectL.Network.MessageType.S2C_STAGE_BRIEF_STATE, new lanmetia.NormalStageBriefProto { currentStageId = 101, rankid = 1, level = 1, detail = { new lanmetia.NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 10, exp = 5 } } });
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); }, 300));

			BattleManager.Instance.ShowFastImprovement();
			BattleManager.Instance.theFastImprovementHUD.OnEquipmentBtnClicked();
			FastImprovementEquipmentProp prop = BattleManager.Instance.theFastImprovementHUD.propGrid.GetComponentInChildren<FastImprovementEquipmentProp>();
			prop.OnStrengthenBtnClicked();
			ProjectL.ProtoMessage single = server.WaitFor((int)ProjectL.Network.Protocal.C2S_WEAPON_STRENGTHEN, 1000);
			Assert.Equal(1, StandInServer.Read<lanmetia.WeaponStrengthenRequestProto>(single).levelupTime);
			// Only the single request is removed, so the wait below finds the ten times button's
			// request and not this one again.
			lock (server.Received)
				server.Received.Remove(single);
			// level 2 and 900 gold: levels 2, 3 and 4 cost 200 + 300 + 400
			server.Send(ProjectL.Network.MessageType.S2C_HUMAN_GOLD_CHANGE, new lanmetia.DoubleValueProto { value = 900 });
			server.Send(ProjectL.Network.MessageType.S2C_WEAPON_LEVELUP, new lanmetia.WeaponLevelChangeProto { result = 0, weaponId = 40001, level = 2 });
			// The fast buttons show once the server's level up lands.
			Assert.True(Engine.RunUntil(delegate { return prop.fastUpgradeBtnRoot.activeSelf; }, 300));
			// The button is enabled even though the gold pays for fewer than ten levels.
			Assert.True(prop.upgrade10Btn.GetComponent<Collider>().enabled);
			prop.OnRightFastStrengthenBtnClicked();
			// 900 gold pays 200 + 300 + 400 and is then spent; level 5's 500 is not paid, so the
			// request is for three levels, not ten.
			Assert.Equal(3, StandInServer.Read<lanmetia.WeaponStrengthenRequestProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_WEAPON_STRENGTHEN, 1000)).levelupTime);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void AStageBriefWithAnErrorShowsItsMessageAndLoadsNoBattle()
	{
		StandInServer server = EnterMainScene("erin", "小错");
		try
		{
			NetSender.instance.SEND_STAGE_ENTER(101, 1);
			server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_ENTER, 1000);
			// An error result with no monster details.
			server.Send(ProjectL.Network.MessageType.S2C_STAGE_BRIEF_STATE, new lanmetia.NormalStageBriefProto { result = 12, currentStageId = 101 });
			string message = ErrorCodeConfigManager.GetErrorCode(12);
			Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains(message); }, 100));
			// More frames, so that a load started late would also show.
			Engine.Run(100);
			Assert.Equal("MainScene", Engine.LoadedLevelName);
			Assert.Contains(LSCManager.GetLS(LSInfo.警告), Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ACriticalHitAddsTheCriticalDamageAndAParryTakesOffTheParryDamage()
	{
		// critical rate far above the parry rate: critical hits (capped at 95%) and no parries
		BaseBattleInfo attacker = new BaseBattleInfo { damageAttack = 100, criticalRate = 1e9, parryRate = 1, criticalDamage = 50 };
		// 1e9 HP: 200 taps of at most 150 take 30,000, so the defender never falls and each tap's
		// whole damage comes off.
		BaseBattleInfo defender = new BaseBattleInfo { HP = 1e9, recentHP = 1e9, criticalRate = 1, parryRate = 1, parryDamage = 30 };
		int critical = 0;
		for (int i = 0; i < 200; i++)
		{
			bool isCritical, isParry;
			// Read before the tap, to check that the tap takes exactly its damage off recentHP.
			double hp = (double)defender.recentHP;
			double damage = (double)BattleLogic.CalculateClickDamage(attacker, defender, out isCritical, out isParry, 1f);
			Assert.False(isParry);
			// 100 attack at 1f, plus the critical damage of 50 on a critical hit.
			Assert.Equal(isCritical ? 150.0 : 100.0, damage);
			Assert.Equal(hp - damage, (double)defender.recentHP);
			critical += isCritical ? 1 : 0;
		}
		// At the 95% cap about 190 of 200 taps are critical; 150 leaves room for chance.
		Assert.InRange(critical, 150, 200);

		// parry rate far above the critical rate: parries (capped at 75%) take the parry damage off
		defender.parryRate = 1e9;
		attacker.criticalRate = 1;
		int parried = 0;
		for (int i = 0; i < 200; i++)
		{
			bool isCritical, isParry;
			double damage = (double)BattleLogic.CalculateClickDamage(attacker, defender, out isCritical, out isParry, 2f);
			Assert.False(isCritical);
			// At 2f a hit is 200 and a parried one 140.
			Assert.Equal(isParry ? 140.0 : 200.0, damage);
			parried += isParry ? 1 : 0;
		}
		// At the 75% cap about 150 of 200 taps are parried; 100 leaves room for chance.
		Assert.InRange(parried, 100, 200);
	}
}
