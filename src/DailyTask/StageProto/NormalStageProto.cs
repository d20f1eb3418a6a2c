/*
 * Describes one stage record: a required int id at tag 1, an optional nested
 * NormalStageOpenedProto at tag 2, nine optional scalars at tags 3 to 11 and a repeated
 * NormalStageDetailProto list at tag 12. Several scalar names here (difficulty, bossFighted,
 * maxProcess, bigstageid, rankid) also appear inside NormalStageOpenedProto, but the two sets are
 * separate fields with separate tags, and nothing in this class keeps them in step. Renaming a
 * property leaves the encoding unchanged, while renumbering a tag stops data written earlier from
 * landing in that property.
 */
namespace lanmetia
{
  using ProtoBuf;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageProto")]
  public class NormalStageProto : global::ProtoBuf.IExtensible
  {
    public NormalStageProto() {}
    
    /// <summary>
    /// currentStageId is the only required member, so it is written even when 0, and every
    /// serialized NormalStageProto contains tag 1.
    /// </summary>
    private int _currentStageId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentStageId
    {
      get { return _currentStageId; }
      set { _currentStageId = value; }
    }
    /// <summary>
    /// Left null unless set. A null nested message is not written, and reading a payload without
    /// tag 2 leaves it null, so callers need a null check before reading its ids.
    /// </summary>
    private NormalStageOpenedProto _openedStageDetail = null;
    [global::System.ComponentModel.DefaultValue(default(NormalStageOpenedProto))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openedStageDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NormalStageOpenedProto openedStageDetail
    {
      get { return _openedStageDetail; }
      set { _openedStageDetail = value; }
    }
    private int _stageType;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageType
    {
      get { return _stageType; }
      set { _stageType = value; }
    }
    private int _level;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _bossId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    /// <summary>
    /// progress has the same double type as NormalStageOpenedProto.process but uses tag 6 and a
    /// different name, so serialization never moves a value from one to the other.
    /// </summary>
    private double _progress;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private int _difficulty;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    private int _bossFighted;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossFighted
    {
      get { return _bossFighted; }
      set { _bossFighted = value; }
    }
    private int _maxProcess;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxProcess
    {
      get { return _maxProcess; }
      set { _maxProcess = value; }
    }
    private int _bigstageid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bigstageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bigstageid
    {
      get { return _bigstageid; }
      set { _bigstageid = value; }
    }
    private int _rankid;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankid
    {
      get { return _rankid; }
      set { _rankid = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter, and protobuf-net fills it by calling
    /// Add on this instance. Each tag-12 entry read becomes one element, and deserializing into a
    /// reused object appends to whatever is already there. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
    [global::ProtoBuf.ProtoMember(12, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NormalStageDetailProto> detail
    {
      get { return _detail; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
