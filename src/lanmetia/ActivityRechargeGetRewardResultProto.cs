/*
 * Result message holding an int result code, an optional RewardProto, and optional mainId and
 * activityId, mapped by protobuf-net to tags 1 to 4.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivityRechargeGetRewardResultProto")]
	public class ActivityRechargeGetRewardResultProto : global::ProtoBuf.IExtensible
	{
		private int _result;
		private RewardProto _reward = null;

		private int _mainId;

		private int _activityId;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivityRechargeGetRewardResultProto() {}

		/// <summary>
		/// Only result is required, so it is the one member that is written even at its default of
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// DefaultValue(null) lets protobuf-net skip field 2 when reward is unset; readers should
		/// treat null as meaning no reward was returned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RewardProto reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mainId
		{
			get { return _mainId; }
			set { _mainId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		/// <summary>
		/// Extension store for unknown fields, created lazily when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
