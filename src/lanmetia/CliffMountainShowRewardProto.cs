/*
 * Protobuf-net message whose single field is a repeated list of ItemProto at tag 1. Callers add to
 * the existing list, deserialization appends to it, and an instance with no items serializes to an
 * empty body.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CliffMountainShowRewardProto")]
	public class CliffMountainShowRewardProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
}

}
