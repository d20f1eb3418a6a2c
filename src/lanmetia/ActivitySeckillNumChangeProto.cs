/*
 * Message carrying a required id and currentNum and an optional mainId, each encoded as a varint
 * under tags 1 to 3.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivitySeckillNumChangeProto")]
	public class ActivitySeckillNumChangeProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _currentNum;

		private int _mainId;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivitySeckillNumChangeProto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Required, so a currentNum of 0 is still sent, whereas an unset mainId is dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentNum
		{
			get { return _currentNum; }
			set { _currentNum = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mainId
		{
			get { return _mainId; }
			set { _mainId = value; }
		}
		/// <summary>
		/// Keeps fields with unrecognised tags so that re-encoding does not lose them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
