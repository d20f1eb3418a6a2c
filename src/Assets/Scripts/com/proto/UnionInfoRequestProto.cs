/*
 * Sends a union info request as a protobuf-net message with two required fields, an int manner and
 * a string content, both marked required so neither is dropped for holding a default.
 */
using ProtoBuf;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoRequestProto")]
  public class UnionInfoRequestProto : global::ProtoBuf.IExtensible
  {
    private int _manner;
    /// <summary>
    /// Unlike the text fields in the reply messages, content has no initializer and starts null.
    /// </summary>
    private string _content;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int manner
    {
      get { return _manner; }
      set { _manner = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
