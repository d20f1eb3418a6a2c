/*
 * Declares protobuf-net message contracts for player-versus-player attacks, timed events, score
 * rewards and rank lists. Each class only holds fields and exposes them through properties tagged
 * with wire numbers; the ProtoBuf library does all reading and writing from those attributes.
 * Messages nest: attack results embed opponent, level and reward messages, the event brief embeds
 * elite entries, and the rank lists hold repeated rank entries. Beyond its own fields, each class
 * holds only an extension buffer for undeclared fields. The one ordering rule is the wire rule:
 * tag numbers, not declaration order, identify each field.
 */
namespace lanmetia {

  #region Messages

  /// <summary>
  /// The attribute pair exposes the class to protobuf-net under the contract name shown and to .NET
  /// runtime serialization. Only result (tag 2) is required. Every other scalar is left off the
  /// wire when it equals its declared default, and a reader that receives nothing for such a field
  /// sees 0 or null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackResultProto")]
  public class PvPAttackResultProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private int _result;
    private int _attackType;
    private int _opponentIndex;
    private PvPOpponentProto _opponent;
    private int _formationId;
    private long _seed;
    private int _campAPct;
    private int _campBPct;
    private LevelStatusProto _levelStatus;
    /// <summary>
    /// Repeated fields are readonly and created up front so the deserializer can append into them.
    /// They are never null, and an absent field leaves the list empty. Merging a second payload
    /// into the same instance adds to the existing entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _eliteBPct = new global::System.Collections.Generic.List<int>();

    /// <summary>
    /// TwosComplement writes a plain varint. Field 1 as a varint has key (1 &lt;&lt; 3) | 0 = 8,
    /// one byte. The value 300 then takes two bytes, while any negative number sign-extends to ten
    /// bytes but still decodes exactly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }

    /// <summary>
    /// IsRequired makes the writer emit result even when it is 0, so it is present in every
    /// payload, unlike the optional fields around it that drop out at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentIndex {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }

    /// <summary>
    /// The nested message is written length-prefixed under tag 5. Null is the declared default and
    /// leaves the field out entirely, so a reader gets null and has to check before dereferencing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvPOpponentProto opponent {
      get { return _opponent; }
      set { _opponent = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }

    /// <summary>
    /// seed is a 64-bit varint, so any long fits. A negative seed costs ten bytes on the wire,
    /// while small positive seeds take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long seed {
      get { return _seed; }
      set { _seed = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campAPct {
      get { return _campAPct; }
      set { _campAPct = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"campBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campBPct {
      get { return _campBPct; }
      set { _campBPct = value; }
    }

    /// <summary>
    /// Elements are written unpacked, each as its own tag-10 key/value pair, so a list of three
    /// values appears as three entries and is read back in that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eliteAPct {
      get { return _eliteAPct; }
    }

    /// <summary>
    /// Mirrors eliteAPct under tag 11. Nothing in this contract ties the two lists to the same
    /// length, so code pairing them by index has to compare their counts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"eliteBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eliteBPct {
      get { return _eliteBPct; }
    }

    /// <summary>
    /// Tag 12 follows the two repeated fields in number only. Fields may arrive in any order, and
    /// protobuf-net routes each one by its tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LevelStatusProto levelStatus {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }

    /// <summary>
    /// Holds the raw bytes of any field whose tag this contract does not declare, so that data
    /// survives a deserialize and re-serialize round trip. The field stays null until protobuf-net
    /// asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which receives the field by ref and lazily
    /// assigns a new buffer only when createIfMissing is true. With false it returns the current
    /// value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Unlike the attack result, this request marks battleRequest, attackType, opponentIndex and
  /// formationId as required, so a zero attackType or opponentIndex is still written explicitly.
  /// Only battleType drops out at its default of 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackCompleteRequestProto")]
  public class PvPAttackCompleteRequestProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private BattleRequestProto _battleRequest;
    private int _attackType;
    private int _opponentIndex;
    private int _formationId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }

    /// <summary>
    /// _battleRequest has no initializer, so a new instance holds null. Callers assign it before
    /// sending so that the required tag 2 carries a nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleRequestProto battleRequest {
      get { return _battleRequest; }
      set { _battleRequest = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opponentIndex {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }

    /// <summary>
    /// formationId is tag 5 here but tag 6 in PvPAttackResultProto. Each contract numbers its own
    /// fields, so a value cannot be copied between the two by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reports a finished attack. result and winner are required and appear in every payload even at
  /// 0, while rewards, level-ups and opponent details are optional and read as null or 0 when
  /// absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackCompleteResultProto")]
  public class PvPAttackCompleteResultProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private int _result;
    private int _winner;
    private readonly global::System.Collections.Generic.List<double> _expGain = new global::System.Collections.Generic.List<double>();
    private CardsLevelUpProto _levelupCards;
    private HeroLevelUpProto _levelupHero;
    private PvPRewardProto _reward;
    private int _opponentPlayerId;
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so a new instance reads an empty name
    /// instead of null, and an unset name is not written.
    /// </summary>
    private string _opponentPlayerName = string.Empty;
    private int _opponentPlayerLevel;
    private int _opponentPlayerIcon;
    private int _contNum;
    private int _dailyContNum;
    private PvPBriefProto _nextPvP;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winner {
      get { return _winner; }
      set { _winner = value; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> expGain {
      get { return _expGain; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardsLevelUpProto levelupCards {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroLevelUpProto levelupHero {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvPRewardProto reward {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// The opponent's id, name, level and icon travel as flat scalars under tags 8 to 11, unlike
    /// PvPAttackResultProto, which nests them in one opponent message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"opponentPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentPlayerId {
      get { return _opponentPlayerId; }
      set { _opponentPlayerId = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"opponentPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string opponentPlayerName {
      get { return _opponentPlayerName; }
      set { _opponentPlayerName = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"opponentPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentPlayerLevel {
      get { return _opponentPlayerLevel; }
      set { _opponentPlayerLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"opponentPlayerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentPlayerIcon {
      get { return _opponentPlayerIcon; }
      set { _opponentPlayerIcon = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"contNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contNum {
      get { return _contNum; }
      set { _contNum = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dailyContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyContNum {
      get { return _dailyContNum; }
      set { _dailyContNum = value; }
    }

    /// <summary>
    /// When null, the message carries no next brief, and readers get null rather than an empty
    /// PvPBriefProto.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nextPvP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvPBriefProto nextPvP {
      get { return _nextPvP; }
      set { _nextPvP = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares only tags 2 and 4. A payload that also carries tag 1 or 3 still deserializes, with
  /// those bytes kept in the extension buffer and written back when the instance is serialized
  /// again.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPRewardProto")]
  public class PvPRewardProto : global::ProtoBuf.IExtensible {
    private RewardProto _contReward;
    private RewardProto _dailyReward;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto contReward {
      get { return _contReward; }
      set { _contReward = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto dailyReward {
      get { return _dailyReward; }
      set { _dailyReward = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only eventId is required. When other fields are absent, numbers read as 0, eventName as empty,
  /// nextReward as null and elites as an empty list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBriefInfoProto")]
  public class EventBriefInfoProto : global::ProtoBuf.IExtensible {
    private int _eventId;
    private int _eventType;
    private int _eventStatus;
    /// <summary>
    /// Start and end times are 64-bit varints with no unit attached here. An absent value reads as
    /// 0, the same as an explicit 0.
    /// </summary>
    private long _eventStartTime;
    private long _eventEndTime;
    private long _score;
    private int _rank;
    private int _anotherRank;
    private int _nextRewardScoreLeft;
    private RewardProto _nextReward;
    private bool _anotherRankEnabled;
    private string _eventName = string.Empty;
    private int _noticeId;
    private int _scoreX;
    private long _scoreXEndTime;
    private readonly global::System.Collections.Generic.List<EventEliteProto> _elites = new global::System.Collections.Generic.List<EventEliteProto>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventId {
      get { return _eventId; }
      set { _eventId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eventType {
      get { return _eventType; }
      set { _eventType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eventStatus {
      get { return _eventStatus; }
      set { _eventStatus = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long eventStartTime {
      get { return _eventStartTime; }
      set { _eventStartTime = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long eventEndTime {
      get { return _eventEndTime; }
      set { _eventEndTime = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long score {
      get { return _score; }
      set { _score = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"anotherRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int anotherRank {
      get { return _anotherRank; }
      set { _anotherRank = value; }
    }

    /// <summary>
    /// Shares its name with EventScoreRewardProto.nextRewardScoreLeft but sits under tag 9 here and
    /// tag 3 there, so the two are read independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextRewardScoreLeft {
      get { return _nextRewardScoreLeft; }
      set { _nextRewardScoreLeft = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto nextReward {
      get { return _nextReward; }
      set { _nextReward = value; }
    }

    /// <summary>
    /// A bool is written as a one-byte varint, 0 or 1. Because false is the default, only true
    /// reaches the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"anotherRankEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool anotherRankEnabled {
      get { return _anotherRankEnabled; }
      set { _anotherRankEnabled = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"eventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string eventName {
      get { return _eventName; }
      set { _eventName = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int noticeId {
      get { return _noticeId; }
      set { _noticeId = value; }
    }

    /// <summary>
    /// Each EventEliteProto is written as its own length-prefixed tag-14 entry, kept in list order,
    /// and decoded with EventEliteProto's own required-field rules.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"elites", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventEliteProto> elites {
      get { return _elites; }
    }

    /// <summary>
    /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, below 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"scoreX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int scoreX {
      get { return _scoreX; }
      set { _scoreX = value; }
    }

    /// <summary>
    /// Tag 16 gives the key (16 &lt;&lt; 3) | 0 = 128, which needs two varint bytes, so a present
    /// scoreXEndTime costs one more key byte than fields with tags 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scoreXEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long scoreXEndTime {
      get { return _scoreXEndTime; }
      set { _scoreXEndTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All three members are required, so every elite entry carries its hero id, awake time and
  /// attributeX, even when they are 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventEliteProto")]
  public class EventEliteProto : global::ProtoBuf.IExtensible {
    private int _heroId;
    private int _awakeTime;
    private float _attributeX;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int awakeTime {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }

    /// <summary>
    /// FixedSize writes the float as four little-endian bytes with wire type 5. A value such as
    /// 1.5f therefore always costs four bytes plus its one-byte key, whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attributeX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attributeX {
      get { return _attributeX; }
      set { _attributeX = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Uses the same five leading fields and tag numbers as EventBriefInfoProto, but all are required
  /// here, so a status change always transmits every one of them, even at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventStatusChangeProto")]
  public class EventStatusChangeProto : global::ProtoBuf.IExtensible {
    private int _eventId;
    private int _eventType;
    private int _eventStatus;
    private long _eventStartTime;
    private long _eventEndTime;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventId {
      get { return _eventId; }
      set { _eventId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventType {
      get { return _eventType; }
      set { _eventType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventStatus {
      get { return _eventStatus; }
      set { _eventStatus = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long eventStartTime {
      get { return _eventStartTime; }
      set { _eventStartTime = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long eventEndTime {
      get { return _eventEndTime; }
      set { _eventEndTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a required rankType with repeated RankInfoProto entries under tag 2. An empty ranking
  /// sends only rankType, and readers then see an empty list, never null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListProto")]
  public class RankListProto : global::ProtoBuf.IExtensible {
    private int _rankType;
    private readonly global::System.Collections.Generic.List<RankInfoProto> _list = new global::System.Collections.Generic.List<RankInfoProto>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RankInfoProto> list {
      get { return _list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Seven members are required, on tags 1 to 7. honours uses tag 8 and tid jumps to tag 20, so
  /// declaration order differs from tag order, and only the tags decide the wire layout.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfoProto")]
  public class RankInfoProto : global::ProtoBuf.IExtensible {
    private int _rank;
    private int _playerId;
    /// <summary>
    /// _playerName has no initializer, so a new instance holds null rather than the empty string
    /// used for tid. Because playerName is required, it is assigned before the entry is written.
    /// </summary>
    private string _playerName;
    private int _playerLevel;
    private int _playerIcon;
    private int _relation;
    private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
    private string _tid = string.Empty;
    private long _score;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName {
      get { return _playerName; }
      set { _playerName = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerLevel {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerIcon {
      get { return _playerIcon; }
      set { _playerIcon = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int relation {
      get { return _relation; }
      set { _relation = value; }
    }

    /// <summary>
    /// An unpacked repeated int under tag 8, appended in the order received. When absent, it is an
    /// empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> honours {
      get { return _honours; }
    }

    /// <summary>
    /// Tag 20 with wire type 2 gives the key (20 &lt;&lt; 3) | 2 = 162, which takes two varint
    /// bytes. An empty tid equals its default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tid {
      get { return _tid; }
      set { _tid = value; }
    }

    /// <summary>
    /// Declared after tid but carries tag 7, between relation (6) and honours (8). Moving this
    /// declaration changes nothing on the wire, while changing its number makes peers using tag 7
    /// read it as an unknown field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// rewardScore is the only required field. scoreReward and nextReward read as null when absent,
  /// and nextRewardScoreLeft reads as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScoreRewardProto")]
  public class EventScoreRewardProto : global::ProtoBuf.IExtensible {
    private int _rewardScore;
    private RewardProto _scoreReward;
    private int _nextRewardScoreLeft;
    private RewardProto _nextReward;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardScore {
      get { return _rewardScore; }
      set { _rewardScore = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scoreReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto scoreReward {
      get { return _scoreReward; }
      set { _scoreReward = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextRewardScoreLeft {
      get { return _nextRewardScoreLeft; }
      set { _nextRewardScoreLeft = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto nextReward {
      get { return _nextReward; }
      set { _nextReward = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both fields are required, so stage index 0 and formation 0 are still sent explicitly, as
  /// varints under tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventEnterStageProto")]
  public class EventEnterStageProto : global::ProtoBuf.IExtensible {
    private int _eventStageIndex;
    private int _formationId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventStageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventStageIndex {
      get { return _eventStageIndex; }
      set { _eventStageIndex = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has the same shape and tag numbers as RankListProto, but its list holds
  /// EndlessDifficultyRankInfoProto entries. Only the element type separates the two contracts.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessDifficultyRankListProto")]
  public class EndlessDifficultyRankListProto : global::ProtoBuf.IExtensible {
    private int _rankType;
    private readonly global::System.Collections.Generic.List<EndlessDifficultyRankInfoProto> _list = new global::System.Collections.Generic.List<EndlessDifficultyRankInfoProto>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EndlessDifficultyRankInfoProto> list {
      get { return _list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    #endregion

}
