/*
 * A protobuf-net message for one altar activity entry: a required id, begin and end times as
 * 64-bit integers, and a flag for whether its reward was taken. All four fields are required, so
 * each is written even at its default. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityAltarItemProto")]
	public class ActivityAltarItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// The times are longs with varint encoding; the code sets no unit or epoch, so callers must
    /// agree on one.
    /// </summary>
    private long _beginTime;
    private long _endTime;
    private bool _rewardGotten;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lets unknown fields survive decode and re-encode by storing them lazily here.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long beginTime
  {
    get { return _beginTime; }
    set { _beginTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  /// <summary>
  /// Required bool, written as varint 0 or 1 even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardGotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool rewardGotten
  {
    get { return _rewardGotten; }
    set { _rewardGotten = value; }
  }
}

}
