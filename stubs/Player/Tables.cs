// Stands in for the game's config content, which the project does not ship: the few tables the start
// screens read, written with protobuf-net where ProtoBase.LoadPoto reads them.
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace Player
{
	public static class Tables
	{
		// Writes the tables under dir/Config/ClientProto: the texts (each LSInfo's text is its own name)
		// the random-name parts, VIP level 0 (a new player's) the first equipment and retinue shine levels, and the relic resonances' level 0 (attributes x1).
		public static void Write(string dir)
		{
			string path = Path.Combine(dir, "Config", "ClientProto");
			Directory.CreateDirectory(path);
			List<m.ScriptConfig> texts = new List<m.ScriptConfig>();
			foreach (LSInfo info in Enum.GetValues(typeof(LSInfo)))
				texts.Add(new m.ScriptConfig { ID = (int)info, Description = info.ToString() });
			Save(Path.Combine(path, "ScriptConfig.bytes"), texts);
			List<m.NameConfig> names = new List<m.NameConfig>();
			foreach (string part in new string[] { "光明月天", "云山海星", "风林花雪", "金石玉火" })
				names.Add(new m.NameConfig { Title = part.Substring(0, 1), MaleName = part.Substring(1, 1), FemaleName = part.Substring(2, 1), FirstName = part.Substring(3, 1) });
			Save(Path.Combine(path, "NameConfig.bytes"), names);
			Save(Path.Combine(path, "VipConfig.bytes"), new List<m.VipConfig> { new m.VipConfig { VipLevel = 0, Description = "VIP0" } });
			Save(Path.Combine(path, "EquipmentShineConfig.bytes"), new List<m.EquipmentShineConfig> { new m.EquipmentShineConfig { ShinningLevel = 1 } });
			Save(Path.Combine(path, "EntourageShineConfig.bytes"), new List<m.EntourageShineConfig> { new m.EntourageShineConfig { ShinningLevel = 1 } });
			Save(Path.Combine(path, "RelicQRConfig.bytes"), new List<m.RelicQRConfig> { new m.RelicQRConfig { AttributeMultiplier = 1 } });
			Save(Path.Combine(path, "RelicSRConfig.bytes"), new List<m.RelicSRConfig> { new m.RelicSRConfig { AttributeMultiplier = 1 } });
			Save(Path.Combine(path, "RelicERConfig.bytes"), new List<m.RelicERConfig> { new m.RelicERConfig { AttributeMultiplier = 1 } });
		}

		static void Save<T>(string file, List<T> rows)
		{
			using (FileStream stream = File.Create(file))
			{
				Serializer.Serialize(stream, rows);
			}
		}
	}
}
