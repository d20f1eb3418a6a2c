/*
 * Wraps a required integer result with an optional UnionDetailProto, and keeps unknown fields for
 * round trips.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnionDetailResponseProto")]
	public class UnionDetailResponseProto : IExtensible
	{
		public UnionDetailResponseProto() {}
		
		/// <summary>
		/// Always written, including 0.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Null by default and then not serialized; a response decoded without field 2 leaves it
		/// null, so callers must check before reading union data.
		/// </summary>
		private UnionDetailProto _detail;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public UnionDetailProto detail
		{
			get { return _detail; }
			set { _detail = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
