/*
 * Reports a decomposition outcome as a protobuf message: a required result code, an optional
 * nested IntValuesProto of relic ids, and a required integer returnedRelicSpirit.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicDecompositionResultProto")]
	public class RelicDecompositionResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private IntValuesProto _relicIds;
    private int _returnedRelicSpirit;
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
  /// <summary>
  /// Optional with default null: protobuf-net writes nothing when the reference is null, and after
  /// reading a message without tag 2 the property stays null, so callers must check before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"relicIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntValuesProto relicIds
  {
    get { return _relicIds; }
    set { _relicIds = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"returnedRelicSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int returnedRelicSpirit
  {
    get { return _returnedRelicSpirit; }
    set { _returnedRelicSpirit = value; }
  }
}

}
