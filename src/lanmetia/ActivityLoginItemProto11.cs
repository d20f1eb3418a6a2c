/*
 * Describes one entry with a required id, endTime, currentNum, maxNum and rewardGotten, a repeated
 * reward list of ActivityItemProto, and an optional startTime. protobuf-net maps each property by
 * its tag number, so the order in which members are declared does not matter on the wire. The
 * class holds data only; nothing here relates currentNum to maxNum or sets rewardGotten.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivityLoginItemProto")]
	public class ActivityLoginItemProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		/// <summary>
		/// Starts null, whereas startTime starts empty to match its DefaultValue of "".
		/// </summary>
		private string _endTime;

		private int _currentNum;

		private int _maxNum;

		/// <summary>
		/// Readonly and created with the object, so it is never null. On decode, protobuf-net
		/// appends entries to this list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ActivityItemProto> _reward = new global::System.Collections.Generic.List<ActivityItemProto>();

		private string _startTime = string.Empty;

		private bool _rewardGotten;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivityLoginItemProto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentNum
		{
			get { return _currentNum; }
			set { _currentNum = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxNum
		{
			get { return _maxNum; }
			set { _maxNum = value; }
		}

		[global::ProtoBuf.ProtoMember(5, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ActivityItemProto> reward
		{
			get { return _reward; }
		}

		/// <summary>
		/// Tag 7 is declared before rewardGotten at tag 6. The tag numbers, not this order,
		/// identify the fields, so changing either number breaks compatibility with peers that use
		/// the current numbering.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="rewardGotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool rewardGotten
		{
			get { return _rewardGotten; }
			set { _rewardGotten = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
