/*
 * Holds a response with two required integer fields, result and isWin, plus three optional nested
 * messages: battleInfo, newMineInfo and opponent. Each nested property defaults to null and is
 * serialized as a length-delimited sub-message only when it is set. A reader can therefore find
 * any combination of the three missing and must null-check each one.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobMineResponseProto")]
	public class RobMineResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// An int, not a bool, so it travels as a varint under key 0x10, and any integer value can
    /// arrive, not only 0 or 1.
    /// </summary>
    private int _isWin;
    private ArenaBattleInfoProto _battleInfo;
    private CliffMountainMineProto _newMineInfo;
    private OpponentProto _opponent;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int isWin
  {
    get { return _isWin; }
    set { _isWin = value; }
  }
  /// <summary>
  /// With IsRequired = false and DefaultValue(null), the serializer omits tag 3 entirely while the
  /// property is null; the same holds for tags 4 and 5 below.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ArenaBattleInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public CliffMountainMineProto newMineInfo
  {
    get { return _newMineInfo; }
    set { _newMineInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public OpponentProto opponent
  {
    get { return _opponent; }
    set { _opponent = value; }
  }
}

}
