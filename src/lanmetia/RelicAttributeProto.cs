/*
 * Stores one attribute as three required integers, type, value and multiplier, in a protobuf
 * message; this class only carries them and applies no calculation.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicAttributeProto")]
	public class RelicAttributeProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    private int _value;
    private int _multiplier;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value
  {
    get { return _value; }
    set { _value = value; }
  }
  /// <summary>
  /// multiplier is sent as its own varint beside value; nothing here combines the two or checks
  /// their range, and a negative value would take ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int multiplier
  {
    get { return _multiplier; }
    set { _multiplier = value; }
  }
}

}
