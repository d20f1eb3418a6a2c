/*
 * Protobuf-net message for one shop entry: five required ints, a repeated list of ItemProto costs
 * and an optional ItemProto reward. Required ints are always written, the cost list is filled in
 * place during deserialization, and the reward is left out when null. Fields are written in number
 * order, so cost entries appear between id and reward.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildShopItemProto")]
	public class GuildShopItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// A getter-only list built here. Deserialization appends each cost entry, and an empty list
    /// writes nothing, so a decoded item can have no cost entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _cost = new global::System.Collections.Generic.List<ItemProto>();
    private ItemProto _reward;
    private int _buyNum;
    private int _remainNum;
    private int _totalNum;
    private int _guildLevel;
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
  [global::ProtoBuf.ProtoMember(2, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> cost
  {
    get { return _cost; }
  }
  /// <summary>
  /// Null unless set, and read back as null when field 3 is absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ItemProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNum
  {
    get { return _buyNum; }
    set { _buyNum = value; }
  }
  /// <summary>
  /// remainNum is sent as given; the class does not compute it from buyNum and totalNum.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"remainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int remainNum
  {
    get { return _remainNum; }
    set { _remainNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalNum
  {
    get { return _totalNum; }
    set { _totalNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"guildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guildLevel
  {
    get { return _guildLevel; }
    set { _guildLevel = value; }
  }
}

}
