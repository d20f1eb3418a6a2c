/*
 * Summarises one block with a required index and type, optional enemyId and awaken ints, and an
 * optional StagePvPBlockBriefProto at tag 5; StageStateBriefProto holds a repeated list of these
 * at its own tag 5.
 */
namespace lanmetia
{
  using ProtoBuf;
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockBriefProto")]
	public class StageBlockBriefProto : global::ProtoBuf.IExtensible
	{
		public StageBlockBriefProto() {}
		
		/// <summary>
		/// index and type are always written, even as 0. enemyId and awaken below are dropped when
		/// 0, so a reader cannot tell an unset enemyId from one sent as 0.
		/// </summary>
		private int _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _enemyId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyId
		{
			get { return _enemyId; }
			set { _enemyId = value; }
		}
		private int _awaken;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int awaken
		{
			get { return _awaken; }
			set { _awaken = value; }
		}
		/// <summary>
		/// Null unless set. When present, it is encoded under tag 5 as a length-prefixed nested
		/// message.
		/// </summary>
		private StagePvPBlockBriefProto _pvpOpponent = null;
		[global::System.ComponentModel.DefaultValue(default(StagePvPBlockBriefProto))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pvpOpponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public StagePvPBlockBriefProto pvpOpponent
		{
			get { return _pvpOpponent; }
			set { _pvpOpponent = value; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
