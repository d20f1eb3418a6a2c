/*
 * Protobuf-net message with required ints id and gotPlayerId, an optional nested ItemProto and an
 * optional string gotPlayerName. The required ints are always written; item is skipped when null
 * and gotPlayerName when empty. It is used as the reward in GuildBossGetRewardResponseProto and as
 * the element type of GuildBossRewardShowProto.gotRewardList.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossRewardBoxProto")]
	public class GuildBossRewardBoxProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private ItemProto _item;
    private int _gotPlayerId;
    /// <summary>
    /// Set to "" to equal its DefaultValue, so a box with no name set writes no field 4.
    /// </summary>
    private string _gotPlayerName = "";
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ItemProto item
  {
    get { return _item; }
    set { _item = value; }
  }
  /// <summary>
  /// Always written, even as 0, whether or not gotPlayerName is set.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gotPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int gotPlayerId
  {
    get { return _gotPlayerId; }
    set { _gotPlayerId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gotPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string gotPlayerName
  {
    get { return _gotPlayerName; }
    set { _gotPlayerName = value; }
  }
}

}
