/*
 * Protobuf-net message holding two lists of CardProto at tags 1 and 2, plus three required ints at
 * tags 3 to 5. The lists are fixed instances filled in place. The ints have setters and are always
 * written, even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardsProto")]
	public class CardsProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// cards and cardsInMarket share an element type but are separate lists under separate tags, so
    /// moving an item between them means removing it from one and adding it to the other. No code
    /// here checks for the same card in both.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CardProto> _cards = new global::System.Collections.Generic.List<CardProto>();
    private readonly global::System.Collections.Generic.List<CardProto> _cardsInMarket = new global::System.Collections.Generic.List<CardProto>();
    private int _nextCardInstId;
    private int _bestCardId;
    private int _cardNumLimit;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CardProto> cards
  {
    get { return _cards; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"cardsInMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CardProto> cardsInMarket
  {
    get { return _cardsInMarket; }
  }
  /// <summary>
  /// Plain stored value; the class does not derive it from the card lists.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextCardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextCardInstId
  {
    get { return _nextCardInstId; }
    set { _nextCardInstId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bestCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bestCardId
  {
    get { return _bestCardId; }
    set { _bestCardId = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cardNumLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardNumLimit
  {
    get { return _cardNumLimit; }
    set { _cardNumLimit = value; }
  }
}

}
