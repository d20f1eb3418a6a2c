/*
 * Reports a required int result at tag 1, optional stageId and rankId at tags 2 and 3, and a
 * repeated NormalStageDetailProto list at tag 4, the same element type that NormalStageProto keeps
 * at tag 12.
 */
namespace lanmetia
{
  using ProtoBuf;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageCompleteProto")]
  public class StageCompleteProto : global::ProtoBuf.IExtensible
  {
    public StageCompleteProto() {}
    
    /// <summary>
    /// result is the one required member and is emitted even when 0. stageId and rankId are left
    /// out when 0, so a receiver reading 0 there cannot tell whether the value was sent.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _stageId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    private int _rankId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankId
    {
      get { return _rankId; }
      set { _rankId = value; }
    }
    /// <summary>
    /// A getter-only list filled through Add during deserialization. An empty list emits no tag 4
    /// at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NormalStageDetailProto> detail
    {
      get { return _detail; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
