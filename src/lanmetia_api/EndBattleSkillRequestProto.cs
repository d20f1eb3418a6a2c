/*
 * Describes a finished battle as a protobuf-net message: required start and end times, a list of
 * SkillUseProto entries, an optional battle type, a SkillInfoProto snapshot, a version and an md5
 * string. EndBattleSkillResponseProto carries a SkillInfoProto back alongside a result code. No
 * check here ties the two times together or the md5 to the other fields.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="EndBattleSkillRequestProto")]
	public class EndBattleSkillRequestProto : global::ProtoBuf.IExtensible
	{
		
		private long _battleStartTime;
		private long _battleEndTime;
		private int _battleType;
		private SkillInfoProto _skillInfo;
		private int _version;
		private string _md5 = string.Empty;
		
		private readonly global::System.Collections.Generic.List<SkillUseProto> _skillDetail = new global::System.Collections.Generic.List<SkillUseProto>();
		private global::ProtoBuf.IExtension extensionObject;
		
	
		/// <summary>
		/// Both times are required longs sent as plain varints, so each is written even when 0, and
		/// a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="battleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long battleStartTime
		{
			get { return _battleStartTime; }
			set { _battleStartTime = value; }
		}
	
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="battleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long battleEndTime
		{
			get { return _battleEndTime; }
			set { _battleEndTime = value; }
		}
	
		/// <summary>
		/// skillDetail has tag 3 although it is declared after the fields. protobuf-net orders the
		/// output by tag, so it is written between battleEndTime and battleType.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="skillDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SkillUseProto> skillDetail
		{
			get { return _skillDetail; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleType
		{
			get { return _battleType; }
			set { _battleType = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SkillInfoProto skillInfo
		{
			get { return _skillInfo; }
			set { _skillInfo = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int version
		{
			get { return _version; }
			set { _version = value; }
		}
	
		/// <summary>
		/// Skipped on write while it equals ""; nothing in this class computes or checks it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string md5
		{
			get { return _md5; }
			set { _md5 = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
