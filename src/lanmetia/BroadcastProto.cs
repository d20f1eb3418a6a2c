/*
 * Defines a protobuf-net message with a required id, two required long values startTime and
 * endTime, two required integers playFrequent and playNum, and an optional string content at tag
 * 6. Nothing in this class relates startTime to endTime or playNum to playFrequent, so any
 * ordering or limit between them belongs to whoever builds or reads the message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BroadcastProto")]
	public class BroadcastProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private long _startTime;
    private long _endTime;
    private int _playFrequent;
    private int _playNum;
    /// <summary>
    /// Initialized to the same value given in DefaultValueAttribute on the property, so an
    /// untouched instance writes nothing at tag 6.
    /// </summary>
    private string _content = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// 64-bit varint. This class does not fix the unit of startTime and endTime, so sender and reader
  /// must agree on it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playFrequent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playFrequent
  {
    get { return _playFrequent; }
    set { _playFrequent = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playNum
  {
    get { return _playNum; }
    set { _playNum = value; }
  }
  /// <summary>
  /// Optional, and protobuf-net skips writing it when it equals the declared default. A default
  /// content and a missing one therefore look the same to a reader.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
}

}
