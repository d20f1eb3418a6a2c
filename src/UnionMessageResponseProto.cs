/*
 * Returns a required result code with a repeated list of union message entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnionMessageResponseProto")]
	public class UnionMessageResponseProto : IExtensible
	{
		public UnionMessageResponseProto() {}
		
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
		/// Created empty and never replaced; a response with no entries omits field 2 entirely, and
		/// decoding appends to the list.
		/// </summary>
		private readonly List<UnionMessageInfoProto> _info = new List<UnionMessageInfoProto>();
		[global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name="info")]
		public List<UnionMessageInfoProto> info
		{
			get { return _info; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
