/*
 * A protobuf-net request with two required integers, tabId at tag 1 and type at tag 2, both
 * written even when zero. An extension object keeps any undeclared tags.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawActivityRetinueRequestProto")]
	public class DrawActivityRetinueRequestProto : global::ProtoBuf.IExtensible
	{
    private int _tabId;
    private int _type;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface member, hidden from normal callers; protobuf-net uses it to reach the
    /// stored unknown fields.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
}

}
