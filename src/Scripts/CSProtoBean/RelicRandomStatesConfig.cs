/*
 * Holds one row of relic random-stat data as a protobuf-net contract: an integer ID, a name and
 * description, and an integer floor and ceiling. The serializer reads and writes the five
 * properties by tag numbers 1 to 5. Tags it does not recognise are kept in the extension object,
 * so a read and write round trip does not drop them.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"RelicRandomStatesConfig")]
	public class RelicRandomStatesConfig : global::ProtoBuf.IExtensible
	{
		  private int _AttributeID;
		  private string _AttributeName;
		  private string _AttributeDescription;
		  /// <summary>
		  /// Floor and ceiling are stored exactly as set, and nothing here checks that the floor is
		  /// at most the ceiling.
		  /// </summary>
		  private int _AttributeFloor;
		  private int _AttributeCeiling;
		  /// <summary>
		  /// Stays null until protobuf-net asks for it. It holds fields read from a stream that
		  /// match no tag.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;

		
			/// <summary>
			/// The tag number identifies the field on the wire. Renumbering it makes data written
			/// before decode into the wrong property. TwosComplement writes a varint, so a negative
			/// value takes ten bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AttributeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AttributeID
			{
				get { return _AttributeID; }
				set { _AttributeID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AttributeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string AttributeName
			{
				get { return _AttributeName; }
				set { _AttributeName = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributeDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string AttributeDescription
			{
				get { return _AttributeDescription; }
				set { _AttributeDescription = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AttributeFloor
			{
				get { return _AttributeFloor; }
				set { _AttributeFloor = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AttributeCeiling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AttributeCeiling
			{
				get { return _AttributeCeiling; }
				set { _AttributeCeiling = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
