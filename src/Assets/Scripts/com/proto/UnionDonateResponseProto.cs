/*
 * Carries the result of one donation as a protobuf-net message. Besides the required result, it
 * has optional process, gottenProcess, gottenExp, isCrit and gottenGold, each dropped from the
 * wire when equal to its default. It also has two repeated integer lists that the deserializer
 * fills by appending. Tags 1 to 4 (result, process, reachedReward and gottenReward) match the
 * donation-info reply in name and type.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateResponseProto")]
  public class UnionDonateResponseProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// These readonly lists have no setter, so replacing their contents means Clear then Add. A
    /// reused instance that is deserialized again keeps its old entries ahead of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _reachedReward = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
    private int _result;
    private int _process;
    private int _gottenProcess;
    private double _gottenExp;
    private bool _isCrit;
    private int _gottenGold;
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
  
    /// <summary>
    /// Tags 5 to 8 differ from the donation-info reply, where 5 and 6 are hasDonated and num; the
    /// two messages agree only on tags 1 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gottenProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gottenProcess
    {
      get { return _gottenProcess; }
      set { _gottenProcess = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gottenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double gottenExp
    {
      get { return _gottenExp; }
      set { _gottenExp = value; }
    }
    /// <summary>
    /// A false isCrit is not written, so a reader cannot tell a sent false from an absent flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCrit
    {
      get { return _isCrit; }
      set { _isCrit = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gottenGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gottenGold
    {
      get { return _gottenGold; }
      set { _gottenGold = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
