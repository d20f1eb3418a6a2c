/*
 * Protobuf-net wrapper around a single repeated CardLevelUpProto field at tag 1, with each element
 * written as its own length-delimited sub-message. The readonly list starts empty, and a message
 * with no cards serializes to zero bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardsLevelUpProto")]
	public class CardsLevelUpProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<CardLevelUpProto> _cards = new global::System.Collections.Generic.List<CardLevelUpProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CardLevelUpProto> cards
  {
    get { return _cards; }
  }
}

}
