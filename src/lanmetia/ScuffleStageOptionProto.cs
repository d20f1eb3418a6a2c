/*
 * Bundles the required integers groupId, contWinNum and maxContWinNum with a repeated list of
 * ScuffleStageBriefInfoProto entries under tag 4. The three scalars are always written. Each list
 * entry becomes its own length-delimited sub-message, and an empty list adds no bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScuffleStageOptionProto")]
	public class ScuffleStageOptionProto : global::ProtoBuf.IExtensible
	{
    private int _groupId;
    /// <summary>
    /// Has the same field name as in ScuffleContWinChangeProto, but here it sits under tag 2 (key
    /// 0x10) rather than tag 1.
    /// </summary>
    private int _contWinNum;
    private int _maxContWinNum;
    /// <summary>
    /// Exposed without a setter, so callers clear this instance or add to it rather than replace
    /// it, and protobuf-net appends to it when reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ScuffleStageBriefInfoProto> _stageList = new global::System.Collections.Generic.List<ScuffleStageBriefInfoProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int groupId
  {
    get { return _groupId; }
    set { _groupId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contWinNum
  {
    get { return _contWinNum; }
    set { _contWinNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxContWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxContWinNum
  {
    get { return _maxContWinNum; }
    set { _maxContWinNum = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ScuffleStageBriefInfoProto> stageList
  {
    get { return _stageList; }
  }
}

}
