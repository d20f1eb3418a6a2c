/*
 * Holds a repeated list of map messages, each of which holds its own land entries, giving a
 * two-level protobuf-net structure.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlanesMapsProto")]
	public class PlanesMapsProto : IExtensible
	{
		public PlanesMapsProto() {}
		
		/// <summary>
		/// Created once and exposed without a setter, so it is never null and decoding appends to
		/// it.
		/// </summary>
		private readonly List<MapProto> _map = new List<MapProto>();
		[global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name="map")]
		public List<MapProto> map
		{
			get { return _map; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
