/*
 * Request message with a required activityId and optional buyNum and mainId, which protobuf-net
 * writes as varints under tags 1 to 3.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivitySeckillBuyRequestProto")]
	public class ActivitySeckillBuyRequestProto : global::ProtoBuf.IExtensible
	{
		private int _activityId;
		/// <summary>
		/// 0 matches the DefaultValue, so a buyNum of 0 is not sent, and a receiver sees the same 0
		/// as if the value had never been set.
		/// </summary>
		private int _buyNum;

		private int _mainId;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivitySeckillBuyRequestProto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyNum
		{
			get { return _buyNum; }
			set { _buyNum = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mainId
		{
			get { return _mainId; }
			set { _mainId = value; }
		}
		/// <summary>
		/// Lets protobuf-net keep fields with unknown tags across a decode and re-encode.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
