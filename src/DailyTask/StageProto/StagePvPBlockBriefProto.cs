/*
 * Holds a name string, an isMale flag and two int ids, all optional, and is nested as pvpOpponent
 * at tag 5 of StageBlockBriefProto; with every member at its default it encodes to zero bytes, yet
 * a non-null instance still appears in the parent as an empty tag-5 entry, while a null
 * pvpOpponent is omitted.
 */
namespace lanmetia
{
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePvPBlockBriefProto")]
  public class StagePvPBlockBriefProto : global::ProtoBuf.IExtensible
  {
    public StagePvPBlockBriefProto() {}
    
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is written as a one-byte varint. false matches the
    /// DefaultValue and is skipped, so only true ever appears on the wire.
    /// </summary>
    private bool _isMale;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private int _artifactId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"artifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int artifactId
    {
      get { return _artifactId; }
      set { _artifactId = value; }
    }
    private int _armourId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armourId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int armourId
    {
      get { return _armourId; }
      set { _armourId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
