/*
 * Defines a protobuf-net message with one repeated field, broadcasts (tag 1), of BroadcastProto
 * entries. The list exists from construction and has no setter, so reading adds to it, and an
 * empty list writes nothing. Unknown tags go to extensionObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBroadcastProto")]
	public class WorldBroadcastProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<BroadcastProto> _broadcasts = new global::System.Collections.Generic.List<BroadcastProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"broadcasts", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BroadcastProto> broadcasts
  {
    get { return _broadcasts; }
  }
}

}
