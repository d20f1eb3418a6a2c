/*
 * Declares a protobuf-net message with a required item string and two required integers,
 * itemNumber and price, tagged 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalkingDataOnPurchaseProto")]
	public class TalkingDataOnPurchaseProto : global::ProtoBuf.IExtensible
	{
    private string _item;
    private int _itemNumber;
    private int _price;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string item
  {
    get { return _item; }
    set { _item = value; }
  }
  /// <summary>
  /// Both integers are plain varints and always written, so a zero count or price still appears on
  /// the wire. No range is enforced here, and negative values are accepted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemNumber
  {
    get { return _itemNumber; }
    set { _itemNumber = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int price
  {
    get { return _price; }
    set { _price = value; }
  }
}

}
