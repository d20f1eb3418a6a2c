/*
 * Defines a protobuf-net message of four required varint integers, stageId, times, star and
 * buyTimes at tags 1 to 4. It is the entry type of BossInfoDetailProto.detail.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossSmallStageDetailProto")]
	public class BossSmallStageDetailProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _times;
    private int _star;
    private int _buyTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  /// <summary>
  /// times and buyTimes are separate fields, and no relation between them is enforced here. Both
  /// are written even when zero because they are required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int times
  {
    get { return _times; }
    set { _times = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int star
  {
    get { return _star; }
    set { _star = value; }
  }
  /// <summary>
  /// Required varint, so a negative value would take ten bytes on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyTimes
  {
    get { return _buyTimes; }
    set { _buyTimes = value; }
  }
}

}
