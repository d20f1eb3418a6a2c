/*
 * Holds two required ints, process and totalProcess, on tags 1 and 2. Neither has a DefaultValue
 * or is optional, so both are written even when zero.
 */
using ProtoBuf;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionPrivateInfoProto")]
  public class UnionPrivateInfoProto : global::ProtoBuf.IExtensible
  {
    private int _process;
    private int _totalProcess;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }
    /// <summary>
    /// Nothing in this class keeps process at or below totalProcess; each is set on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalProcess
    {
      get { return _totalProcess; }
      set { _totalProcess = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
