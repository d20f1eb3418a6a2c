/*
 * Protobuf-net message carrying a repeated list of IntBoolProto entries. An extension object keeps
 * fields this type does not define.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionLockChangeProto")]
	public class FunctionLockChangeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Each entry is written in list order as its own length-delimited field 1 record. An empty
    /// list produces no bytes for this field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntBoolProto> _functions = new global::System.Collections.Generic.List<IntBoolProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"functions", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntBoolProto> functions
  {
    get { return _functions; }
  }
}

}
