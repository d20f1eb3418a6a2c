using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankResponseProto")]
	public class ActivityRankResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _tabId;
    /// <summary>
    /// A response with no entries still deserializes to an empty list, not null, because the list
    /// is created together with the object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankListResponseDetailProto> _detail = new global::System.Collections.Generic.List<RankListResponseDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RankListResponseDetailProto> detail
  {
    get { return _detail; }
  }
}

}
