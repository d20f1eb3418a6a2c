/*
 * Describes one small stage as a protobuf-net contract: ID, name and terrain, a string of enemy
 * IDs, progress, monster level, boss ID, challenge times, a drop group ID and an energy drop
 * value. Ten properties sit on tags 1 to 10 in declaration order, and unknown tags go to the
 * extension object. The class only carries the data: references such as the boss and the drop
 * group are plain integers with no lookup.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SmallStageConfig")]
	public class SmallStageConfig : global::ProtoBuf.IExtensible
	{
		  private int _ID;
		  private string _Name;
		  private string _Terrain;
		  /// <summary>
		  /// Despite the List name, this is one string on tag 4. No separator is defined or parsed
		  /// in this class.
		  /// </summary>
		  private string _availableEnemyIDList;
		  private int _Progress;
		  private int _MonsterLevel;
		  private int _BossID;
		  /// <summary>
		  /// No lower bound is enforced, so 0 or negative counts are stored as given. Negative
		  /// values take ten bytes on the wire.
		  /// </summary>
		  private int _ChallengeTimes;
		  private int _RelatedDropGroupID;
		  /// <summary>
		  /// This is an int, not a bool. It is written as a varint on tag 10 and may hold any
		  /// integer.
		  /// </summary>
		  private int _CanDropEnergy;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ID
			{
				get { return _ID; }
				set { _ID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Terrain", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Terrain
			{
				get { return _Terrain; }
				set { _Terrain = value; }
			}
			/// <summary>
			/// The explicit Name keeps the lower-case wire name even if the property is renamed.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"availableEnemyIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string availableEnemyIDList
			{
				get { return _availableEnemyIDList; }
				set { _availableEnemyIDList = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Progress
			{
				get { return _Progress; }
				set { _Progress = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MonsterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int MonsterLevel
			{
				get { return _MonsterLevel; }
				set { _MonsterLevel = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int BossID
			{
				get { return _BossID; }
				set { _BossID = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ChallengeTimes
			{
				get { return _ChallengeTimes; }
				set { _ChallengeTimes = value; }
			}
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"RelatedDropGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RelatedDropGroupID
			{
				get { return _RelatedDropGroupID; }
				set { _RelatedDropGroupID = value; }
			}
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"CanDropEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int CanDropEnergy
			{
				get { return _CanDropEnergy; }
				set { _CanDropEnergy = value; }
			}
			/// <summary>
			/// Gives protobuf-net the store for unknown fields, created only when createIfMissing
			/// is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
