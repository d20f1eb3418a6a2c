/*
 * Describes one relic level step as a protobuf-net contract: the level number, two integer
 * requirements and a double multiplier, each bound to a fixed tag from 1 to 4. Unrecognised tags
 * are kept in the extension object rather than discarded.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"RelicSRConfig")]
	public class RelicSRConfig : global::ProtoBuf.IExtensible
	{
		  private int _RelicSRLevel;
		  private int _NumNeeded;
		  private int _StarNeeded;
		  /// <summary>
		  /// Carried on tag 4. Changing its type or DataFormat changes the bytes on the wire, and
		  /// data written before would no longer match.
		  /// </summary>
		  private double _AttributeMultiplier;
		  private global::ProtoBuf.IExtension extensionObject;

		
			/// <summary>
			/// IsRequired makes the serializer write the field even when it holds its default, such
			/// as 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RelicSRLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RelicSRLevel
			{
				get { return _RelicSRLevel; }
				set { _RelicSRLevel = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int NumNeeded
			{
				get { return _NumNeeded; }
				set { _NumNeeded = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StarNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int StarNeeded
			{
				get { return _StarNeeded; }
				set { _StarNeeded = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public double AttributeMultiplier
			{
				get { return _AttributeMultiplier; }
				set { _AttributeMultiplier = value; }
			}
			/// <summary>
			/// This is an explicit IExtensible member. protobuf-net calls it to reach the store for
			/// unknown fields, and the helper creates that store only when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
