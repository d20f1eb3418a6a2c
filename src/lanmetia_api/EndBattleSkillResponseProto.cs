/*
 * Answers a battle-end skill request as a protobuf-net message: a required result code and an
 * optional SkillInfoProto.
 */
using System;

namespace lanmetia
{
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="EndBattleSkillResponseProto")]
	public class EndBattleSkillResponseProto : global::ProtoBuf.IExtensible
	{
		
		private int _result;
		private SkillInfoProto _skillInfo;
		private global::ProtoBuf.IExtension extensionObject;
		
	
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
	
		/// <summary>
		/// Null by default and not written while null, so a reply without skill info reads back
		/// with skillInfo null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SkillInfoProto skillInfo
		{
			get { return _skillInfo; }
			set { _skillInfo = value; }
		}
		#region IExtensible
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#endregion
	}
	
}
