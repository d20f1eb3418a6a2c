/*
 * Describes skill state as a protobuf-net message: hit count, a double damage, current rank, a
 * list of ItemProto rewards and an optional string form of the damage. Fields 1 to 3 are always
 * written, the reward list writes one entry per item, and damageBig is written only when it is not
 * "".
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillProto")]
	public class SkillProto : global::ProtoBuf.IExtensible
	{
    private int _hitNum;
    private double _damage;
    private int _curRank;
    /// <summary>
    /// Readonly with no setter, so callers change rewards through Add or Clear on the returned
    /// list. Deserializing into an instance that already has rewards adds to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
    private string _damageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hitNum
  {
    get { return _hitNum; }
    set { _hitNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curRank
  {
    get { return _curRank; }
    set { _curRank = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> reward
  {
    get { return _reward; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string damageBig
  {
    get { return _damageBig; }
    set { _damageBig = value; }
  }
}

}
