/*
 * Defines a protobuf-net message of five required int values, each a direct property over its
 * backing field. An extension store keeps any fields this class does not declare.
 */
using System;

namespace m
{
	[global::ProtoBuf.ProtoContract(Name="goodsconfig")]
	[global::System.Serializable]
	public class goodsconfig : global::ProtoBuf.IExtensible
	{
		
		private int _PreviewID;
		private int _Level;
		private int _ItemType;
		private int _ItemID;
		private int _ItemNum;
		
		/// <summary>
		/// All five members use varint encoding with IsRequired, so each is written even when 0. A
		/// value below 128 costs two bytes, key and payload, and a negative one costs eleven.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="PreviewID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PreviewID
		{
			get {return _PreviewID;}
			set
			{
				_PreviewID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get {return _Level;}
			set
			{
				_Level = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemType
		{
			get {return _ItemType;}
			set
			{
				_ItemType = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemID
		{
			get {return _ItemID;}
			set
			{
				_ItemID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemNum
		{
			get {return _ItemNum;}
			set
			{
				_ItemNum = value;
			}
		}
		/// <summary>
		/// Left null until an unknown field arrives or a caller asks for it with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
