/*
 * Checks that a config row's item string is split into item entries. It writes one HomemineConfig
 * row to a fresh temp folder, points the engine there, clears the manager's static dictionary and
 * reruns Init. Each ';' separates an item and each ':' separates its type, ID and count, so
 * "6:1001:2" gives type 6, ID 1001 and count 2.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using Xunit;

// The client data classes (C_...): an item written in a config table.
public class ClientDataTests
{
	[Fact]
	public void AConfigTableItemStringBecomesItems()
	{
		string dir = Path.Combine(Path.GetTempPath(), "client-data-tests-" + System.Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(dir, "Config", "ClientProto"));
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", "HomemineConfig.bytes")))
		{
			Serializer.Serialize(file, new List<m.HomemineConfig> { new m.HomemineConfig { MineLevel = 3, ProductionAmount = 10, BuildNeeded = "6:1001:2;1:3:50" } });
		}
		Engine.ResourcesPath = dir;
		// The dictionary is static, so rows left by another test are cleared first; the lookup
		// then sees only this folder's row.
		MineConfigManager.mineLevelConfigDic.Clear();
		MineConfigManager.Init();

		List<C_Item> items = MineConfigManager.GetMineLevelConifg(3).buildNeededItemList;
		Assert.Equal(2, items.Count);
		Assert.Equal(6, items[0].type);
		Assert.Equal(1001, items[0].ItemID);
		Assert.Equal(2, items[0].Num);
		Assert.Equal(50, items[1].Num);
	}
}
