/*
 * Protobuf-net message whose only field, tag 1, is a list of integer ids encoded as plain varints.
 * The list exists from construction, so callers fill it with Add rather than assigning it, and an
 * empty list produces an empty message body.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardSoldRequestProto")]
	public class CardSoldRequestProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<int> _cardInstIds = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"cardInstIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> cardInstIds
  {
    get { return _cardInstIds; }
  }
}

}
