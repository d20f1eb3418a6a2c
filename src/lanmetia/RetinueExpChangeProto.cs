/*
 * Wraps a single repeated list of RetinueExpInfoProto entries as a protobuf message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RetinueExpChangeProto")]
	public class RetinueExpChangeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The list is the only field, so an empty list with no extension data encodes to zero bytes
    /// and decodes back to an empty, non-null list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RetinueExpInfoProto> _retinueExpInfoProto = new global::System.Collections.Generic.List<RetinueExpInfoProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"retinueExpInfoProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueExpInfoProto> retinueExpInfoProto
  {
    get { return _retinueExpInfoProto; }
  }
}

}
