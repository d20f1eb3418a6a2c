/*
 * A protobuf-net message with one required integer at tag 1. It is encoded as a varint, so a
 * negative value costs ten bytes on the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamandChangeProto")]
	public class DiamandChangeProto : global::ProtoBuf.IExtensible
	{
    private int _diamand;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lets protobuf-net park unrecognized tags here during decoding.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"diamand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamand
  {
    get { return _diamand; }
    set { _diamand = value; }
  }
}

}
