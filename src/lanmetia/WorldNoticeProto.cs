/*
 * Defines a protobuf-net message wrapping one repeated field, notices (tag 1), of NoticeProto
 * entries. The list is never replaced: deserializing appends to it, and an empty list puts nothing
 * on the wire. Unknown tags are kept in extensionObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldNoticeProto")]
	public class WorldNoticeProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<NoticeProto> _notices = new global::System.Collections.Generic.List<NoticeProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"notices", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<NoticeProto> notices
  {
    get { return _notices; }
  }
}

}
