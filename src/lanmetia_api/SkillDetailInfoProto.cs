/*
 * Holds one skill's state as a protobuf-net message: skill id, retinue id, charge count, an
 * accumulated time and an optional calculation time. SkillInfoProto gathers these in its detail
 * list.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="SkillDetailInfoProto")]
	public class SkillDetailInfoProto : global::ProtoBuf.IExtensible
	{
		
		private int _skillId;
		private int _retinueId;
		private int _chargeTimes;
		private long _accumulatedTime;
		private long _calculationTime;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// The first four members are required, so each is written even at 0, while calculationTime
		/// alone is left out when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
	
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int retinueId
		{
			get { return _retinueId; }
			set { _retinueId = value; }
		}
	
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chargeTimes
		{
			get { return _chargeTimes; }
			set { _chargeTimes = value; }
		}
	
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="accumulatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long accumulatedTime
		{
			get { return _accumulatedTime; }
			set { _accumulatedTime = value; }
		}
	
		/// <summary>
		/// A 0 is not sent, so a reader cannot tell an explicit 0 from a missing value.
		/// SkillInfoProto also has a calculationTime, which is required there.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="calculationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long calculationTime
		{
			get { return _calculationTime; }
			set { _calculationTime = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
