/*
 * Carries a ContSignResponseProto for protobuf-net. result is the only required field, while
 * lastSignDay, signNum, isGotten and the reward list are optional. Unknown tags are held in
 * extensionObject so they survive a round trip; no values are computed or checked here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContSignResponseProto")]
	public class ContSignResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _lastSignDay;
    private int _signNum;
    private int _isGotten;
    private readonly global::System.Collections.Generic.List<RewardItemProto> _reward = new global::System.Collections.Generic.List<RewardItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The field is required, so it is written even when 0. A result of 0 encodes as the two bytes 08
  /// 00: the key for tag 1 with varint wire type, then the value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// This is tag 2 here but tag 3 in ContSignProto, and signNum is swapped the same way. The two
  /// messages number their fields independently, so tags are not shared between them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int lastSignDay
  {
    get { return _lastSignDay; }
    set { _lastSignDay = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int signNum
  {
    get { return _signNum; }
    set { _signNum = value; }
  }
  /// <summary>
  /// Like the other optional ints, a 0 is left out on write and an absent field reads back as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int isGotten
  {
    get { return _isGotten; }
    set { _isGotten = value; }
  }
  [global::ProtoBuf.ProtoMember(5, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RewardItemProto> reward
  {
    get { return _reward; }
  }
}

}
