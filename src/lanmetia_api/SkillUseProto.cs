/*
 * Records one use of a skill as a protobuf-net message: a required skill id and use time plus an
 * optional rank. EndBattleSkillRequestProto holds these in its skillDetail list.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="SkillUseProto")]
	public class SkillUseProto : global::ProtoBuf.IExtensible
	{
		
		private int _skillId;
		private long _useTime;
		private int _skillRank;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
	
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long useTime
		{
			get { return _useTime; }
			set { _useTime = value; }
		}
	
		/// <summary>
		/// A skillRank of 0 is skipped on write and reads back as 0, so a 0 and an absent rank look
		/// the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="skillRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillRank
		{
			get { return _skillRank; }
			set { _skillRank = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
