/*
 * Battle end report with a required battleTime and damage, an optional nested battle detail
 * message under field 3, and an optional string form of damage under field 4.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurvivalBattleEndRequestProto")]
	public class SurvivalBattleEndRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// battleTime is a 64-bit varint written under tag 0x08, even when zero.
    /// </summary>
    private long _battleTime;
    private double _damage;
    private BattleDetailInfoProto _battleInfo = null;
    /// <summary>
    /// Starts as the empty string to match its DefaultValue, so an unset damageBig is not written,
    /// and an absent field reads back as empty, not null.
    /// </summary>
    private string _damageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long battleTime
  {
    get { return _battleTime; }
    set { _battleTime = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  /// <summary>
  /// Optional nested message; a null value means nothing is written for field 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string damageBig
  {
    get { return _damageBig; }
    set { _damageBig = value; }
  }
}

}
