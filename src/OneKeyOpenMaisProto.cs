/*
 * Pairs a required integer result with a repeated list of reward items for protobuf-net
 * serialization, keeping unknown fields for round trips.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OneKeyOpenMaisProto")]
	public class OneKeyOpenMaisProto : IExtensible
	{
		public OneKeyOpenMaisProto() {}
		
		/// <summary>
		/// Required, so it is written even when zero; with TwosComplement a negative value becomes
		/// a ten-byte plain varint.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Never null; an empty list writes nothing for field 2, and decoding adds to whatever it
		/// already holds.
		/// </summary>
		private readonly List<ActivityItemProto> _rewards = new List<ActivityItemProto>();
		[global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name="rewards")]
		public List<ActivityItemProto> rewards
		{
			get { return _rewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
