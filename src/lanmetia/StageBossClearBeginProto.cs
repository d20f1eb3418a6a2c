/*
 * Requests a stage boss clear for a stage and rank a given number of times, as three required
 * integers in a protobuf-net message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBossClearBeginProto")]
	public class StageBossClearBeginProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _rankid;
    private int _times;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unknown fields from a sender with more fields land in extensionObject and are written back
    /// out when this instance is serialized again.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
  /// <summary>
  /// times is written even when 0 because of IsRequired. The setter accepts any int, negative
  /// counts included.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int times
  {
    get { return _times; }
    set { _times = value; }
  }
}

}
