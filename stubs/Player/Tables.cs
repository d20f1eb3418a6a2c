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
		// one row of the random-name parts, VIP level 0 (a new player's) and the first equipment and retinue shine levels.
		public static void Write(string dir)
		{
			string path = Path.Combine(dir, "Config", "ClientProto");
			Directory.CreateDirectory(path);
			List<m.ScriptConfig> texts = new List<m.ScriptConfig>();
			foreach (LSInfo info in Enum.GetValues(typeof(LSInfo)))
				texts.Add(new m.ScriptConfig { ID = (int)info, Description = info.ToString() });
			Save(Path.Combine(path, "ScriptConfig.bytes"), texts);
			Save(Path.Combine(path, "NameConfig.bytes"), new List<m.NameConfig> { new m.NameConfig { Title = "光", MaleName = "明", FemaleName = "月", FirstName = "天" } });
			Save(Path.Combine(path, "VipConfig.bytes"), new List<m.VipConfig> { new m.VipConfig { VipLevel = 0, Description = "VIP0" } });
			Save(Path.Combine(path, "EquipmentShineConfig.bytes"), new List<m.EquipmentShineConfig> { new m.EquipmentShineConfig { ShinningLevel = 1 } });
			Save(Path.Combine(path, "EntourageShineConfig.bytes"), new List<m.EntourageShineConfig> { new m.EntourageShineConfig { ShinningLevel = 1 } });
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
