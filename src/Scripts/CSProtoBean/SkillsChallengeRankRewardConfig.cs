/*
 * Maps a ranking to two integer reward values as a protobuf-net contract on tags 1 to 3, keeping
 * unknown fields in the extension object.
 */
namespace m
{
	using global::System;
	using global::ProtoBuf;
	using global::System.Collections.Generic;

	[Serializable, ProtoContract(Name=@"SkillsChallengeRankRewardConfig")]
	public class SkillsChallengeRankRewardConfig : global::ProtoBuf.IExtensible
	{
		  /// <summary>
		  /// This is a plain integer key. Nothing here keeps rankings unique or ordered across
		  /// entries.
		  /// </summary>
		  private int _Ranking;
		  private int _EquipmentRSReward;
		  private int _RetinueRSReward;
		  private global::ProtoBuf.IExtension extensionObject;

		
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Ranking
			{
				get { return _Ranking; }
				set { _Ranking = value; }
			}
			/// <summary>
			/// Both rewards are integers written as varints. A value of 0 is still written because
			/// the fields are required.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EquipmentRSReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int EquipmentRSReward
			{
				get { return _EquipmentRSReward; }
				set { _EquipmentRSReward = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RetinueRSReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int RetinueRSReward
			{
				get { return _RetinueRSReward; }
				set { _RetinueRSReward = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
#pragma warning restore CS1591, CS0612, CS3021
