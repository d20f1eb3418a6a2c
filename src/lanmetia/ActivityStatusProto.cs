/*
 * Holds a repeated list of IntIntProto under tag 1 and an optional int alertNum under tag 2.
 */
namespace lanmetia {


	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "ActivityStatusProto")]
	public class ActivityStatusProto : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Readonly and never null. protobuf-net appends decoded entries, and an empty list puts
		/// nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IntIntProto> _alertActivity = new global::System.Collections.Generic.List<IntIntProto>();

		private int _alertNum;

		private global::ProtoBuf.IExtension extensionObject;

		public ActivityStatusProto() {}

		[global::ProtoBuf.ProtoMember(1, Name="alertActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IntIntProto> alertActivity
		{
			get { return _alertActivity; }
		}

		/// <summary>
		/// Stored separately from the list; nothing here keeps it equal to alertActivity.Count.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="alertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int alertNum
		{
			get { return _alertNum; }
			set { _alertNum = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
