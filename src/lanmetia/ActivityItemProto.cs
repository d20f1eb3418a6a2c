/*
 * One item entry, used inside the reward lists of other messages here. It has a required type and
 * num, and an optional id and dNum, mapped by protobuf-net to tags 1 to 4.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivityItemProto")]
	public class ActivityItemProto : global::ProtoBuf.IExtensible
	{
		private int _type;
		private int _id;

		private int _num;

		/// <summary>
		/// Its DefaultValue is 0.0, so a zero dNum is skipped when serializing, and an absent field
		/// leaves it at 0.0.
		/// </summary>
		private double _dNum;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivityItemProto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required like type, so both are written even when they are 0, while id and dNum are
		/// dropped at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="dNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double dNum
		{
			get { return _dNum; }
			set { _dNum = value; }
		}
		/// <summary>
		/// Holds fields with unknown tags; the store is created only on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
