/*
 * Defines a protobuf-net message with two required varint integers, cardInstId at tag 1 and
 * materialInstId at tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardAwakeRequestProto")]
	public class CardAwakeRequestProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    private int _materialInstId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  /// <summary>
  /// Nothing in this class requires materialInstId to differ from cardInstId, so equal values
  /// serialize as readily as distinct ones.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"materialInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int materialInstId
  {
    get { return _materialInstId; }
    set { _materialInstId = value; }
  }
}

}
