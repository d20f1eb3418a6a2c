/*
 * Protobuf-net message of eight fields: seven required numbers (five ints and two longs) and one
 * optional OpponentProto at tag 5. The required fields are written every time; ownerInfo is
 * written only when set.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CliffMountainMineProto")]
	public class CliffMountainMineProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _mineType;
    private int _level;
    private int _outPutNum;
    /// <summary>
    /// Null until assigned, and still null after decoding when tag 5 is absent, so code reading
    /// ownerInfo must test for null first. ownTime at tag 6 is written either way, as zero if
    /// unset, whether or not an owner is present.
    /// </summary>
    private OpponentProto _ownerInfo = null;
    private long _ownTime;
    private int _remainNum;
    private long _quitTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mineType
  {
    get { return _mineType; }
    set { _mineType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"outPutNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int outPutNum
  {
    get { return _outPutNum; }
    set { _outPutNum = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public OpponentProto ownerInfo
  {
    get { return _ownerInfo; }
    set { _ownerInfo = value; }
  }
  /// <summary>
  /// Fields are numbered in declaration order, but protobuf-net matches by tag. Reordering these
  /// properties is harmless, while changing a tag number breaks compatibility with existing data.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ownTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long ownTime
  {
    get { return _ownTime; }
    set { _ownTime = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"remainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int remainNum
  {
    get { return _remainNum; }
    set { _remainNum = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"quitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long quitTime
  {
    get { return _quitTime; }
    set { _quitTime = value; }
  }
}

}
