/*
 * Stores a running total, the total needed for the next step and a list of DialLuckyInfoProto
 * entries as one protobuf-net message. Fields 1 and 2 are always written, even when 0, and field 3
 * is repeated once for each list element.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDialTotalInfoProto")]
	public class ActivityDialTotalInfoProto : global::ProtoBuf.IExtensible
	{
    private int _curTotalNum;
    private int _nextNeedTotalNum;
    /// <summary>
    /// Created with the object and readonly, so luckyInfo is never null; deserializing adds entries
    /// into this same list instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DialLuckyInfoProto> _luckyInfo = new global::System.Collections.Generic.List<DialLuckyInfoProto>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Keeps any fields read from the wire that this class does not map, so they are written back
    /// out when the object is serialized again.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curTotalNum
  {
    get { return _curTotalNum; }
    set { _curTotalNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nextNeedTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextNeedTotalNum
  {
    get { return _nextNeedTotalNum; }
    set { _nextNeedTotalNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"luckyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DialLuckyInfoProto> luckyInfo
  {
    get { return _luckyInfo; }
  }
}

}
