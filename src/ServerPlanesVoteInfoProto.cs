/*
 * Pairs one PlanesVoteInfoProto with a list of guild ids, as a protobuf-net message that keeps
 * unknown fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ServerPlanesVoteInfoProto")]
	public class ServerPlanesVoteInfoProto : IExtensible
	{
		public ServerPlanesVoteInfoProto() {}
		
		/// <summary>
		/// Required nested message with no initializer, so it is null until assigned or decoded.
		/// </summary>
		private PlanesVoteInfoProto _planesInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="planesInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlanesVoteInfoProto planesInfo
		{
			get { return _planesInfo; }
			set { _planesInfo = value; }
		}
		/// <summary>
		/// A repeated int field that is not packed, so each id gets its own tag and plain varint;
		/// the list is never null and decoding appends.
		/// </summary>
		private readonly List<int> _votedGuildId = new List<int>();
		[global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name="votedGuildId")]
		public List<int> votedGuildId
		{
			get { return _votedGuildId; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
