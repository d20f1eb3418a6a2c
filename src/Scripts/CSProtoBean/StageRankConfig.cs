/*
 * Describes one stage rank as a protobuf-net contract: a rank ID, the containing big-stage ID held
 * as a string, a name and icon, base difficulty and reborn counts in a plain and a DMode variant,
 * and three bonus star reward strings. Eleven properties map to tags 1 to 11 in declaration order.
 * Unknown fields are kept in the extension object and written back out.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"StageRankConfig")]
	public class StageRankConfig : global::ProtoBuf.IExtensible
	{
		  private int _RankID;
		  /// <summary>
		  /// Held as a string rather than an int. This class neither parses nor validates it.
		  /// </summary>
		  private string _ContainingBigStageID;
		  private string _Name;
		  private string _Icon;
		  /// <summary>
		  /// Tags 5 and 6 hold the base pair and tags 7 and 8 the DMode pair. The two reborn names
		  /// differ (RebornNeededBase and RebornTimesNeededBaseDMode), so match them by tag, not by
		  /// name pattern.
		  /// </summary>
		  private int _DifficultyBase;
		  private int _RebornNeededBase;
		  private int _DifficultyBaseDMode;
		  private int _RebornTimesNeededBaseDMode;
		  /// <summary>
		  /// The three reward strings sit on tags 9, 10 and 11 and are independent. The class keeps
		  /// no order or format between them.
		  /// </summary>
		  private string _BonusStarNumReward1;
		  private string _BonusStarNumReward2;
		  private string _BonusStarNumReward3;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RankID
			{
				get { return _RankID; }
				set { _RankID = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ContainingBigStageID", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string ContainingBigStageID
			{
				get { return _ContainingBigStageID; }
				set { _ContainingBigStageID = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Icon
			{
				get { return _Icon; }
				set { _Icon = value; }
			}
			/// <summary>
			/// The integers here are varints. IsRequired means a 0 difficulty is still written
			/// rather than omitted.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DifficultyBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int DifficultyBase
			{
				get { return _DifficultyBase; }
				set { _DifficultyBase = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RebornNeededBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RebornNeededBase
			{
				get { return _RebornNeededBase; }
				set { _RebornNeededBase = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DifficultyBaseDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int DifficultyBaseDMode
			{
				get { return _DifficultyBaseDMode; }
				set { _DifficultyBaseDMode = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"RebornTimesNeededBaseDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RebornTimesNeededBaseDMode
			{
				get { return _RebornTimesNeededBaseDMode; }
				set { _RebornTimesNeededBaseDMode = value; }
			}
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BonusStarNumReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string BonusStarNumReward1
			{
				get { return _BonusStarNumReward1; }
				set { _BonusStarNumReward1 = value; }
			}
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"BonusStarNumReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string BonusStarNumReward2
			{
				get { return _BonusStarNumReward2; }
				set { _BonusStarNumReward2 = value; }
			}
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BonusStarNumReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string BonusStarNumReward3
			{
				get { return _BonusStarNumReward3; }
				set { _BonusStarNumReward3 = value; }
			}
			/// <summary>
			/// Returns the extension store through protobuf-net's helper, which creates it lazily
			/// when createIfMissing is true.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
