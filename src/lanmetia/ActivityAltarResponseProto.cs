/*
 * A protobuf-net response holding three required integers: a result code, a battle-times count and
 * a diamond amount. Each is written even when zero, and unknown tags are kept in the extension
 * object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityAltarResponseProto")]
	public class ActivityAltarResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// The capitalised wire name matches the property; on the binary wire only tag 2 identifies it.
    /// </summary>
    private int _BossBattleTimes;
    private int _getDiamond;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BossBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int BossBattleTimes
  {
    get { return _BossBattleTimes; }
    set { _BossBattleTimes = value; }
  }
  /// <summary>
  /// getDiamond is a required int, so a negative value would take ten bytes as a varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"getDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int getDiamond
  {
    get { return _getDiamond; }
    set { _getDiamond = value; }
  }
}

}
