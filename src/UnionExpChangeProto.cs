/*
 * Reports a union level and experience, both required, plus an optional increase amount, as a
 * protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnionExpChangeProto")]
	public class UnionExpChangeProto : IExtensible
	{
		public UnionExpChangeProto() {}
		
		/// <summary>
		/// Required, so 0 is written too.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Unlike UnionExp in the union detail and summary messages, this value is required, so
		/// even 0 is always sent.
		/// </summary>
		private double _exp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// Optional with a default of 0 that is not written; an absent field reads as 0.
		/// </summary>
		private double _increaseExp;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="increaseExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double increaseExp
		{
			get { return _increaseExp; }
			set { _increaseExp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
