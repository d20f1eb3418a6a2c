/*
 * Survival mode state. countDown and highestSurvivalTime are 64-bit varints; rank, highestLevel
 * and resetTimes are 32-bit varints. All five are required, followed by a repeated ItemProto
 * reward list under field 6.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurvivalProto")]
	public class SurvivalProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// countDown and highestSurvivalTime are 64-bit varints: a value of 300 takes two bytes (0xAC
    /// 0x02), and larger values grow by one byte per 7 bits.
    /// </summary>
    private long _countDown;
    private int _rank;
    private int _highestLevel;
    private long _highestSurvivalTime;
    private int _resetTimes;
    /// <summary>
    /// Readonly list, never null. Each ItemProto arrives as its own entry tagged 0x32 ((6 &lt;&lt;
    /// 3) | 2) and is appended in stream order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Called by protobuf-net to reach stored unknown fields; the holder is created only when
    /// createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"countDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long countDown
  {
    get { return _countDown; }
    set { _countDown = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"highestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int highestLevel
  {
    get { return _highestLevel; }
    set { _highestLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"highestSurvivalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long highestSurvivalTime
  {
    get { return _highestSurvivalTime; }
    set { _highestSurvivalTime = value; }
  }
  /// <summary>
  /// resetTimes is written even at zero, so a reader always gets an explicit count.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int resetTimes
  {
    get { return _resetTimes; }
    set { _resetTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> reward
  {
    get { return _reward; }
  }
}

}
