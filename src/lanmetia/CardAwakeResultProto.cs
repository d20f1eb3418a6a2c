/*
 * Defines a protobuf-net message with a required cardInstId and awakeTime as 32-bit varints and a
 * required lockEndTime as a 64-bit varint, at tags 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardAwakeResultProto")]
	public class CardAwakeResultProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    private int _awakeTime;
    private long _lockEndTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int awakeTime
  {
    get { return _awakeTime; }
    set { _awakeTime = value; }
  }
  /// <summary>
  /// lockEndTime is a long while the other fields are ints. A peer decoding tag 3 as 32-bit would
  /// drop the high bits of large values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lockEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lockEndTime
  {
    get { return _lockEndTime; }
    set { _lockEndTime = value; }
  }
}

}
