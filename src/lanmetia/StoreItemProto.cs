/*
 * One purchasable store entry with seventeen required fields: varint numbers, one 64-bit time
 * value and five strings. protobuf-net writes the members in field-number order, and every number
 * is written even when zero. Reading fills members back by number, so field numbers must stay
 * stable when members are added or moved. Prices, counts and status are plain 32-bit values with
 * no checks in this class.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreItemProto")]
	public class StoreItemProto : global::ProtoBuf.IExtensible
	{
    private int _itemId;
    private string _name;
    private string _desc;
    private int _buyNumLeft;
    private long _buyTimeLeft;
    private int _refreshType;
    private int _price;
    private int _originalPrice;
    private int _multiBuyNum;
    private int _multiBuyPrice;
    private string _saleInfo;
    private int _status;
    private string _iconName;
    private string _iconBorder;
    private int _bgId;
    private int _buyNumTotal;
    private int _priority;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface member called by protobuf-net. It forwards to
    /// Extensible.GetExtensionObject, which creates the holder only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  /// <summary>
  /// Required string, so an empty name still encodes as tag 0x12 followed by length 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Strings are length-delimited UTF-8: the tag (0x1A for field 3), then the byte length, then the
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNumLeft
  {
    get { return _buyNumLeft; }
    set { _buyNumLeft = value; }
  }
  /// <summary>
  /// The only long in this message, encoded as a 64-bit varint, so it can hold values beyond int
  /// range.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buyTimeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long buyTimeLeft
  {
    get { return _buyTimeLeft; }
    set { _buyTimeLeft = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int refreshType
  {
    get { return _refreshType; }
    set { _refreshType = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int price
  {
    get { return _price; }
    set { _price = value; }
  }
  /// <summary>
  /// Nothing in this class ties price to originalPrice; both are stored and sent exactly as
  /// assigned.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"originalPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int originalPrice
  {
    get { return _originalPrice; }
    set { _originalPrice = value; }
  }
  /// <summary>
  /// multiBuyNum and multiBuyPrice travel as two independent varints, and no check here keeps them
  /// consistent with price.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"multiBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int multiBuyNum
  {
    get { return _multiBuyNum; }
    set { _multiBuyNum = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"multiBuyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int multiBuyPrice
  {
    get { return _multiBuyPrice; }
    set { _multiBuyPrice = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"saleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string saleInfo
  {
    get { return _saleInfo; }
    set { _saleInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"iconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string iconName
  {
    get { return _iconName; }
    set { _iconName = value; }
  }
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"iconBorder", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string iconBorder
  {
    get { return _iconBorder; }
    set { _iconBorder = value; }
  }
  /// <summary>
  /// Field 15 is the last number whose tag fits in one byte: (15 &lt;&lt; 3) | 0 = 120, or 0x78.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"bgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bgId
  {
    get { return _bgId; }
    set { _bgId = value; }
  }
  /// <summary>
  /// Fields 16 and 17 need two-byte tags: (16 &lt;&lt; 3) | 0 = 128, written as the varint 0x80
  /// 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"buyNumTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNumTotal
  {
    get { return _buyNumTotal; }
    set { _buyNumTotal = value; }
  }
  [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int priority
  {
    get { return _priority; }
    set { _priority = value; }
  }
}

}
