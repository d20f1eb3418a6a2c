/*
 * Carries a tabId together with a list of ItemProto entries as one protobuf-net message. Both
 * sides match fields by tag number, so tag 1 and tag 2 must stay fixed.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitySpecialItemChangeProto")]
	public class ActivitySpecialItemChangeProto : global::ProtoBuf.IExtensible
	{
    private int _tabId;
    /// <summary>
    /// Readonly and getter-only, so protobuf-net fills this existing list while decoding. An empty
    /// list writes nothing to the stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _specialItems = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"specialItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> specialItems
  {
    get { return _specialItems; }
  }
}

}
