/*
 * Reports progress through a stage as a protobuf-net message: stageId, rankId, an integer
 * progress, an integer battleFlag and an optional BattleDetailInfoProto. The four integers are
 * always written, and battleInfo only when it is set, so a message can carry progress without
 * battle detail.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageProcessProto")]
	public class StageProcessProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _rankId;
    private int _progress;
    /// <summary>
    /// battleFlag is a plain int, not a bool, and the class places no limit on it, so any int, not
    /// only 0 or 1, round-trips unchanged.
    /// </summary>
    private int _battleFlag;
    /// <summary>
    /// Null unless assigned. Because the property declares DefaultValue(null), a null value writes
    /// nothing for field 5.
    /// </summary>
    private BattleDetailInfoProto _battleInfo = null;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankId
  {
    get { return _rankId; }
    set { _rankId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int progress
  {
    get { return _progress; }
    set { _progress = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"battleFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleFlag
  {
    get { return _battleFlag; }
    set { _battleFlag = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
}

}
