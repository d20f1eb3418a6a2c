/*
 * Declares a protobuf message with no tagged members, so every field read into it lands in the
 * extension object and is written back out from there.
 */
namespace m {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefBaseConfig")]
	public class BeliefBaseConfig : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
