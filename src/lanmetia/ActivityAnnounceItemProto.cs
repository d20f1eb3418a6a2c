/*
 * Holds one announce entry as a protobuf-net message: a required int id and a required endTime
 * string, plus optional startTime and activityRemark strings. Callers fill the properties and pass
 * the object to the protobuf-net serializer, which writes each member under its tag number. Tags
 * this class does not declare are kept in the extension store, so they survive a decode and
 * re-encode.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivityAnnounceItemProto")]
	public class ActivityAnnounceItemProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		/// <summary>
		/// Starts null, unlike the two optional strings below, which start empty so that an unset
		/// value equals their DefaultValue of "" and is left off the wire.
		/// </summary>
		private string _endTime;

		private string _startTime = string.Empty;

		private string _activityRemark = string.Empty;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivityAnnounceItemProto() {}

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

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="activityRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityRemark
		{
			get { return _activityRemark; }
			set { _activityRemark = value; }
		}
		/// <summary>
		/// Gives protobuf-net the store for unknown fields; it is created only when createIfMissing
		/// is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
