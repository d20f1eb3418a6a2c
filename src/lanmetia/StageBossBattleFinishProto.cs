/*
 * Reports the end of a stage boss battle as a protobuf-net message holding rankid, stageId, an
 * integer type and an optional BattleDetailInfoProto. The three integers are always written, and
 * battleInfo is written only when it is not null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBossBattleFinishProto")]
	public class StageBossBattleFinishProto : global::ProtoBuf.IExtensible
	{
    private int _rankid;
    private int _stageId;
    private int _type;
    /// <summary>
    /// Null by default, so a message without field 4 leaves battleInfo null after reading, and any
    /// use of it needs a null check first.
    /// </summary>
    private BattleDetailInfoProto _battleInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  /// <summary>
  /// The class puts no range on type. Any int is encoded as a varint, and a negative value takes
  /// ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
}

}
