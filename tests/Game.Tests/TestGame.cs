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
		string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		return dir;
	}

	// Saves a table's rows with protobuf-net where ProtoBase.LoadPoto reads them.
	public static void Save<T>(string dir, string table, List<T> rows)
	{
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", table + ".bytes")))
		{
			Serializer.Serialize(file, rows);
		}
	}

	// Points the engine at dir, starts the server stand-in and boots the game to StartScene signing in as account.
	public static StandInServer Start(string dir, string account)
	{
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
}
