/*
 * Defines a protobuf-net message contract with four long values, a flag, a kill count, gold and
 * exp doubles and a repeated list of ItemProto messages. All nine scalars are marked required, so
 * each serialization writes them even when zero, while the items list adds nothing when empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageHangupProto")]
	public class NormalStageHangupProto : global::ProtoBuf.IExtensible
	{
    private long _hangupBeginTime;
    private long _hangupEndTime;
    private long _lastCalcucationTime;
    private bool _isHangup;
    private int _killNum;
    /// <summary>
    /// Readonly and initialized here, so items is never null and deserialization adds entries to
    /// this same list through the getter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private double _gold;
    private double _exp;
    private long _accumulatedHangupTime;
    private long _currentHangupTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Longs use TwosComplement varints, so the size grows with magnitude: a value below 128 takes
  /// one byte after the tag, and a negative value takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hangupBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long hangupBeginTime
  {
    get { return _hangupBeginTime; }
    set { _hangupBeginTime = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hangupEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long hangupEndTime
  {
    get { return _hangupEndTime; }
    set { _hangupEndTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastCalcucationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastCalcucationTime
  {
    get { return _lastCalcucationTime; }
    set { _lastCalcucationTime = value; }
  }
  /// <summary>
  /// A bool is a varint 0 or 1; because the member is required, false is still emitted as 0x20
  /// 0x00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isHangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isHangup
  {
    get { return _isHangup; }
    set { _isHangup = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int killNum
  {
    get { return _killNum; }
    set { _killNum = value; }
  }
  /// <summary>
  /// Each ItemProto is written as its own length-prefixed record under field 6, in list order.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  /// <summary>
  /// The field numbers, not declaration order, identify values on the wire, so renumbering breaks
  /// existing payloads.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"accumulatedHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long accumulatedHangupTime
  {
    get { return _accumulatedHangupTime; }
    set { _accumulatedHangupTime = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"currentHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long currentHangupTime
  {
    get { return _currentHangupTime; }
    set { _currentHangupTime = value; }
  }
}

}
