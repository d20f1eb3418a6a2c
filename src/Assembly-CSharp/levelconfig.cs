/*
 * Pairs two required int values, tags 1 and 2, as a protobuf-net message with an extension store.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="levelconfig")]
	[global::System.Serializable]
	public class levelconfig : global::ProtoBuf.IExtensible
	{
		
		private int _Rank;
		private int _Value;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get {return _Rank;}
			set
			{
				_Rank = value;
			}
		}
		
		/// <summary>
		/// The property name Value is only a label: the wire knows it as tag 2, key byte 16,
		/// followed by its varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Value
		{
			get {return _Value;}
			set
			{
				_Value = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
