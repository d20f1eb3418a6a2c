/*
 * Protobuf-net message with three required fields, two ints and a bool, each written even when
 * zero or false. Unknown fields survive a round trip through the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterStageProto")]
	public class EnterStageProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _formationId;
    private bool _isBigStage;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The extension store is created only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement encodes the value as a plain varint: 5 takes one byte, 300 takes two, and any
  /// negative value takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formationId
  {
    get { return _formationId; }
    set { _formationId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBigStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isBigStage
  {
    get { return _isBigStage; }
    set { _isBigStage = value; }
  }
}

}
