/*
 * Holds a list of ServerPlanesVoteInfoProto entries plus a list of IntIntProto pairs, both
 * repeated protobuf-net fields that start empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ServerPlanesVoteProto")]
	public class ServerPlanesVoteProto : IExtensible
	{
		public ServerPlanesVoteProto() {}
		
		/// <summary>
		/// Getter-only, so callers fill it with Add rather than replacing it; decoding appends.
		/// </summary>
		private readonly List<ServerPlanesVoteInfoProto> _serverPlanes = new List<ServerPlanesVoteInfoProto>();
		[global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name="serverPlanes")]
		public List<ServerPlanesVoteInfoProto> serverPlanes
		{
			get { return _serverPlanes; }
		}

		/// <summary>
		/// Follows the same pattern as serverPlanes; an empty list leaves field 2 out of the
		/// stream.
		/// </summary>
		private readonly List<IntIntProto> _arenaRank = new List<IntIntProto>();
		[global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name="arenaRank")]
		public List<IntIntProto> arenaRank
		{
			get { return _arenaRank; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
