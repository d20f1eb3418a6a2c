/*
 * Store listing message with a required storeType varint under field 1 and two repeated lists:
 * card bags under field 2 and items under field 3. protobuf-net appends decoded entries into the
 * existing readonly lists, so neither list is ever null. Merging into an already filled instance
 * adds to what it holds.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreProto")]
	public class StoreProto : global::ProtoBuf.IExtensible
	{
    private int _storeType;
    private readonly global::System.Collections.Generic.List<StoreCardBagProto> _cardBags = new global::System.Collections.Generic.List<StoreCardBagProto>();
    private readonly global::System.Collections.Generic.List<StoreItemProto> _items = new global::System.Collections.Generic.List<StoreItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int storeType
  {
    get { return _storeType; }
    set { _storeType = value; }
  }
  /// <summary>
  /// Entries of the two lists may interleave on the wire. Each entry is routed to its list by field
  /// number, and order within each list is kept.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"cardBags", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<StoreCardBagProto> cardBags
  {
    get { return _cardBags; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<StoreItemProto> items
  {
    get { return _items; }
  }
}

}
