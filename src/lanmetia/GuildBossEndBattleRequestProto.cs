/*
 * Protobuf-net message with a required int instId and a required double damage, followed by an
 * optional string and an optional nested BattleDetailInfoProto. The required pair is always
 * written. The string is skipped when empty and the nested message when null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossEndBattleRequestProto")]
	public class GuildBossEndBattleRequestProto : global::ProtoBuf.IExtensible
	{
    private int _instId;
    private double _damage;
    /// <summary>
    /// Matches DefaultValue(""), so leaving it unset keeps field 3 out of the encoded bytes.
    /// </summary>
    private string _damageBig = "";
    private BattleDetailInfoProto _battleInfo;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  /// <summary>
  /// Encoded as fixed 64-bit, so a value like 1e15 takes the same 9 bytes, tag included, as 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string damageBig
  {
    get { return _damageBig; }
    set { _damageBig = value; }
  }
  /// <summary>
  /// Null unless set, and written as optional field 4 only then.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
}

}
