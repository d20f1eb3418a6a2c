/*
 * Reads one config table as a protobuf-net serialized List<T>. It loads from the persistent data
 * path when GameDefine.assetbundleMode is set, and otherwise from a TextAsset under Resources. A
 * missing Resources asset is logged and yields an empty list.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;

public class ProtoBase
{
	protected static List<T> LoadPoto<T> (string filename) where T: class, IExtensible
	{
		if (GameDefine.assetbundleMode) {
				byte[] bytes = IOManager.Instance.ReadFileFromPersistentDataPath("Config/ClientProto/" + filename + ".bytes");
				MemoryStream m = new MemoryStream(bytes);
				List<T> r = Serializer.Deserialize<List<T>>(m);
		        return r;
		}

		// Resources.Load takes the path without the .bytes extension.
		TextAsset x = (TextAsset)Resources.Load ("Config/ClientProto/" + filename);
		if (x != null) {
			MemoryStream m = new MemoryStream (x.bytes);
			List<T> r = Serializer.Deserialize<List<T>> (m);
			return r;
				
		}
		Debug.LogError (filename + " is not exit!!! ");

		return new List<T> ();
	}
}
