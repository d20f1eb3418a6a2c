using System.Collections.Generic;
using System.IO;
using GameServer;
using ProtoBuf;
using UnityEngine;

// The boot the game tests share: a Resources dir with the start's tables, a table of a test's own saved beside
// them, and the game started against the server stand-in up to StartScene. (Engine.Reset stays the test's.)
static class TestGame
{
	// A fresh temp Resources dir holding the start's tables (Player.Tables).
	public static string NewResources()
	{
		// A new Guid-named dir for each call, so no two boots share tables.
		string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		return dir;
	}

	// Saves a table's rows with protobuf-net where ProtoBase.LoadPoto reads them.
	public static void Save<T>(string dir, string table, List<T> rows)
	{
		// File.Create replaces a table of that name already in dir; the Config/ClientProto folder
		// must already exist, as File.Create does not make it.
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", table + ".bytes")))
		{
			Serializer.Serialize(file, rows);
		}
	}

	// Points the engine at dir, starts the server stand-in and boots the game to StartScene signing in as account.
	public static StandInServer Start(string dir, string account)
	{
		// Set before the boot so the game reads this dir's tables.
		Engine.ResourcesPath = dir;
		StandInServer server = new StandInServer();
		server.Start();
		Player.Game.Boot("127.0.0.1", server.WebPort, account);
		// GameMain reads the tables once a process: where another test's GameMain came first, read the start's own
		if (NameConfigManager.MaleName.Count == 0)
			NameConfigManager.Init();
		if (LSCManager.ScriptConfigDic.Count == 0)
			LSCManager.Init();
		return server;
	}

	// A tap on one of MainScene's buttons (NavBtn<n>, SkillBtn<n>): the scene's own object.
	public static void Tap(string button)
	{
		UICamera.Click(UIMain.Instance.transform.Find(button).gameObject);
	}

	// The request the client sent, once the server stand-in has it (frames run until then).
	public static ProjectL.ProtoMessage Sent(StandInServer server, ProjectL.Network.Protocal id)
	{
		ProjectL.ProtoMessage sent = null;
		// WaitFor with 0 polls once per frame; the test fails when the request is not there within
		// RunUntil's 300.
		Xunit.Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)id, 0)) != null; }, 300));
		return sent;
	}

	// The screen's text holds text within the frames a screen takes to answer.
	public static bool Shows(string text)
	{
		return Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains(text); }, 1000);
	}

	// GameMain reads the tables once a process: a manager another test's GameMain (or rows) came first in reads ours again.
	public static void Reload(System.Action init, params System.Collections.ICollection[] tables)
	{
		// Each table is emptied first so rows from an earlier read do not stay beside this dir's;
		// a table neither IDictionary nor IList throws InvalidCastException.
		foreach (System.Collections.ICollection table in tables)
			if (table is System.Collections.IDictionary)
				((System.Collections.IDictionary)table).Clear();
			else
				((System.Collections.IList)table).Clear();
		init();
	}

	// The start's equipment, hero and relic tables that every battle-power calculation reads (the first shine
	// levels, the relic resonances' level 0), with a test's own rows, read again where another test's came first.
	public static void ReloadBattleTables()
	{
		Reload(EquipmentConfigManger.Init, EquipmentConfigManger.equipmentConfigList, EquipmentConfigManger.equipmentConfigDic, EquipmentConfigManger.equipmentLevelConfigDic, EquipmentConfigManger.equipmentRankConfigDic, EquipmentConfigManger.equipmentRaiseConfigDic, EquipmentConfigManger.equipmentEnchantConfigDic, EquipmentConfigManger.equipmentShinningConfigDic);
		Reload(RetinueConfigManger.Init, RetinueConfigManger.retinueConfigList, RetinueConfigManger.retinueConfigDic, RetinueConfigManger.retinueExpConfigDic, RetinueConfigManger.retinueRankConfigDic, RetinueConfigManger.retinueRaiseConfigDic, RetinueConfigManger.retinueShinningConfigDic);
		Reload(RelicConfigManager.Init, RelicConfigManager.relicConfigDic, RelicConfigManager.relicLevelConfigDic, RelicConfigManager.relicPosConfigDic, RelicConfigManager.relicRandomStateDic, RelicConfigManager.relicQRConfigDic, RelicConfigManager.relicSRConfigDic, RelicConfigManager.relicERConfigDic);
	}
}
