/*
 * Describes one resonance row as a protobuf-net message of three ints and a double, each required
 * and so written even at zero, plus a store that keeps fields with undeclared tags.
 */
using System;
using ProtoBuf;
namespace m
{
  [ProtoBuf.ProtoContract(Name=@"EntourageResonanceConfig")]
  [System.Serializable]
  public class EntourageResonanceConfig : ProtoBuf.IExtensible
  {
	public EntourageResonanceConfig() {}

	  private int _ResonanceLevel;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ResonanceLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int ResonanceLevel
		{
		  get { return _ResonanceLevel; }
		  set { _ResonanceLevel = value; }
		}
		private int _NeedRetinueNum;
		/// <summary>
		/// NeedRetinueNum and RankNeeded are independent varint ints; this class does not check
		/// either against the rank or entourage tables.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NeedRetinueNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int NeedRetinueNum
		{
		  get { return _NeedRetinueNum; }
		  set { _NeedRetinueNum = value; }
		}
		private int _RankNeeded;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RankNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int RankNeeded
		{
		  get { return _RankNeeded; }
		  set { _RankNeeded = value; }
		}
		private double _AttributePercentageUp;
		/// <summary>
		/// AttributePercentageUp is tag 4 here but tag 3 in EntourageStarConfig, so the shared name
		/// does not mean a shared layout.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributePercentageUp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public double AttributePercentageUp
		{
		  get { return _AttributePercentageUp; }
		  set { _AttributePercentageUp = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		  ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
