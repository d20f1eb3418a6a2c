using System.Collections.Generic;
using System.IO;
using GameServer;
using ProtoBuf;
using UnityEngine;
using Xunit;

// The stage battle: from MainScene through a battle to the stage result.
[Collection("Engine")]
public class BattleJobTests
{
	[Fact]
	public void Probe()
	{
		Engine.Reset();
		string dir = Path.Combine(Path.GetTempPath(), "battle-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		string cfg = Path.Combine(dir, "Config", "ClientProto");
		using (FileStream s = File.Create(Path.Combine(cfg, "SmallStageConfig.bytes")))
			Serializer.Serialize(s, new List<m.SmallStageConfig> { new m.SmallStageConfig { ID = 101, Name = "s1", Terrain = "Stage005", availableEnemyIDList = "1", Progress = 3, MonsterLevel = 1 } });
		using (FileStream s = File.Create(Path.Combine(cfg, "ProfixConfig.bytes")))
			Serializer.Serialize(s, new List<m.ProfixConfig> { new m.ProfixConfig { ID = 0, PrefixHPMultiplier = 1, PrefixDamageAttackMultiplier = 1, PrefixCriticalRateMultiplier = 1, PrefixParryRate = 1, AlternativePrefab = "", ExtraSkillID = "" } });
		using (FileStream s = File.Create(Path.Combine(cfg, "RebornConfig.bytes")))
			Serializer.Serialize(s, new List<m.RebornConfig> { new m.RebornConfig { RebornTimes = 0, AttributeMultiplier = 1 } });
		using (FileStream s = File.Create(Path.Combine(cfg, "ExpDecayConfig.bytes")))
			Serializer.Serialize(s, new List<m.ExpDecayConfig> { new m.ExpDecayConfig { LevelDelta = 0, DecayFactor = 1 } });
		using (FileStream s = File.Create(Path.Combine(cfg, "MonsterConfig.bytes")))
			Serializer.Serialize(s, new List<m.MonsterConfig> { new m.MonsterConfig { ID = 1, Name = "Slime", relatedPrefabName = "Slime", leftWeaponPrefabName = "", rightWeaponPrefabName = "", HPMultiplier = 1, DamageMultiplier = 1 } });
		Engine.ResourcesPath = dir;
		StandInServer server = new StandInServer();
		server.Start();
		try
		{
			Player.Game.Boot("127.0.0.1", server.WebPort, "carol");
			if (LSCManager.ScriptConfigDic.Count == 0)
				LSCManager.Init();
			if (StageConfigManager.GetSmallStageConfig(101).terrain == null)
				StageConfigManager.Init();
			if (ProfixConfigManager.GetProfixConfig(0).prefixHPMultiplier == 0)
				ProfixConfigManager.Init();
			if (!PlayerEXPConfigManager.expDecayConfigDic.ContainsKey(0))
				PlayerEXPConfigManager.Init();
			if (MonsterConfigManager.GetMonsterConfig(1).relatedPrefabName == null)
				MonsterConfigManager.Init();
			Assert.True(Player.User.EnterGame("小战", 600));
			// the black screen of the way in fades before the user taps
			Engine.Run(30);
			NetSender.instance.SEND_STAGE_ENTER(101, 1);
			lanmetia.EnterStageProto enter = StandInServer.Read<lanmetia.EnterStageProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_ENTER, 1000));
			server.Send(ProjectL.Network.MessageType.S2C_STAGE_BRIEF_STATE, new lanmetia.NormalStageBriefProto { currentStageId = 101, rankid = 1, level = 1, detail = { new lanmetia.NormalStageDetailProto { enemyId = 1, enemyLevel = 1, gold = 10, exp = 5 } } });
			Assert.True(Engine.RunUntil(delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); }, 300));
			GameObject area = BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject;
			UICamera.Click(area);
			System.Console.WriteLine("HP1 " + BattleManager.Instance.enemyBattleInfo.recentHP + " / " + BattleManager.Instance.enemyBattleInfo.HP + " paused " + BattleManager.Instance.IsPause());
			for (int i = 0; i < 200 && BattleManager.Instance.enemyBattleInfo.recentHP > 0; i++)
			{
				UICamera.Click(area);
				Engine.Frame();
			}
			System.Console.WriteLine("HP2 " + BattleManager.Instance.enemyBattleInfo.recentHP + " / " + BattleManager.Instance.enemyBattleInfo.HP + " paused " + BattleManager.Instance.IsPause());
			lanmetia.StageProcessProto result = StandInServer.Read<lanmetia.StageProcessProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_STAGE_CONTINUE, 3000));
			System.Console.WriteLine("RESULT " + result.stageId + " " + result.progress + " " + result.battleFlag + " " + result.battleInfo.battleResult);
		}
		finally
		{
			server.Stop();
		}
	}
}
