/*
 * Protobuf-net message of three required int fields at tags 1 to 3, each with a setter. Each field
 * is always written as a varint, even at zero. A negative value costs ten bytes on the wire,
 * because TwosComplement encodes ints without zigzag.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardStrengthenRequestProto")]
	public class CardStrengthenRequestProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    private int _strengthenType;
    private int _strengthenNum;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lazily creates the store for fields with unknown tags when createIfMissing is true, and
    /// otherwise may return null. Protobuf-net calls this during reads and writes.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"strengthenType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int strengthenType
  {
    get { return _strengthenType; }
    set { _strengthenType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"strengthenNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int strengthenNum
  {
    get { return _strengthenNum; }
    set { _strengthenNum = value; }
  }
}

}
