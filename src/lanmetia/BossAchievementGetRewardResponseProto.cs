/*
 * Defines a protobuf-net message with four required varint integers: result, rankId, bigStageId
 * and level at tags 1 to 4. rankId and bigStageId share names with BossInfoDetailProto but sit at
 * different tags there, so the two messages are not wire-compatible.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAchievementGetRewardResponseProto")]
	public class BossAchievementGetRewardResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _rankId;
    private int _bigStageId;
    private int _level;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so a zero result is still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankId
  {
    get { return _rankId; }
    set { _rankId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bigStageId
  {
    get { return _bigStageId; }
    set { _bigStageId = value; }
  }
  /// <summary>
  /// A single int at tag 4, written on every serialization. BossInfoDetailProto keeps a list of
  /// ints named sentLevels instead.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
}

}
