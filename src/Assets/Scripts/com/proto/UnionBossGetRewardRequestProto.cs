/*
 * Sends one required integer, manner, on protobuf-net tag 1; because it is required it is written
 * even when zero, and unknown tags are kept through the IExtensible store.
 */
using ProtoBuf;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossGetRewardRequestProto")]
  public class UnionBossGetRewardRequestProto : global::ProtoBuf.IExtensible
  {
    private int _manner;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int manner
    {
      get { return _manner; }
      set { _manner = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
