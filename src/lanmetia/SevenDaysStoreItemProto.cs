/*
 * Describes one entry with the integers id, day, currentNum, maxNum and price, the string title
 * and the flag bought, all required, plus an optional nested ActivityItemProto. The serializer
 * writes every required field each time and writes the nested item only when it is non-null. No
 * member relates bought to currentNum and maxNum or checks price, so callers must keep those
 * fields consistent themselves.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDaysStoreItemProto")]
	public class SevenDaysStoreItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _day;
    /// <summary>
    /// Null until set. Although title is required, it gets no empty-string default, unlike the
    /// optional strings in RetinueInfoProto.
    /// </summary>
    private string _title;
    /// <summary>
    /// The explicit null matches DefaultValue(null) on item, so tag 4 is left out when no item is
    /// attached.
    /// </summary>
    private ActivityItemProto _item = null;
    private int _currentNum;
    private int _maxNum;
    /// <summary>
    /// An int, so only whole values are possible; for example, 150 encodes as 0x38 0x96 0x01.
    /// </summary>
    private int _price;
    private bool _bought;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityItemProto item
  {
    get { return _item; }
    set { _item = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxNum
  {
    get { return _maxNum; }
    set { _maxNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int price
  {
    get { return _price; }
    set { _price = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bought
  {
    get { return _bought; }
    set { _bought = value; }
  }
}

}
