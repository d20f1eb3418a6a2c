/*
 * Sends three required integers, itemId, day and buyNum, under tags 1 to 3, and all three are
 * always written. The class does not check buyNum, so zero or negative counts are encoded as
 * given, a negative one in ten bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDaysStoreBuyRequestProto")]
	public class SevenDaysStoreBuyRequestProto : global::ProtoBuf.IExtensible
	{
    private int _itemId;
    private int _day;
    /// <summary>
    /// For example, buyNum 5 serializes as 0x18 0x05, and 200 as 0x18 0xC8 0x01.
    /// </summary>
    private int _buyNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNum
  {
    get { return _buyNum; }
    set { _buyNum = value; }
  }
}

}
