/*
 * Holds one optional NoticeProto under tag 1 and a repeated list of NoticeProto values under tag
 * 2. Both use the same nested message type, and either can be absent independently of the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeasonNoticeProto")]
	public class SeasonNoticeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Null unless set or read. Because the field is optional, a null value writes nothing, and the
    /// eventNotices list can still carry entries.
    /// </summary>
    private NoticeProto _seasonNotice = null;
    private readonly global::System.Collections.Generic.List<NoticeProto> _eventNotices = new global::System.Collections.Generic.List<NoticeProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seasonNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public NoticeProto seasonNotice
  {
    get { return _seasonNotice; }
    set { _seasonNotice = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"eventNotices", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<NoticeProto> eventNotices
  {
    get { return _eventNotices; }
  }
}

}
