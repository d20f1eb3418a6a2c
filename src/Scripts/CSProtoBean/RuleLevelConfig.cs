/*
 * Describes one rule level as a protobuf-net contract: the level number, a float value, and two
 * integer thresholds. Tags 1 to 4 fix the wire layout, and unknown fields are kept in the
 * extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"RuleLevelConfig")]
	public class RuleLevelConfig : global::ProtoBuf.IExtensible
	{
		  /// <summary>
		  /// The explicit Name keeps the contract field called ruleLevel even if the C# property is
		  /// renamed, and the tag stays 1.
		  /// </summary>
		  private int _ruleLevel;
		  private float _Value;
		  private int _UpgradeNeedRealmLevel;
		  private int _RandomTalentNumNeeded;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ruleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ruleLevel
			{
				get { return _ruleLevel; }
				set { _ruleLevel = value; }
			}
			/// <summary>
			/// FixedSize sends the float as four bytes, the standard protobuf encoding for a float.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float Value
			{
				get { return _Value; }
				set { _Value = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UpgradeNeedRealmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int UpgradeNeedRealmLevel
			{
				get { return _UpgradeNeedRealmLevel; }
				set { _UpgradeNeedRealmLevel = value; }
			}
			/// <summary>
			/// No range is enforced on either threshold, so 0 or negative values are stored and
			/// written as given.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RandomTalentNumNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RandomTalentNumNeeded
			{
				get { return _RandomTalentNumNeeded; }
				set { _RandomTalentNumNeeded = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
