/*
 * Returns a list of union summaries as a protobuf-net message: a required result and a repeated
 * UnionSummaryProto on tag 2. The list is readonly and created with the object, so it is never
 * null. An empty reply leaves it empty, and a second deserialize into the same instance adds to
 * it.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionListResponseProto")]
  public class UnionListResponseProto : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<UnionSummaryProto> _unionInfo = new global::System.Collections.Generic.List<UnionSummaryProto>();
    private int _result;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UnionSummaryProto> unionInfo
    {
      get { return _unionInfo; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
