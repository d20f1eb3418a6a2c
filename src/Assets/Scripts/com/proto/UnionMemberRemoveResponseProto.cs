/*
 * Reports removing a member with a required result and an optional memberId on tag 2. A memberId
 * of 0 is left off the wire and reads back as 0, so it cannot be told apart from an unsent id.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMemberRemoveResponseProto")]
  public class UnionMemberRemoveResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _memberId;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int memberId
    {
      get { return _memberId; }
      set { _memberId = value; }
    }
  
    #region IExtensible
    /// <summary>
    /// Keeps undeclared tags in a lazily created store, so they pass through a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
