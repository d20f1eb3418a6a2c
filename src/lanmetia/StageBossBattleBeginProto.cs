/*
 * Names the stage and rank for beginning a stage boss battle, as two required integers in a
 * protobuf-net message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBossBattleBeginProto")]
	public class StageBossBattleBeginProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _rankid;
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
  /// Here field 2 is rankid, while StageBossBattleFinishProto puts rankid at 1 and stageId at 2.
  /// The field numbers, not the property names or order, decide the wire layout.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
}

}
