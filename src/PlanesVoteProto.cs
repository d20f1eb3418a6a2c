/*
 * Groups a list of PlanesVoteInfoProto entries with an end time, a vote value and a voted flag for
 * protobuf-net; every member is optional.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlanesVoteProto")]
	public class PlanesVoteProto : IExtensible
	{
		public PlanesVoteProto() {}
		
		/// <summary>
		/// Never null; an empty list writes nothing, and decoding appends to existing entries.
		/// </summary>
		private readonly List<PlanesVoteInfoProto> _planes = new List<PlanesVoteInfoProto>();
		[global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name="planes")]
		public List<PlanesVoteInfoProto> planes
		{
			get { return _planes; }
		}

		/// <summary>
		/// A 64-bit integer whose default 0 is not written, so a reader cannot tell a zero end time
		/// from a missing one.
		/// </summary>
		private long _endTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private int _voteValue;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="voteValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int voteValue
		{
			get { return _voteValue; }
			set { _voteValue = value; }
		}
		/// <summary>
		/// Only true is written; a missing field reads back as false.
		/// </summary>
		private bool _haveVoted;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="haveVoted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool haveVoted
		{
			get { return _haveVoted; }
			set { _haveVoted = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
