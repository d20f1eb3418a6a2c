/*
 * A protobuf-net message with two required integers at tags 1 and 2 and a required float at tag 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessStageBriefInfoProto")]
	public class EndlessStageBriefInfoProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _specialEvent;
    /// <summary>
    /// A 32-bit float: under DataFormat.Default protobuf-net writes it as a fixed four-byte value.
    /// It keeps about seven significant digits, so a double assigned here is rounded to the nearest
    /// float.
    /// </summary>
    private float _scoreRate;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Extension holder for unknown tags, created lazily.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"specialEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int specialEvent
  {
    get { return _specialEvent; }
    set { _specialEvent = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"scoreRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public float scoreRate
  {
    get { return _scoreRate; }
    set { _scoreRate = value; }
  }
}

}
