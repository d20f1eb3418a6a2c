/*
 * Carries stageId, stageType and a result code for leaving a stage, plus an optional
 * NormalStageOpenedProto, in a protobuf-net message. The three integers are always written, and
 * openedStageDetail only when it is not null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageLeaveProto")]
	public class StageLeaveProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _stageType;
    /// <summary>
    /// Defaults to null, so after reading a message without field 3 the property is null, and code
    /// reading openedStageDetail has to handle that.
    /// </summary>
    private NormalStageOpenedProto _openedStageDetail = null;
    private int _result;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageType
  {
    get { return _stageType; }
    set { _stageType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openedStageDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public NormalStageOpenedProto openedStageDetail
  {
    get { return _openedStageDetail; }
    set { _openedStageDetail = value; }
  }
  /// <summary>
  /// result holds field 4 although it is declared after the nested message. Output follows field
  /// numbers, so moving the property does not change the encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
}

}
