/*
 * Holds one block: int index, type and contentId, a long seed, a double emptyBlockExp, nine
 * optional nested messages at tags 4, 5, 7, 8 and 10 to 14, and a repeated int list at tag 15.
 * Every member is optional, so an instance left at its defaults serializes to zero bytes. The
 * nested fields are independent, and nothing in the class requires exactly one of them to be set,
 * so code reading a block has to null-check each one it uses.
 */
namespace lanmetia
{
  using ProtoBuf;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockProto")]
  public class StageBlockProto : global::ProtoBuf.IExtensible
  {
    public StageBlockProto() {}
    
    /// <summary>
    /// Unlike StageBlockBriefProto, index and type are optional here. A block at index 0 of type 0
    /// omits both fields, and a reader sees the initial zeros.
    /// </summary>
    private int _index;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _type;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _contentId;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int contentId
    {
      get { return _contentId; }
      set { _contentId = value; }
    }
    private RewardProto _reward = null;
    [global::System.ComponentModel.DefaultValue(default(RewardProto))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardProto reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// enemy uses StageBattleBlockEnemyProto, the same type that StageReviveResultProto carries at
    /// its tag 3.
    /// </summary>
    private StageBattleBlockEnemyProto _enemy = null;
    [global::System.ComponentModel.DefaultValue(default(StageBattleBlockEnemyProto))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StageBattleBlockEnemyProto enemy
    {
      get { return _enemy; }
      set { _enemy = value; }
    }
    /// <summary>
    /// seed is a varint under TwosComplement. For example, 300 takes two bytes (0xAC 0x02), any
    /// negative seed takes ten, and 0 is not written at all.
    /// </summary>
    private long _seed;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    private HeroLevelUpProto _levelupHero = null;
    [global::System.ComponentModel.DefaultValue(default(HeroLevelUpProto))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public HeroLevelUpProto levelupHero
    {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    private StoryProto _story = null;
    [global::System.ComponentModel.DefaultValue(default(StoryProto))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"story", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StoryProto story
    {
      get { return _story; }
      set { _story = value; }
    }
    private double _emptyBlockExp;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"emptyBlockExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double emptyBlockExp
    {
      get { return _emptyBlockExp; }
      set { _emptyBlockExp = value; }
    }
    private PvPBriefProto _pvpInfo = null;
    [global::System.ComponentModel.DefaultValue(default(PvPBriefProto))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PvPBriefProto pvpInfo
    {
      get { return _pvpInfo; }
      set { _pvpInfo = value; }
    }
    private BossProto _bossInfo = null;
    [global::System.ComponentModel.DefaultValue(default(BossProto))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BossProto bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    private StaminaChangeProto _staminaInfo = null;
    [global::System.ComponentModel.DefaultValue(default(StaminaChangeProto))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"staminaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StaminaChangeProto staminaInfo
    {
      get { return _staminaInfo; }
      set { _staminaInfo = value; }
    }
    /// <summary>
    /// playerInfo is a StageBlockPlayerProto. Whenever this member is non-null, that message's
    /// required playerId is written, even if it is 0.
    /// </summary>
    private StageBlockPlayerProto _playerInfo = null;
    [global::System.ComponentModel.DefaultValue(default(StageBlockPlayerProto))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StageBlockPlayerProto playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private LevelStatusProto _levelStatus = null;
    [global::System.ComponentModel.DefaultValue(default(LevelStatusProto))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public LevelStatusProto levelStatus
    {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }
    /// <summary>
    /// IsPacked is not set, so each integer is written as its own tag-15 entry; three elements
    /// produce three key-plus-varint pairs. The list is never replaced, only appended to, so a
    /// reused instance keeps its old elements unless they are cleared.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eliteAPct
    {
      get { return _eliteAPct; }
    }
  
    /// <summary>
    /// Stores unknown fields met while reading, so they are written back unchanged. It is created
    /// lazily only when GetExtensionObject asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
