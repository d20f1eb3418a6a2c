/*
 * Holds one character's full state as a protobuf-net message: top-level scalars (counters, levels,
 * timestamps), nested sub-messages for each game subsystem, and repeated lists, each bound to a
 * fixed field number. The serializer reads and writes instances by reflecting over the ProtoMember
 * attributes; the class itself only holds backing fields and plain accessors. The first twelve
 * members are required and always written. Later scalars and sub-messages are optional and are
 * left out when they equal their declared default. Lists are written element by element, and
 * unrecognised wire fields are kept in the extension object so they survive a read-then-write
 * round trip.
 */
namespace lanmetia
{
  /// <summary>
  /// The contract Name only sets the message name used when a schema is generated. Encoded data
  /// carries field numbers, not names, so renaming the class or a property leaves existing payloads
  /// readable. Changing any ProtoMember number breaks them, because readers match members by number
  /// alone.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterGameCharProto")]
  public class EnterGameCharProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor and then fills members
    /// from the input. Field initializers below therefore run first, such as the empty lists and
    /// the "" string. Any field absent from the input keeps that initial value.
    /// </summary>
    public EnterGameCharProto() {}
    
    private int _cid;
    /// <summary>
    /// Required scalar: it is written on every serialize, even when it is zero, so a freshly
    /// constructed message still carries field 1. With TwosComplement an int is written as a plain
    /// varint. For example, 300 takes two bytes (0xAC 0x02), while a negative value such as -1 is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private string _name;
    /// <summary>
    /// Strings go on the wire as length-prefixed UTF-8. This backing field has no initializer, so
    /// it starts as null and holds whatever the caller assigns or the input supplies.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale;
    /// <summary>
    /// Because it is required, false is written here too, as varint 0. Optional bools further down,
    /// such as getVipFirst, are omitted when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private double _gold;
    /// <summary>
    /// The required rule covers the double members among the first twelve as well (gold, energy,
    /// rulemana, exp), so a value of 0.0 still takes space on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _crystal;
    /// <summary>
    /// Setters across the class do no checking. Negative or out-of-range values are stored and
    /// serialized unchanged, so any limits must be enforced by the code that assigns them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int crystal
    {
      get { return _crystal; }
      set { _crystal = value; }
    }
    private int _diamond;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    private int _stamina;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private double _energy;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    private double _rulemana;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double rulemana
    {
      get { return _rulemana; }
      set { _rulemana = value; }
    }
    private int _lv;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private double _exp;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so the property is never null and has no setter.
    /// Deserialization adds decoded elements to this existing list rather than replacing it, so
    /// merging into an instance that already holds entries appends to them. Callers get the live
    /// list, and editing it changes what will be serialized.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The member is not marked IsPacked, so each int is written as its own tagged varint with
    /// field number 13. An empty list writes nothing at all and reads back as an empty list, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> honours
    {
      get { return _honours; }
    }
  
    private int _reborns;
    /// <summary>
    /// Optional with DefaultValue 0: protobuf-net skips writing the field when it equals 0, and an
    /// absent field leaves the backing field at its initial 0. For example, reborns = 0 costs no
    /// bytes, while reborns = 3 is written as tag 14 plus varint 3. Every later member carrying a
    /// DefaultValue follows this same rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reborns
    {
      get { return _reborns; }
      set { _reborns = value; }
    }
    private int _viplevel;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int viplevel
    {
      get { return _viplevel; }
      set { _viplevel = value; }
    }
    private long _talent;
    /// <summary>
    /// A long is written as a 64-bit varint. Positive values up to 2^63-1 fit, and negative values
    /// take ten bytes, the same as negative ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long talent
    {
      get { return _talent; }
      set { _talent = value; }
    }
    private int _arenaToken;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"arenaToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaToken
    {
      get { return _arenaToken; }
      set { _arenaToken = value; }
    }
    private int _damageToken;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"damageToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damageToken
    {
      get { return _damageToken; }
      set { _damageToken = value; }
    }
    private WeaponsProto _weapons = null;
    /// <summary>
    /// Nested messages default to null and are not written when null. A decoded instance therefore
    /// holds null for every sub-message the sender left out, so each one needs a null check before
    /// use. When present, it is encoded as a length-delimited embedded message under its own field
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeaponsProto weapons
    {
      get { return _weapons; }
      set { _weapons = value; }
    }
    private CardsProto _cards = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardsProto cards
    {
      get { return _cards; }
      set { _cards = value; }
    }
    private ItemsProto _items = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemsProto items
    {
      get { return _items; }
      set { _items = value; }
    }
    private StagesProto _stages = null;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StagesProto stages
    {
      get { return _stages; }
      set { _stages = value; }
    }
    private StageStateBriefProto _stageState = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"stageState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StageStateBriefProto stageState
    {
      get { return _stageState; }
      set { _stageState = value; }
    }
    private FormationsProto _formations = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"formations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FormationsProto formations
    {
      get { return _formations; }
      set { _formations = value; }
    }
    private ContSignProto _contSign = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"contSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ContSignProto contSign
    {
      get { return _contSign; }
      set { _contSign = value; }
    }
    private IntValuesProto _guide = null;
    /// <summary>
    /// guide and recharge share the type IntValuesProto but use distinct field numbers 26 and 27.
    /// They are decoded independently, and either can be null while the other is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IntValuesProto guide
    {
      get { return _guide; }
      set { _guide = value; }
    }
    private IntValuesProto _recharge = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public IntValuesProto recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    private HandBookProto _handbook = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"handbook", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HandBookProto handbook
    {
      get { return _handbook; }
      set { _handbook = value; }
    }
    private int _totalRecharge;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"totalRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalRecharge
    {
      get { return _totalRecharge; }
      set { _totalRecharge = value; }
    }
    private long _lastStaminaUseTime;
    /// <summary>
    /// For the optional long timestamps (this one, lastEnergyUseTime, currentTime, lastLoginTime),
    /// 0 equals the default and is never written. A reader cannot tell an explicit 0 from an absent
    /// field; both come back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"lastStaminaUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastStaminaUseTime
    {
      get { return _lastStaminaUseTime; }
      set { _lastStaminaUseTime = value; }
    }
    private long _lastEnergyUseTime;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"lastEnergyUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastEnergyUseTime
    {
      get { return _lastEnergyUseTime; }
      set { _lastEnergyUseTime = value; }
    }
    private long _currentTime;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"currentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long currentTime
    {
      get { return _currentTime; }
      set { _currentTime = value; }
    }
    private double _battlePower;
    /// <summary>
    /// Optional doubles use DefaultValue 0.0. A value of exactly 0.0 is omitted, while any other
    /// value, even a tiny one like 0.001, is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double battlePower
    {
      get { return _battlePower; }
      set { _battlePower = value; }
    }
    private NormalStageProto _normalstage = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"normalstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NormalStageProto normalstage
    {
      get { return _normalstage; }
      set { _normalstage = value; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited entry tagged 35, in list order, and
    /// reading restores that order. Like the other readonly lists, decoded elements are appended to
    /// the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RetinueProto> _retinues = new global::System.Collections.Generic.List<RetinueProto>();
    [global::ProtoBuf.ProtoMember(35, Name=@"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RetinueProto> retinues
    {
      get { return _retinues; }
    }

    private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
    [global::ProtoBuf.ProtoMember(36, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
    {
      get { return _retinueFormation; }
    }

    private readonly global::System.Collections.Generic.List<TalentSkillProto> _talentSkill = new global::System.Collections.Generic.List<TalentSkillProto>();
    /// <summary>
    /// talentSkill (field 37) and talentSkillSystem (field 77) are separate lists of different
    /// element types, filled independently from the input.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, Name=@"talentSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TalentSkillProto> talentSkill
    {
      get { return _talentSkill; }
    }

    private readonly global::System.Collections.Generic.List<ChallengeInfoProto> _challenges = new global::System.Collections.Generic.List<ChallengeInfoProto>();
    [global::ProtoBuf.ProtoMember(38, Name=@"challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChallengeInfoProto> challenges
    {
      get { return _challenges; }
    }

    private readonly global::System.Collections.Generic.List<StoreInfoProto> _stores = new global::System.Collections.Generic.List<StoreInfoProto>();
    [global::ProtoBuf.ProtoMember(39, Name=@"stores", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StoreInfoProto> stores
    {
      get { return _stores; }
    }

    private ArenaProto _arena = null;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ArenaProto arena
    {
      get { return _arena; }
      set { _arena = value; }
    }
    private SecretPlaceInfoProto _secretPlace = null;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"secretPlace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SecretPlaceInfoProto secretPlace
    {
      get { return _secretPlace; }
      set { _secretPlace = value; }
    }
    private double _maxbattlePower;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"maxbattlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double maxbattlePower
    {
      get { return _maxbattlePower; }
      set { _maxbattlePower = value; }
    }
    private MinerProto _miner = null;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"miner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinerProto miner
    {
      get { return _miner; }
      set { _miner = value; }
    }
    private NormalStageHangupProto _stagehangup = null;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"stagehangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NormalStageHangupProto stagehangup
    {
      get { return _stagehangup; }
      set { _stagehangup = value; }
    }
    private long _lastLoginTime;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastLoginTime
    {
      get { return _lastLoginTime; }
      set { _lastLoginTime = value; }
    }
    private MonsterKillInfoProto _kills = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"kills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MonsterKillInfoProto kills
    {
      get { return _kills; }
      set { _kills = value; }
    }
    private BossInfoProto _bossInfo = null;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BossInfoProto bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    private FixSoulProto _fixsoul = null;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"fixsoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FixSoulProto fixsoul
    {
      get { return _fixsoul; }
      set { _fixsoul = value; }
    }
    private int _soul;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soul
    {
      get { return _soul; }
      set { _soul = value; }
    }
    private MysteryCaveProto _mysteryCave = null;
    /// <summary>
    /// Field numbers jump from 49 to 52, and numbers 50 and 51 have no member in this class. Data
    /// arriving under those numbers is not bound to any property and ends up in the extension
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"mysteryCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MysteryCaveProto mysteryCave
    {
      get { return _mysteryCave; }
      set { _mysteryCave = value; }
    }
    private double _vipexp;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"vipexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double vipexp
    {
      get { return _vipexp; }
      set { _vipexp = value; }
    }
    /// <summary>
    /// The explicit default(bool) initializer matches the declared DefaultValue. A new instance and
    /// one decoded without this field both read false, and only true is ever written.
    /// </summary>
    private bool _getVipFirst = default(bool);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"getVipFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool getVipFirst
    {
      get { return _getVipFirst; }
      set { _getVipFirst = value; }
    }
    private VipMonthProto _vipMonth = null;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"vipMonth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VipMonthProto vipMonth
    {
      get { return _vipMonth; }
      set { _vipMonth = value; }
    }
    private LockInfoProto _lockinfo = null;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"lockinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LockInfoProto lockinfo
    {
      get { return _lockinfo; }
      set { _lockinfo = value; }
    }
    private BlackMarketProto _blackMarket = null;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"blackMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BlackMarketProto blackMarket
    {
      get { return _blackMarket; }
      set { _blackMarket = value; }
    }
    private MysteryStoneProto _MysteryStone = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"MysteryStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MysteryStoneProto MysteryStone
    {
      get { return _MysteryStone; }
      set { _MysteryStone = value; }
    }
    private GambleStoneInfoProto _gambleStone = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"gambleStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GambleStoneInfoProto gambleStone
    {
      get { return _gambleStone; }
      set { _gambleStone = value; }
    }
    /// <summary>
    /// The initializer matches DefaultValue 0, so an absent field and a freshly built instance
    /// agree on 0, and 0 is never written.
    /// </summary>
    private int _mysteryStoneOriginal = default(int);
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryStoneOriginal
    {
      get { return _mysteryStoneOriginal; }
      set { _mysteryStoneOriginal = value; }
    }
    private GreateSecretPlaceProto _greateSecretPlaceProto = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"greateSecretPlaceProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GreateSecretPlaceProto greateSecretPlaceProto
    {
      get { return _greateSecretPlaceProto; }
      set { _greateSecretPlaceProto = value; }
    }
    private double _arenabattlePower;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"arenabattlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double arenabattlePower
    {
      get { return _arenabattlePower; }
      set { _arenabattlePower = value; }
    }
    private bool _getVipFirstReward = default(bool);
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"getVipFirstReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool getVipFirstReward
    {
      get { return _getVipFirstReward; }
      set { _getVipFirstReward = value; }
    }
    private SkillInfoProto _skillInfo = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillInfoProto skillInfo
    {
      get { return _skillInfo; }
      set { _skillInfo = value; }
    }
    private WantedProto _wantedInfo = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WantedProto wantedInfo
    {
      get { return _wantedInfo; }
      set { _wantedInfo = value; }
    }
    private WishProto _wish = null;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WishProto wish
    {
      get { return _wish; }
      set { _wish = value; }
    }
    private UnionInfoProto _unionInfo = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UnionInfoProto unionInfo
    {
      get { return _unionInfo; }
      set { _unionInfo = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _diamondBought = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// This list follows the same rules as honours: one tagged varint per element under field 68,
    /// appended on read, and never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(68, Name=@"diamondBought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> diamondBought
    {
      get { return _diamondBought; }
    }

    private WeaponEnchantChangeProto _enchantChange = null;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"enchantChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeaponEnchantChangeProto enchantChange
    {
      get { return _enchantChange; }
      set { _enchantChange = value; }
    }
    private SurvivalProto _survival = null;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"survival", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SurvivalProto survival
    {
      get { return _survival; }
      set { _survival = value; }
    }
    private SkillProto _skillChallenge = null;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"skillChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillProto skillChallenge
    {
      get { return _skillChallenge; }
      set { _skillChallenge = value; }
    }
    private readonly global::System.Collections.Generic.List<EnterChatProto> _chatInfo = new global::System.Collections.Generic.List<EnterChatProto>();
    /// <summary>
    /// Chat entries are embedded messages under field 72. An empty list contributes no bytes, and a
    /// decoded instance without them holds an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(72, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnterChatProto> chatInfo
    {
      get { return _chatInfo; }
    }

    private int _TDServerID;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"TDServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TDServerID
    {
      get { return _TDServerID; }
      set { _TDServerID = value; }
    }
    private int _TDPlayerID;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"TDPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TDPlayerID
    {
      get { return _TDPlayerID; }
      set { _TDPlayerID = value; }
    }
    private RulesProto _rules = null;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"rules", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RulesProto rules
    {
      get { return _rules; }
      set { _rules = value; }
    }
    private BeliefProto _belief = null;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"belief", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BeliefProto belief
    {
      get { return _belief; }
      set { _belief = value; }
    }
    private readonly global::System.Collections.Generic.List<TalentSystemProto> _talentSkillSystem = new global::System.Collections.Generic.List<TalentSystemProto>();
    [global::ProtoBuf.ProtoMember(77, Name=@"talentSkillSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TalentSystemProto> talentSkillSystem
    {
      get { return _talentSkillSystem; }
    }

    private HardStageProto _hardstage = null;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"hardstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HardStageProto hardstage
    {
      get { return _hardstage; }
      set { _hardstage = value; }
    }
    private ExtraProto _extraProto = null;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"extraProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExtraProto extraProto
    {
      get { return _extraProto; }
      set { _extraProto = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue both use "". An empty string is therefore not written, and
    /// an absent field reads back as "" rather than null. This differs from the required name
    /// member, which starts as null.
    /// </summary>
    private string _maxbattlePowerBig = "";
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"maxbattlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maxbattlePowerBig
    {
      get { return _maxbattlePowerBig; }
      set { _maxbattlePowerBig = value; }
    }
    private int _warriorGold;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"warriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int warriorGold
    {
      get { return _warriorGold; }
      set { _warriorGold = value; }
    }
    private int _peakGold;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"peakGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peakGold
    {
      get { return _peakGold; }
      set { _peakGold = value; }
    }
    private readonly global::System.Collections.Generic.List<RelicProto> _relics = new global::System.Collections.Generic.List<RelicProto>();
    /// <summary>
    /// Relic entries are repeated embedded messages under field 83. They are kept in wire order and
    /// appended to this readonly list on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(83, Name=@"relics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RelicProto> relics
    {
      get { return _relics; }
    }

    private long _relicSpirit;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"relicSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long relicSpirit
    {
      get { return _relicSpirit; }
      set { _relicSpirit = value; }
    }
    private int _peakArenaPlayerGrade;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"peakArenaPlayerGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peakArenaPlayerGrade
    {
      get { return _peakArenaPlayerGrade; }
      set { _peakArenaPlayerGrade = value; }
    }
    private RelicPalaceInfoProto _relicPalaceInfo = null;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"relicPalaceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RelicPalaceInfoProto relicPalaceInfo
    {
      get { return _relicPalaceInfo; }
      set { _relicPalaceInfo = value; }
    }
    /// <summary>
    /// This is the highest field number bound to a property. A new member needs an unused number;
    /// reusing 50 or 51 would make older payloads that carry data under those numbers decode into
    /// it.
    /// </summary>
    private int _hangupTalentPage;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"hangupTalentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hangupTalentPage
    {
      get { return _hangupTalentPage; }
      set { _hangupTalentPage = value; }
    }
    /// <summary>
    /// Holds the raw data for any field number not mapped to a property above. protobuf-net fills
    /// it while reading and writes its contents back out while serializing, so unknown fields
    /// survive a round trip. It stays null until something needs it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. Extensible.GetExtensionObject returns the stored
    /// extension. When createIfMissing is true and none exists yet, it creates one and stores it
    /// through the ref parameter, so later calls see the same object. With false it returns null
    /// when nothing has been captured.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
