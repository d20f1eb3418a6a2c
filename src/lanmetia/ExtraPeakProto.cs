/*
 * Protobuf-net message wrapping a repeated field of IntIntProto entries. It is the type of
 * ExtraProto's peak field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraPeakProto")]
	public class ExtraPeakProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The list has only a getter, so protobuf-net adds decoded items to this instance. Merging a
    /// second message into the same object appends to the list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _formation = new global::System.Collections.Generic.List<IntIntProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> formation
  {
    get { return _formation; }
  }
}

}
