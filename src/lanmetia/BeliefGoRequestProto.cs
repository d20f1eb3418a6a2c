/*
 * Defines a protobuf-net message carrying two required integers, diceType at tag 1 and
 * mobileDiceValue at tag 2, both varint encoded.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefGoRequestProto")]
	public class BeliefGoRequestProto : global::ProtoBuf.IExtensible
	{
    private int _diceType;
    private int _mobileDiceValue;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire. Both
  /// fields are written even when zero because they are required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"diceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diceType
  {
    get { return _diceType; }
    set { _diceType = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mobileDiceValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mobileDiceValue
  {
    get { return _mobileDiceValue; }
    set { _mobileDiceValue = value; }
  }
}

}
