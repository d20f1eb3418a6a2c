/*
 * Carries one attack on a boss as a protobuf-net message: the boss id, a numeric damage and a text
 * damage, each on a tag number the other side must match. Tags 1 and 2 are required, so they are
 * written even when zero. Tag 3 is optional with an empty-string default, so an empty damageBig is
 * left off the wire and reads back as empty.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossAttackRequestProto")]
  public class UnionBossAttackRequestProto : global::ProtoBuf.IExtensible
  {
    private int _bossId;
    private double _damage;
    private string _damageBig = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string damageBig
    {
      get { return _damageBig; }
      set { _damageBig = value; }
    }
  
    #region IExtensible
    /// <summary>
    /// Hands protobuf-net the per-object store for tags this class does not declare, creating it
    /// only when createIfMissing is true, so unknown fields survive a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
