/*
 * Declares a protobuf-net message with a required integer id, two required 64-bit values,
 * vipLastDate and lastRewardDate, and a required getFirst flag, tagged 1 to 4.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipMonthDetailProto")]
	public class VipMonthDetailProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// Both date fields are longs stored exactly as set. No conversion or comparison between them
    /// happens in this type.
    /// </summary>
    private long _vipLastDate;
    private long _lastRewardDate;
    /// <summary>
    /// The flag defaults to false and, because it is required, is written as 0 rather than omitted.
    /// </summary>
    private bool _getFirst;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Varint size grows with magnitude: an id up to 127 takes one byte, and one up to 16,383 takes
  /// two.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"vipLastDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long vipLastDate
  {
    get { return _vipLastDate; }
    set { _vipLastDate = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastRewardDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastRewardDate
  {
    get { return _lastRewardDate; }
    set { _lastRewardDate = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"getFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool getFirst
  {
    get { return _getFirst; }
    set { _getFirst = value; }
  }
}

}
