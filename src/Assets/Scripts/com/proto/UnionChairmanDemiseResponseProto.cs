/*
 * Reports the outcome of a chairman handover as a protobuf-net message: a required result and two
 * optional ints, memberId and chairman, on tags 2 and 3. Either int left at 0 is dropped from the
 * wire by its DefaultValue and reads back as 0.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionChairmanDemiseResponseProto")]
  public class UnionChairmanDemiseResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _memberId;
    private int _chairman;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// memberId and chairman travel on separate tags; swapping their numbers would make a peer read
    /// one id as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int memberId
    {
      get { return _memberId; }
      set { _memberId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chairman", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chairman
    {
      get { return _chairman; }
      set { _chairman = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
