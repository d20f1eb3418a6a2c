/*
 * Carries an int result, stage and level ids, a boss id, a double progress, difficulty and rankid,
 * plus a repeated list of NormalStageDetailProto entries. The eight scalar members are required
 * and written on every serialization even when zero, while the detail list is sent only when it is
 * non-empty. Fields this class does not know go to the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageBriefProto")]
	public class NormalStageBriefProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _currentStageId;
    private int _stageType;
    private int _level;
    private int _bossId;
    /// <summary>
    /// progress is a double, so it is a fixed 64-bit field, and no range is enforced on it here.
    /// </summary>
    private double _progress;
    private int _difficulty;
    private int _rankid;
    /// <summary>
    /// detail is readonly and created with the object, so it is never null. Deserialization appends
    /// to it, so a reused instance needs clearing before it is read into again.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentStageId
  {
    get { return _currentStageId; }
    set { _currentStageId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageType
  {
    get { return _stageType; }
    set { _stageType = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double progress
  {
    get { return _progress; }
    set { _progress = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  /// <summary>
  /// The lowercase schema name rankid is what protobuf-net emits when generating a schema, while
  /// the wire uses only field number 8.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
  [global::ProtoBuf.ProtoMember(9, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<NormalStageDetailProto> detail
  {
    get { return _detail; }
  }
}

}
