/*
 * Returns donation status as a protobuf-net message: a required result, optional process,
 * hasDonated and num, and two repeated integer lists, reachedReward and gottenReward. The lists
 * are readonly with getters only, so protobuf-net fills them by adding to the list created with
 * the object. Callers change them through Add or Clear rather than by assignment. An empty list
 * writes nothing, and the DefaultValue on each scalar keeps zeros and false off the wire.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateInfoResponseProto")]
  public class UnionDonateInfoResponseProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created once per object. Deserializing into an existing instance appends to whatever the
    /// list already holds instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _reachedReward = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
    private int _result;
    private int _process;
    private bool _hasDonated;
    private int _num;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }
    /// <summary>
    /// This repeated field has no packing option, so each element goes out as its own tag 3 entry,
    /// in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"reachedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> reachedReward
    {
      get { return _reachedReward; }
    }
  
    [global::ProtoBuf.ProtoMember(4, Name=@"gottenReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gottenReward
    {
      get { return _gottenReward; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hasDonated", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hasDonated
    {
      get { return _hasDonated; }
      set { _hasDonated = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
