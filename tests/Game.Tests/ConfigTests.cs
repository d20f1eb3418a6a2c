/*
 * Tests how config managers read their tables. Each test writes protobuf tables into a uniquely
 * named temp folder and points Engine.ResourcesPath at it. It then clears the manager's static
 * collections before Init so that earlier tests' rows don't count. A further test sends server
 * JSON through GameMain and reads the result back from a manager.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using Xunit;

// The config layer: tables read by their managers from Resources/Config/ClientProto, and server JSON fed to them.
public class ConfigTests
{
	/// <summary>
	/// Writes only ArenaRewardConfig.bytes, so every other table is absent from the returned
	/// folder.
	/// </summary>
	static string WriteTables()
	{
		string dir = Path.Combine(Path.GetTempPath(), "config-tests-" + System.Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(dir, "Config", "ClientProto"));
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", "ArenaRewardConfig.bytes")))
		{
			Serializer.Serialize(file, new List<m.ArenaRewardConfig> { new m.ArenaRewardConfig { Ranking = 10, ArenaCoin = 500, RaiseStone = 3 } });
		}
		return dir;
	}

	[Fact]
	public void AManagerLoadsItsTableAndAnswersALookup()
	{
		Engine.ResourcesPath = WriteTables();
		ArenaRewardConfigManager.arenaRewardConfigDic.Clear();
		ArenaRewardConfigManager.Init();
		// Argument 0 returns the only row, which has ranking 10, so the lookup is not keyed by the
		// ranking.
		Assert.Equal(500, ArenaRewardConfigManager.GetArenaRewardConfig(0).arenaCoin);
		Assert.Equal(10, ArenaRewardConfigManager.GetArenaRewardConfig(0).ranking);
	}

	[Fact]
	public void AMissingTableLoadsEmpty()
	{
		// This folder has no AptitudeStringConfig file, so Init must leave the list empty rather
		// than fail.
		Engine.ResourcesPath = WriteTables();
		AptitudeStringConfigManager.aptitudeStringConfigList.Clear();
		AptitudeStringConfigManager.Init();
		Assert.Empty(AptitudeStringConfigManager.aptitudeStringConfigList);
	}

	[Fact]
	public void ServerJsonReachesAManager()
	{
		GameMain game = new GameObject("Global").AddComponent<GameMain>();
		// The JSON is keyed by the table name and holds an array of rows whose field names match
		// the proto's.
		game.DisposeNewConfig("{\"AltarConfig\":[{\"ID\":4,\"Name\":\"altar\",\"BuffLevel\":2}]}");
		Assert.Equal("altar", MonsterConfigManager.GetAltarConfig(4).name);
		Assert.Equal(2, MonsterConfigManager.GetAltarConfig(4).buffLevel);
	}
}
