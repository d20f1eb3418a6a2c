/*
 * Describes one rule as a protobuf-net contract: its ID and name, an attribute name with its
 * integer type ID, and an integer ID tied to levelling up. The five properties bind to tags 1 to
 * 5, and unknown tags read from a stream land in the extension object. The class holds data only
 * and checks no value.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"RuleConfig")]
	public class RuleConfig : global::ProtoBuf.IExtensible
	{
		  private int _RuleID;
		  private string _RuleName;
		  private string _AttributeName;
		  /// <summary>
		  /// This is a plain integer key, not a reference. The class does not verify that anything
		  /// with this ID exists.
		  /// </summary>
		  private int _AttributeTypeID;
		  private int _LevelUpNeedFruitID;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RuleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RuleID
			{
				get { return _RuleID; }
				set { _RuleID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RuleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string RuleName
			{
				get { return _RuleName; }
				set { _RuleName = value; }
			}
			/// <summary>
			/// AttributeName is a separate field from RuleName. The two strings travel on tags 3
			/// and 2 and are not linked in any way here.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string AttributeName
			{
				get { return _AttributeName; }
				set { _AttributeName = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AttributeTypeID
			{
				get { return _AttributeTypeID; }
				set { _AttributeTypeID = value; }
			}
			/// <summary>
			/// Written as a varint like the other integers. A value of 0 is still written because
			/// the member is required.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LevelUpNeedFruitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int LevelUpNeedFruitID
			{
				get { return _LevelUpNeedFruitID; }
				set { _LevelUpNeedFruitID = value; }
			}
			/// <summary>
			/// Returns the extension store through protobuf-net's helper, which creates it only
			/// when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
