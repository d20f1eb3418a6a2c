/*
 * Defines a protobuf-net message contract pairing a required actorIndex with an ordered list of
 * PVPMessageProto entries. The list is readonly and starts empty, so callers add messages rather
 * than assign a list, and deserialization appends each message in wire order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPActionProto")]
	public class PVPActionProto : global::ProtoBuf.IExtensible
	{
    private int _actorIndex;
    private readonly global::System.Collections.Generic.List<PVPMessageProto> _pvpMessages = new global::System.Collections.Generic.List<PVPMessageProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"actorIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int actorIndex
  {
    get { return _actorIndex; }
    set { _actorIndex = value; }
  }
  /// <summary>
  /// Unpacked repeated field; nothing is written when the list is empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"pvpMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<PVPMessageProto> pvpMessages
  {
    get { return _pvpMessages; }
  }
}

}
