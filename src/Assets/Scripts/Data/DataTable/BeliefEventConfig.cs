/*
 * Holds one belief event row as a protobuf message with four required members: an int ID, a string
 * description, and two ints for event type and event value. Each is a plain property over its
 * field, and unrecognised tags go to the extension object.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefEventConfig")]
	public class BeliefEventConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		private string _Description;
		private int _EventType;
		private int _EventValue;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		/// <summary>
		/// EventType and EventValue are stored as raw ints. They are paired only by sitting in the
		/// same row, and the class does not check that a value suits its type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EventType
		{
			get { return _EventType; }
			set { _EventType = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"EventValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EventValue
		{
			get { return _EventValue; }
			set { _EventValue = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
