/*
 * Wraps a repeated land field for protobuf-net and keeps any unknown fields it reads so they can
 * be written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MapProto")]
	public class MapProto : IExtensible
	{
		public MapProto() {}
		
		/// <summary>
		/// Getter-only and created up front, so it is never null; protobuf-net appends decoded
		/// entries to it.
		/// </summary>
		private readonly List<LandProto> _land = new List<LandProto>();
		[global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name="land")]
		public List<LandProto> land
		{
			get { return _land; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
