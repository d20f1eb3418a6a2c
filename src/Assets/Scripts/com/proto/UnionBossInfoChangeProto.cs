/*
 * Pushes a change in one boss's state as a protobuf-net message: a required bossId plus optional
 * sufferHp, its text form sufferHpBig and an isDead flag. Optional members holding their default
 * (0, empty or false) are not written, so a receiver cannot tell an unsent value from a default
 * one. In member order the tags run 1, 3, 6, 5; the numbers, not the order, identify each field on
 * the wire.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossInfoChangeProto")]
  public class UnionBossInfoChangeProto : global::ProtoBuf.IExtensible
  {
    private int _bossId;
    private double _sufferHp;
    private string _sufferHpBig = "";
    private bool _isDead;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sufferHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double sufferHp
    {
      get { return _sufferHp; }
      set { _sufferHp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sufferHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sufferHpBig
    {
      get { return _sufferHpBig; }
      set { _sufferHpBig = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isDead
    {
      get { return _isDead; }
      set { _isDead = value; }
    }
  
    #region IExtensible
    /// <summary>
    /// Lazily creates the store for unknown tags only when asked, so they pass through unchanged.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
