/*
 * Returns the outcome of a skill battle as a protobuf-net message: an integer result code, a
 * double damage, an integer rank and an optional string form of the damage. The class stores
 * whatever it is given and gives no meaning to particular result or rank values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBattleEndResponseProto")]
	public class SkillBattleEndResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private double _damage;
    private int _rank;
    private string _damageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// damageBig is written only when it differs from "". It is kept apart from damage, so setting
  /// one does not change the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string damageBig
  {
    get { return _damageBig; }
    set { _damageBig = value; }
  }
}

}
