/*
 * Answers a boss-info query with a required result code and an optional nested UnionBossProto.
 * When tag 2 is absent, bossInfo stays null, because the field starts null and DefaultValue(null)
 * keeps a null member off the wire.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossInfoResponseProto")]
  public class UnionBossInfoResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private UnionBossProto _bossInfo = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// bossInfo is non-null only when the sender wrote tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnionBossProto bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
