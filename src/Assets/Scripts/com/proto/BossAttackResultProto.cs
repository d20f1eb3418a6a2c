/*
 * Holds the protobuf-net message contracts for a boss battle result, its nested reward and
 * level-status data, the PvP opponent listings and details, and a PvP attack request. Each class
 * stores values in private fields behind public get/set properties. Each property is tagged with a
 * ProtoMember number, and that number, not the property name or its place in the class, is what
 * identifies it on the wire. Messages nest by holding other message types as properties or lists:
 * BossAttackResultProto holds BossRewardProto and LevelStatusProto, PvPBriefProto holds
 * PvPOpponentBriefProto, and PvPOpponentProto holds PvPCardInfoProto and PvPWeaponInfoProto. Apart
 * from the getters and setters, the only method in each class is the extension hook that keeps
 * unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lanmetia {
  
  /// <summary>
  /// Only battleType and requestResult are required. Every other member is optional and reads back
  /// as zero, null or an empty list when absent, so a receiver cannot tell an absent scalar from
  /// one sent as zero.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BossAttackResultProto")]
  [global::System.Serializable]
  public class BossAttackResultProto : global::ProtoBuf.IExtensible {
    public BossAttackResultProto() {}

    /// <summary>
    /// This field has no initializer and no DefaultValue because it is required: it is written even
    /// when it holds 0.
    /// </summary>
    private int _battleType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// Also required, so it is always written. A value of 0 still costs a one-byte key plus a
    /// one-byte varint.
    /// </summary>
    private int _requestResult;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"requestResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int requestResult {
      get { return _requestResult; }
      set { _requestResult = value; }
    }
    /// <summary>
    /// Optional scalars pair a field initializer with a matching DefaultValue attribute, and
    /// protobuf-net skips writing a value equal to that default. The two must stay in step. For
    /// example, battleResult = 0 is omitted entirely, while 300 takes a one-byte key plus a
    /// two-byte varint.
    /// </summary>
    private int _battleResult = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleResult {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    private int _attackType = default(int);
    /// <summary>
    /// Tag 4 is fixed by the contract. Reusing or renumbering it would make existing senders and
    /// receivers misread this value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }
    /// <summary>
    /// This bossInstId is optional here, while BossRewardProto declares its own bossInstId as
    /// required. A reward can therefore carry the id even when this field is left at 0.
    /// </summary>
    private int _bossInstId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossInstId {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    private int _formationId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// TwosComplement writes the value as a plain varint. Small positive seeds take one or two
    /// bytes, but a negative seed such as -1 takes ten bytes because the sign bits fill the full
    /// 64-bit width.
    /// </summary>
    private long _seed = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long seed {
      get { return _seed; }
      set { _seed = value; }
    }
    /// <summary>
    /// Also a 64-bit varint, so large damage totals fit without overflow up to long.MaxValue. A
    /// damage of 0 is not written.
    /// </summary>
    private long _damage = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long damage {
      get { return _damage; }
      set { _damage = value; }
    }
    private double _gold = default(double);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double gold {
      get { return _gold; }
      set { _gold = value; }
    }
    
    /// <summary>
    /// This list is declared between tags 9 and 10 but numbered 18. Only the tag matters on the
    /// wire. Tags from 16 up need a two-byte key, because 16 shifted left by three is 128, which
    /// exceeds the one-byte limit of 127.
    /// </summary>
    private readonly scg::List<double> _expGain = new scg::List<double>();
    /// <summary>
    /// The list is readonly and has no setter, so deserialization adds to this existing instance
    /// and the property is never null. Callers clear or add elements rather than replace the list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<double> expGain {
      get { return _expGain; }
    }
    
    /// <summary>
    /// This nested message is null unless set or received; null means absent and nothing is
    /// written. When present, it carries its own required bossInstId and hasReward.
    /// </summary>
    private BossRewardProto _reward;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BossRewardProto reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Null when the sender leaves it out, so readers must check for null before using it.
    /// </summary>
    private BossProto _surpriseBoss = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"surpriseBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BossProto surpriseBoss {
      get { return _surpriseBoss; }
      set { _surpriseBoss = value; }
    }
    /// <summary>
    /// These boss scalars, tags 12 to 15, all default to 0. A boss id or level of 0 is
    /// indistinguishable from one that was never sent.
    /// </summary>
    private int _bossId = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _bossLevel = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossLevel {
      get { return _bossLevel; }
      set { _bossLevel = value; }
    }
    /// <summary>
    /// This long is varint encoded like damage. Reading a current HP of 0 cannot show whether the
    /// value was sent as zero or omitted.
    /// </summary>
    private long _bossCurHp = default(long);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bossCurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bossCurHp {
      get { return _bossCurHp; }
      set { _bossCurHp = value; }
    }
    /// <summary>
    /// Optional int with default 0; when it is 0, no bytes are written for it.
    /// </summary>
    private int _leaveRound = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"leaveRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leaveRound {
      get { return _leaveRound; }
      set { _leaveRound = value; }
    }
    /// <summary>
    /// This nested message and levelupCards below are independent optional members. Either, both or
    /// neither may be null after a read.
    /// </summary>
    private HeroLevelUpProto _levelupHero = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroLevelUpProto levelupHero {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    private CardsLevelUpProto _levelupCards = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardsLevelUpProto levelupCards {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }
    /// <summary>
    /// Because 0 equals the DefaultValue, a percentage of 0 is not written and reads back as 0, the
    /// same as absent.
    /// </summary>
    private int _campAPct = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campAPct {
      get { return _campAPct; }
      set { _campAPct = value; }
    }
    
    /// <summary>
    /// This repeated int list has no IsPacked setting, so each element is written under its own
    /// key. Three elements cost three keys plus their varints, and order is kept.
    /// </summary>
    private readonly scg::List<int> _eliteAPct = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(20, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> eliteAPct {
      get { return _eliteAPct; }
    }
    
    /// <summary>
    /// Null when absent. A present but empty LevelStatusProto is still written as a zero-length
    /// nested message, which differs from null on the wire.
    /// </summary>
    private LevelStatusProto _levelStatus = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LevelStatusProto levelStatus {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }
    /// <summary>
    /// Tag 22 sits above 15, so its key takes two bytes even when the value is small.
    /// </summary>
    private int _bossType = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossType {
      get { return _bossType; }
      set { _bossType = value; }
    }
    
    /// <summary>
    /// A readonly list of longs filled by appending during deserialization. Like the other lists it
    /// is never null and starts empty.
    /// </summary>
    private readonly scg::List<long> _testHps = new scg::List<long>();
    [global::ProtoBuf.ProtoMember(23, Name=@"testHps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<long> testHps {
      get { return _testHps; }
    }
    
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// read-then-write round trip. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is implemented explicitly, so it can be reached only through an IExtensible reference
    /// and stays off the message's public surface.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This message has no required members. An instance with heroLevel 0 and no card levels
  /// serializes to zero bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LevelStatusProto")]
  [global::System.Serializable]
  public class LevelStatusProto : global::ProtoBuf.IExtensible {
    public LevelStatusProto() {}
    private int _heroLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroLevel {
      get { return _heroLevel; }
      set { _heroLevel = value; }
    }
    
    /// <summary>
    /// Each IntIntProto element is written as its own length-delimited nested message in list
    /// order. Deserialization appends to this readonly list.
    /// </summary>
    private readonly scg::List<global::lanmetia.IntIntProto> _cardLevels = new scg::List<global::lanmetia.IntIntProto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"cardLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::lanmetia.IntIntProto> cardLevels {
      get { return _cardLevels; }
    }
    
    /// <summary>
    /// Unknown-field storage for this message, created lazily by the hook below.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// bossInstId and hasReward are required, so both are always written. hasReward = false still
  /// appears on the wire, unlike an optional bool left at its default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BossRewardProto")]
  [global::System.Serializable]
  public class BossRewardProto : global::ProtoBuf.IExtensible {
    public BossRewardProto() {}

    private int _bossInstId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossInstId {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    /// <summary>
    /// A required bool is written as a one-byte varint, 0 or 1, after its key.
    /// </summary>
    private bool _hasReward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasReward {
      get { return _hasReward; }
      set { _hasReward = value; }
    }
    /// <summary>
    /// This field has no explicit initializer but, as a reference field, still starts null. Null
    /// means nothing is written for tag 3.
    /// </summary>
    private RewardProto _attackReward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto attackReward {
      get { return _attackReward; }
      set { _attackReward = value; }
    }
    /// <summary>
    /// Each reward slot, tags 3 to 8, is an independent optional nested message. Any combination
    /// may be null, whatever hasReward holds, because nothing here ties them together.
    /// </summary>
    private RewardProto _findReward = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"findReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto findReward {
      get { return _findReward; }
      set { _findReward = value; }
    }
    private RewardProto _killReward = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"killReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto killReward {
      get { return _killReward; }
      set { _killReward = value; }
    }
    /// <summary>
    /// The mvp reward slots use consecutive tags 6, 7 and 8. Adding another slot needs a new,
    /// unused tag rather than reusing one of these.
    /// </summary>
    private RewardProto _mvpReward = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mvpReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvpReward {
      get { return _mvpReward; }
      set { _mvpReward = value; }
    }
    private RewardProto _mvp2Reward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mvp2Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvp2Reward {
      get { return _mvp2Reward; }
      set { _mvp2Reward = value; }
    }
    private RewardProto _mvp3Reward = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mvp3Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvp3Reward {
      get { return _mvp3Reward; }
      set { _mvp3Reward = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only instId is required. The rest defaults to zero or to an empty opponent list when the
  /// sender leaves it out.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPBriefProto")]
  [global::System.Serializable]
  public class PvPBriefProto : global::ProtoBuf.IExtensible {
    public PvPBriefProto() {}
    private int _instId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instId {
      get { return _instId; }
      set { _instId = value; }
    }
    /// <summary>
    /// This 64-bit varint is omitted when 0, so a receiver sees 0 both for an explicit zero and for
    /// an absent value.
    /// </summary>
    private long _finishTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long finishTime {
      get { return _finishTime; }
      set { _finishTime = value; }
    }
    /// <summary>
    /// An index of 0 equals the default and is not written, so index 0 and an absent index read
    /// back the same.
    /// </summary>
    private int _currentIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentIndex {
      get { return _currentIndex; }
      set { _currentIndex = value; }
    }
    private int _pvpContNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pvpContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpContNum {
      get { return _pvpContNum; }
      set { _pvpContNum = value; }
    }
    
    /// <summary>
    /// This nested message list keeps element order on the wire. Deserialization adds to the
    /// existing readonly list, so reading into an instance that already has opponents appends
    /// rather than replaces.
    /// </summary>
    private readonly scg::List<global::lanmetia.PvPOpponentBriefProto> _opponents = new scg::List<global::lanmetia.PvPOpponentBriefProto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::lanmetia.PvPOpponentBriefProto> opponents {
      get { return _opponents; }
    }
    
    /// <summary>
    /// Tag 6 is declared after the list but is an ordinary optional int; source order has no effect
    /// on encoding.
    /// </summary>
    private int _groupLevel = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"groupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int groupLevel {
      get { return _groupLevel; }
      set { _groupLevel = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The first five members, id, name, isMale, level and icon, are required and always written.
  /// score and power are optional and read back as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPOpponentBriefProto")]
  [global::System.Serializable]
  public class PvPOpponentBriefProto : global::ProtoBuf.IExtensible {
    public PvPOpponentBriefProto() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings are written as length-delimited UTF-8 bytes after their key, so longer names cost
    /// proportionally more.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon {
      get { return _icon; }
      set { _icon = value; }
    }
    
    /// <summary>
    /// Each IntBoolProto element is its own nested message. The list starts empty and is appended
    /// to on read.
    /// </summary>
    private readonly scg::List<global::lanmetia.IntBoolProto> _defenceCardIds = new scg::List<global::lanmetia.IntBoolProto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"defenceCardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::lanmetia.IntBoolProto> defenceCardIds {
      get { return _defenceCardIds; }
    }
    
    /// <summary>
    /// A repeated int list without packing, so each weapon id carries its own key on the wire.
    /// </summary>
    private readonly scg::List<int> _equippedWeaponIds = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"equippedWeaponIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> equippedWeaponIds {
      get { return _equippedWeaponIds; }
    }
    
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// An optional int. A power of 0 is not written and reads back as 0.
    /// </summary>
    private int _power = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int power {
      get { return _power; }
      set { _power = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags 1 to 4 match PvPOpponentBriefProto in name and type, but tags 5 to 7 hold different types
  /// here. The two messages therefore cannot be read as each other.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPOpponentProto")]
  [global::System.Serializable]
  public class PvPOpponentProto : global::ProtoBuf.IExtensible {
    public PvPOpponentProto() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// Tag 5 is a list of nested messages here, whereas in PvPOpponentBriefProto it is the required
    /// icon int.
    /// </summary>
    private readonly scg::List<global::lanmetia.PvPWeaponInfoProto> _equippedWeapons = new scg::List<global::lanmetia.PvPWeaponInfoProto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"equippedWeapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::lanmetia.PvPWeaponInfoProto> equippedWeapons {
      get { return _equippedWeapons; }
    }
    
    private readonly scg::List<global::lanmetia.PvPCardInfoProto> _defenceCards = new scg::List<global::lanmetia.PvPCardInfoProto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"defenceCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::lanmetia.PvPCardInfoProto> defenceCards {
      get { return _defenceCards; }
    }
    
    /// <summary>
    /// The list keeps element order, so any meaning tied to position depends on the sender and
    /// receiver agreeing on that order.
    /// </summary>
    private readonly scg::List<int> _propertyValues = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"propertyValues", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> propertyValues {
      get { return _propertyValues; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// id and level are required. awakeTime and the five train values are optional and read back as 0
  /// when absent.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPCardInfoProto")]
  [global::System.Serializable]
  public class PvPCardInfoProto : global::ProtoBuf.IExtensible {
    public PvPCardInfoProto() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _awakeTime = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int awakeTime {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }
    /// <summary>
    /// The train values, tags 4 to 8, each follow the same rule: 0 is never written and is
    /// indistinguishable from absent on read.
    /// </summary>
    private int _HPTrain = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HPTrain {
      get { return _HPTrain; }
      set { _HPTrain = value; }
    }
    private int _ATKTrain = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ATKTrain {
      get { return _ATKTrain; }
      set { _ATKTrain = value; }
    }
    private int _DEFTrain = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DEFTrain {
      get { return _DEFTrain; }
      set { _DEFTrain = value; }
    }
    private int _MIGTrain = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MIGTrain {
      get { return _MIGTrain; }
      set { _MIGTrain = value; }
    }
    private int _AGITrain = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AGITrain {
      get { return _AGITrain; }
      set { _AGITrain = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The smallest message here: two required ints, both always written. A weapon with id 1 and
  /// level 1 encodes as four bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPWeaponInfoProto")]
  [global::System.Serializable]
  public class PvPWeaponInfoProto : global::ProtoBuf.IExtensible {
    public PvPWeaponInfoProto() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// battleType is optional here, unlike in BossAttackResultProto where it is required. A request
  /// may omit it and it reads back as 0. attackType is the only required member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvPAttackRequestProto")]
  [global::System.Serializable]
  public class PvPAttackRequestProto : global::ProtoBuf.IExtensible {
    public PvPAttackRequestProto() {}
    private int _battleType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private int _attackType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }
    /// <summary>
    /// An index of 0 is omitted on the wire and read back as 0, so choosing the first opponent and
    /// sending no index look the same to the receiver.
    /// </summary>
    private int _opponentIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentIndex {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }
    private int _formationId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// A useItemId of 0 is not written, so 0 cannot be told apart from a request that names no
    /// item.
    /// </summary>
    private int _useItemId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int useItemId {
      get { return _useItemId; }
      set { _useItemId = value; }
    }
    /// <summary>
    /// Unknown-field storage for the request. It stays null until the hook below is called with
    /// createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
