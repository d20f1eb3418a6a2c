/*
 * Answers a union info request with a required result plus optional manner and content. These
 * mirror the request's two fields but sit on tags 2 and 3 rather than 1 and 2. Only result is
 * required here, so a manner of 0 or an empty content is omitted and reads back as 0 or empty.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoResponseProto")]
  public class UnionInfoResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _manner;
    /// <summary>
    /// Starts empty, matching DefaultValue(""), so an absent tag 3 leaves content as an empty
    /// string, not null.
    /// </summary>
    private string _content = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int manner
    {
      get { return _manner; }
      set { _manner = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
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
