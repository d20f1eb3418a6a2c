/*
 * Carries the figures from the end of a skill battle as a protobuf-net message: a double damage,
 * an integer hit count, an optional nested BattleDetailInfoProto and a string form of the damage.
 * Fields 1 and 2 are always written. Fields 3 and 4 are left out while they still hold their
 * declared defaults.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBattleEndRequestProto")]
	public class SkillBattleEndRequestProto : global::ProtoBuf.IExtensible
	{
    private double _curDamage;
    private int _hitNum;
    private BattleDetailInfoProto _battleInfo = null;
    /// <summary>
    /// Starts as "" to match the DefaultValue on the property, so an unset value is skipped on
    /// write and a missing field reads back as "" rather than null.
    /// </summary>
    private string _curDamageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double curDamage
  {
    get { return _curDamage; }
    set { _curDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hitNum
  {
    get { return _hitNum; }
    set { _hitNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string curDamageBig
  {
    get { return _curDamageBig; }
    set { _curDamageBig = value; }
  }
}

}
