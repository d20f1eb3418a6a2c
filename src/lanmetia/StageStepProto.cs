/*
 * Describes one step through a normal stage as a protobuf-net message. It holds the current stage,
 * rank and progress, a result code and the id of the next process, plus three optional nested
 * messages: the current stage detail, a hero level-up and the next stage detail. The five integers
 * are always written. Each nested message is written only when it is not null, so readers can
 * receive any mix of them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageStepProto")]
	public class StageStepProto : global::ProtoBuf.IExtensible
	{
    private int _currentStageId;
    private int _rankId;
    private int _progress;
    /// <summary>
    /// detail and nextDetail share the NormalStageDetailProto type but are separate fields, 4 and
    /// 8. Assigning the same object to both writes it twice, and reading produces two distinct
    /// objects.
    /// </summary>
    private NormalStageDetailProto _detail = null;
    /// <summary>
    /// levelupHero is null when no field 5 arrives, so code using it must check for null.
    /// </summary>
    private HeroLevelUpProto _levelupHero = null;
    private int _result;
    private int _nextProcessId;
    private NormalStageDetailProto _nextDetail = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentStageId
  {
    get { return _currentStageId; }
    set { _currentStageId = value; }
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
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public NormalStageDetailProto detail
  {
    get { return _detail; }
    set { _detail = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public HeroLevelUpProto levelupHero
  {
    get { return _levelupHero; }
    set { _levelupHero = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Always written, so a reader sees 0 here when none was set. The class does not tie this value
  /// to nextDetail.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"nextProcessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextProcessId
  {
    get { return _nextProcessId; }
    set { _nextProcessId = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nextDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public NormalStageDetailProto nextDetail
  {
    get { return _nextDetail; }
    set { _nextDetail = value; }
  }
}

}
