/*
 * Describes one reward entry as a protobuf-net message with four required scalars (type, id, the
 * double dNum, level) and an optional nested CardProto. The scalars are always written.
 * cardFromMarket is written as a length-prefixed sub-message under tag 5 only when it is non-null.
 * It stays null after reading a payload that lacks that tag.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardItemProto")]
	public class RewardItemProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    private int _id;
    /// <summary>
    /// A double rather than an int, so it occupies eight fixed bytes after its key 0x19 and can
    /// hold values beyond the int range, including fractions.
    /// </summary>
    private double _dNum;
    private int _level;
    /// <summary>
    /// Has no initializer, so it is null until it is set or until tag 5 appears in the input; code
    /// reading cardFromMarket must check for null first.
    /// </summary>
    private CardProto _cardFromMarket;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double dNum
  {
    get { return _dNum; }
    set { _dNum = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardFromMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public CardProto cardFromMarket
  {
    get { return _cardFromMarket; }
    set { _cardFromMarket = value; }
  }
}

}
