/*
 * Describes one entry as a flat protobuf message of twelve required fields: eleven integers for
 * the entry, its item, its cost and the relic values, plus the bool isSold. Because every field is
 * required, protobuf-net writes all twelve on each serialization, even zeros. An all-zero instance
 * therefore encodes as twelve key bytes plus twelve one-byte values, 24 bytes, the smallest this
 * message can be.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshItemProto")]
	public class RefreshItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _num;
    private int _type;
    private int _itemId;
    private int _costType;
    /// <summary>
    /// isSold is a bool at tag 6, encoded as a one-byte varint of 0 or 1.
    /// </summary>
    private bool _isSold;
    private int _cost;
    private int _relicPos;
    private int _relicStar;
    private int _relicType;
    private int _relicPrice;
    private int _relicRank;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Tags 1 to 12 follow declaration order; the tag, not the property name, identifies each field
  /// on the wire, so renumbering breaks messages from other senders.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int costType
  {
    get { return _costType; }
    set { _costType = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isSold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isSold
  {
    get { return _isSold; }
    set { _isSold = value; }
  }
  /// <summary>
  /// cost and costType are separate tags, 7 and 5; with TwosComplement a cost of 150 encodes as the
  /// two bytes 0x96 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cost
  {
    get { return _cost; }
    set { _cost = value; }
  }
  /// <summary>
  /// Fields 8 to 12 are required like the rest, so a reader always finds them, as zero when a
  /// sender never set them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"relicPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relicPos
  {
    get { return _relicPos; }
    set { _relicPos = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"relicStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relicStar
  {
    get { return _relicStar; }
    set { _relicStar = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"relicType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relicType
  {
    get { return _relicType; }
    set { _relicType = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"relicPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relicPrice
  {
    get { return _relicPrice; }
    set { _relicPrice = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"relicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relicRank
  {
    get { return _relicRank; }
    set { _relicRank = value; }
  }
}

}
