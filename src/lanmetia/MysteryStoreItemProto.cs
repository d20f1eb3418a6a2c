/*
 * Describes one slot of a store listing: its index, a bought flag, a currency code and price, and
 * a type, id and count for what the slot holds. All seven members are required and written on
 * every serialization, and MysteryStoreProto carries a list of these.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryStoreItemProto")]
	public class MysteryStoreItemProto : global::ProtoBuf.IExtensible
	{
    private int _index;
    /// <summary>
    /// The bool is a varint of 0 or 1, and because it is required it is written even when false.
    /// </summary>
    private bool _bought;
    private int _currency;
    private int _price;
    private int _type;
    private int _id;
    private int _num;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// index is a plain field and is not tied to list position, so duplicates or gaps are kept as
  /// sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bought
  {
    get { return _bought; }
    set { _bought = value; }
  }
  /// <summary>
  /// currency and type are bare ints with no enum here, so any value round-trips unchecked.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currency
  {
    get { return _currency; }
    set { _currency = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int price
  {
    get { return _price; }
    set { _price = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
}

}
