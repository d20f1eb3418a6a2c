/*
 * Describes one relic type as a protobuf-net contract: ID, icon and display name, plus a
 * description, type and value for a Set2 effect and a description and value for a Set4 effect.
 * Eight properties map to tags 1 to 8 in declaration order. Because every member is marked
 * required, the serializer writes each one even at its default. Fields from a stream that match no
 * tag are kept in the extension object and written back out.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"RelicTypeConfig")]
	public class RelicTypeConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  private string _Icon;
		  private string _Name;
		  private string _Set2EffectDesc;
		  /// <summary>
		  /// Only the Set2 group carries a type field. The Set4 group has a description and a value
		  /// but no type.
		  /// </summary>
		  private int _Set2EffectType;
		  private int _Set2EffectValue;
		  private string _Set4EffectDesc;
		  private int _Set4EffectValue;
		  private global::ProtoBuf.IExtension extensionObject;

		
			/// <summary>
			/// Tag numbers are the wire identity of each field. Reusing or reordering them makes
			/// existing data decode into the wrong property.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Icon
			{
				get { return _Icon; }
				set { _Icon = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Set2EffectDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Set2EffectDesc
			{
				get { return _Set2EffectDesc; }
				set { _Set2EffectDesc = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Set2EffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Set2EffectType
			{
				get { return _Set2EffectType; }
				set { _Set2EffectType = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Set2EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Set2EffectValue
			{
				get { return _Set2EffectValue; }
				set { _Set2EffectValue = value; }
			}
			/// <summary>
			/// Set4 fields take tags 7 and 8, after the three Set2 fields on tags 4 to 6.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Set4EffectDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Set4EffectDesc
			{
				get { return _Set4EffectDesc; }
				set { _Set4EffectDesc = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Set4EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Set4EffectValue
			{
				get { return _Set4EffectValue; }
				set { _Set4EffectValue = value; }
			}
			/// <summary>
			/// Hands protobuf-net the shared extension store. The helper fills the ref field on
			/// first use when asked to create it.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
