/*
 * Describes a player attached to a block, with a required int playerId plus an optional name
 * string and four optional ints, and is carried at tag 13 of StageBlockProto; every optional
 * member has a DefaultValue equal to its starting value, so an untouched object serializes to
 * little more than its playerId.
 */
namespace lanmetia
{
  using ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockPlayerProto")]
  public class StageBlockPlayerProto : global::ProtoBuf.IExtensible
  {
    public StageBlockPlayerProto() {}
    
    private int _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// The field starts as "" and DefaultValue("") matches it, so an empty name is not written and
    /// a reader gets "" back rather than null. Assigning null also keeps the field off the wire,
    /// but the getter then returns null to local code.
    /// </summary>
    private string _playerName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private int _playerLevel;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerLevel
    {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    private int _playerIcon;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerIcon
    {
      get { return _playerIcon; }
      set { _playerIcon = value; }
    }
    /// <summary>
    /// helpType and helpValue are independent ints at tags 5 and 6. Nothing here ties one to the
    /// other or checks their range.
    /// </summary>
    private int _helpType;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"helpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int helpType
    {
      get { return _helpType; }
      set { _helpType = value; }
    }
    private int _helpValue;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"helpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int helpValue
    {
      get { return _helpValue; }
      set { _helpValue = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
