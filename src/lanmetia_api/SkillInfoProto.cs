/*
 * Groups a list of SkillDetailInfoProto entries with two required longs as one protobuf-net
 * message. EndBattleSkillRequestProto and EndBattleSkillResponseProto both carry it as their
 * skillInfo member.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="SkillInfoProto")]
	public class SkillInfoProto : global::ProtoBuf.IExtensible
	{
		
		private long _extraCoolDownReduction;
		private long _calculationTime;
		
		private readonly global::System.Collections.Generic.List<SkillDetailInfoProto> _detail = new global::System.Collections.Generic.List<SkillDetailInfoProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// Each detail entry is written as its own length-delimited record under key 0x0A.
		/// Deserializing into an existing instance appends to the entries already there rather than
		/// clearing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SkillDetailInfoProto> detail
		{
			get { return _detail; }
		}
	
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="extraCoolDownReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long extraCoolDownReduction
		{
			get { return _extraCoolDownReduction; }
			set { _extraCoolDownReduction = value; }
		}
	
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="calculationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
