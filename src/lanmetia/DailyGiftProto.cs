/*
 * Protobuf-net wrapper whose only field, tag 1, is a repeated list of DailyGiftItemProto. The list
 * is never null and is filled via Add, and decoding appends each tag-1 entry to it in wire order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyGiftProto")]
	public class DailyGiftProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<DailyGiftItemProto> _item = new global::System.Collections.Generic.List<DailyGiftItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DailyGiftItemProto> item
  {
    get { return _item; }
  }
}

}
