/*
 * Declares protobuf-net message contracts for configuration tables, one plain class per row type,
 * each holding private backing fields exposed through get/set properties. protobuf-net creates an
 * instance through the public parameterless constructor, then assigns each tagged property as its
 * field number is read from the stream. When writing, it walks the same properties by field
 * number. No class here validates, converts or cross-references values. Columns whose names end in
 * List stay raw strings, and float columns use fixed 32-bit encoding. Each class implements
 * IExtensible, so fields the contract does not declare survive a read-then-write round trip.
 */
namespace m
{
  /// <summary>
  /// Row pairing an int StatueLv with a double LevelUpExp value. The class only stores the pair and
  /// does no lookup or level arithmetic.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StatueExpConfig")]
  public class StatueExpConfig : global::ProtoBuf.IExtensible
  {
    private int _StatueLv;
    private double _LevelUpExp;
    /// <summary>
    /// Holds fields read from the stream that have no ProtoMember in this class. It stays null
    /// until protobuf-net asks for it with createIfMissing set to true, so a message with only
    /// known fields allocates nothing extra.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the instance before it assigns
    /// members. Removing it, or giving it required parameters, stops this type from being
    /// deserialized.
    /// </summary>
    public StatueExpConfig() {}
    
    /// <summary>
    /// Field number 1, not the Name, is what goes on the wire. Renumbering sends data written
    /// earlier into the wrong member or into the extension object. TwosComplement writes a plain
    /// varint: StatueLv 5 becomes key byte 0x08 followed by 0x05, while a negative level is
    /// sign-extended and takes ten bytes. IsRequired makes protobuf-net write the field even when
    /// it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StatueLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StatueLv
    {
      get { return _StatueLv; }
      set { _StatueLv = value; }
    }
    /// <summary>
    /// Field 2 can arrive before or after field 1; protobuf-net assigns each property by its number
    /// as it reads, not by its position in the class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LevelUpExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double LevelUpExp
    {
      get { return _LevelUpExp; }
      set { _LevelUpExp = value; }
    }
    /// <summary>
    /// Explicit interface member, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject takes the field by ref so it can store a newly created
    /// extension back into extensionObject when createIfMissing is true; otherwise it returns the
    /// current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Row of nine required columns: an int ID, four strings for Name, RelatedPrefabName, EffectIcon
  /// and EffectDescription, and four ints. Values are kept exactly as read; nothing here checks
  /// that StatusID exists elsewhere or that the durations are positive.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SurvivorTrialAltarConfig")]
  public class SurvivorTrialAltarConfig : global::ProtoBuf.IExtensible
  {
    private int _ID;
    private string _Name;
    private string _RelatedPrefabName;
    private string _EffectIcon;
    private string _EffectDescription;
    private int _StatusID;
    private int _BuffLevel;
    private int _BuffDuration;
    private int _EscapeTimeInSecond;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Same role as in every contract here: protobuf-net calls it first, then fills the fields, so
    /// any defaults set in it would be overwritten only by fields present in the stream.
    /// </summary>
    public SurvivorTrialAltarConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// DataFormat.Default on a string writes it length-delimited as UTF-8, so a Name of "Ab" in
    /// field 2 becomes 0x12 0x02 0x41 0x62. Until a value is assigned, the backing field is null,
    /// as C# initializes reference fields to null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RelatedPrefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RelatedPrefabName
    {
      get { return _RelatedPrefabName; }
      set { _RelatedPrefabName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"EffectIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string EffectIcon
    {
      get { return _EffectIcon; }
      set { _EffectIcon = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"EffectDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string EffectDescription
    {
      get { return _EffectDescription; }
      set { _EffectDescription = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"StatusID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StatusID
    {
      get { return _StatusID; }
      set { _StatusID = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BuffLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuffLevel
    {
      get { return _BuffLevel; }
      set { _BuffLevel = value; }
    }
    /// <summary>
    /// The code gives BuffDuration no unit; unlike EscapeTimeInSecond, the name does not state one
    /// either, so the consumer of this row decides how the int is read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BuffDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuffDuration
    {
      get { return _BuffDuration; }
      set { _BuffDuration = value; }
    }
    /// <summary>
    /// The seconds unit lives only in the name; the int is stored and written with no conversion.
    /// For example, 90 goes out as key 0x48 followed by the varint 0x5A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"EscapeTimeInSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EscapeTimeInSecond
    {
      get { return _EscapeTimeInSecond; }
      set { _EscapeTimeInSecond = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row keyed by an int ID that carries three ID lists as single strings, plus an int difficulty
  /// and a float talentMultiple. The lists are not split or parsed here, so whatever separator the
  /// data uses is handled by the code that reads BossIDList, PrefixIDList and AddtiveSkillIDList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SurvivorTrialConfig")]
  public class SurvivorTrialConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor sits above the fields here; member order in the class has no effect on the
    /// wire, which follows the ProtoMember numbers alone.
    /// </summary>
    public SurvivorTrialConfig() {}

    private int _ID;
    private string _BossIDList;
    private string _PrefixIDList;
    private string _AddtiveSkillIDList;
    private int _difficulty;
    private float _talentMultiple;
    /// <summary>
    /// Same unknown-field store as in the other contracts, filled lazily through the IExtensible
    /// member below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BossIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BossIDList
    {
      get { return _BossIDList; }
      set { _BossIDList = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PrefixIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PrefixIDList
    {
      get { return _PrefixIDList; }
      set { _PrefixIDList = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AddtiveSkillIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AddtiveSkillIDList
    {
      get { return _AddtiveSkillIDList; }
      set { _AddtiveSkillIDList = value; }
    }
    /// <summary>
    /// The lower-case Name matches the property, but only field number 5 matters on the wire;
    /// renaming either leaves existing data readable.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    /// <summary>
    /// FixedSize on a float writes a 32-bit little-endian IEEE value with wire type 5. Field 6
    /// therefore starts with key 0x35 and always takes four payload bytes. A multiple of 1.5 is
    /// stored exactly, while 0.1 is stored as the nearest float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"talentMultiple", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float talentMultiple
    {
      get { return _talentMultiple; }
      set { _talentMultiple = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row mapping a Ranking to two int rewards, TalentReward and RuleReward. Nothing here enforces
  /// unique or contiguous rankings, so code that indexes rows by Ranking must handle gaps and
  /// duplicates itself.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SurvivorTrialRankRewardConfig")]
  public class SurvivorTrialRankRewardConfig : global::ProtoBuf.IExtensible
  {
    public SurvivorTrialRankRewardConfig() {}

    private int _Ranking;
    private int _TalentReward;
    private int _RuleReward;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Because of IsRequired, a Ranking of 0 is still written, as 0x08 0x00, rather than omitted as
    /// a default value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ranking
    {
      get { return _Ranking; }
      set { _Ranking = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TalentReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TalentReward
    {
      get { return _TalentReward; }
      set { _TalentReward = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RuleReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuleReward
    {
      get { return _RuleReward; }
      set { _RuleReward = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Single-column row holding one string in field 1. Each row is written as key 0x0A, then the
  /// byte length, then the UTF-8 bytes of symbol.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SymbolsConfig")]
  public class SymbolsConfig : global::ProtoBuf.IExtensible
  {
    private string _symbol;
    private global::ProtoBuf.IExtension extensionObject;

    public SymbolsConfig() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string symbol
    {
      get { return _symbol; }
      set { _symbol = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row describing one talent: int ID, Icon string, int MaxLevel, name and description strings,
  /// and two floats. The class keeps PrimaryAttibutes and AttributeGrowth separate and computes no
  /// per-level value from them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TalentConfig")]
  public class TalentConfig : global::ProtoBuf.IExtensible
  {
    public TalentConfig() {}

    private int _ID;
    private string _Icon;
    private int _MaxLevel;
    private string _TalentName;
    private string _TalentDescript;
    private float _PrimaryAttibutes;
    private float _AttributeGrowth;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    /// <summary>
    /// Stored as given; this class does not clamp any talent level against MaxLevel.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxLevel
    {
      get { return _MaxLevel; }
      set { _MaxLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TalentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TalentName
    {
      get { return _TalentName; }
      set { _TalentName = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TalentDescript", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TalentDescript
    {
      get { return _TalentDescript; }
      set { _TalentDescript = value; }
    }
    /// <summary>
    /// Fields 6 and 7 are both fixed 32-bit floats, with keys 0x35 and 0x3D, so each costs five
    /// bytes on the wire whatever its value, unlike the varint ints above it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PrimaryAttibutes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float PrimaryAttibutes
    {
      get { return _PrimaryAttibutes; }
      set { _PrimaryAttibutes = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AttributeGrowth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AttributeGrowth
    {
      get { return _AttributeGrowth; }
      set { _AttributeGrowth = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row pairing an int TalentCount with a long CreateNeTalentNeedCount, both written as varints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TalentCreateConfig")]
  public class TalentCreateConfig : global::ProtoBuf.IExtensible
  {
    public TalentCreateConfig() {}

    private int _TalentCount;
    private long _CreateNeTalentNeedCount;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TalentCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TalentCount
    {
      get { return _TalentCount; }
      set { _TalentCount = value; }
    }
    /// <summary>
    /// The long is written as a 64-bit varint, so values beyond int range still round-trip. For
    /// example, 3000000000 takes five payload bytes after the key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CreateNeTalentNeedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CreateNeTalentNeedCount
    {
      get { return _CreateNeTalentNeedCount; }
      set { _CreateNeTalentNeedCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row pairing an int TalentLevel with a double TalentLevelUpNeedCount. Because the count is held
  /// as a double rather than an integer type, fractional or very large thresholds fit in memory
  /// without truncation.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TalentLevelConfig")]
  public class TalentLevelConfig : global::ProtoBuf.IExtensible
  {
    public TalentLevelConfig() {}

    private int _TalentLevel;
    private double _TalentLevelUpNeedCount;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TalentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TalentLevel
    {
      get { return _TalentLevel; }
      set { _TalentLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TalentLevelUpNeedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double TalentLevelUpNeedCount
    {
      get { return _TalentLevelUpNeedCount; }
      set { _TalentLevelUpNeedCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Row with an int UseTime, a double BeliefPtCost, and two int columns, DiamondCost and
  /// RelicSpiritProduce. The four values are independent: the class neither chooses between the two
  /// costs nor derives any of them from UseTime.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TempleConfig")]
  public class TempleConfig : global::ProtoBuf.IExtensible
  {
    private int _UseTime;
    private double _BeliefPtCost;
    private int _DiamondCost;
    private int _RelicSpiritProduce;
    private global::ProtoBuf.IExtension extensionObject;

    public TempleConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UseTime
    {
      get { return _UseTime; }
      set { _UseTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BeliefPtCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double BeliefPtCost
    {
      get { return _BeliefPtCost; }
      set { _BeliefPtCost = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DiamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DiamondCost
    {
      get { return _DiamondCost; }
      set { _DiamondCost = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RelicSpiritProduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicSpiritProduce
    {
      get { return _RelicSpiritProduce; }
      set { _RelicSpiritProduce = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Contract with no ProtoMember at all. Serializing an instance writes nothing except any
  /// extension data. Every field found in the stream is unknown to it, so all of them go into
  /// extensionObject, and protobuf-net writes them back out when the instance is serialized again.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TempleShopConfig")]
  public class TempleShopConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only field. Its contents are reachable only through the Extensible helper methods, since
    /// no property exposes them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public TempleShopConfig() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row per statue: int StatueID and Rarity, three strings (Icon, StatueName, StatueEffect), and
  /// two doubles. The class keeps EffectBaseValue and EffectLvUpValue apart and does not combine
  /// them into an effect for any given level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TempleStatueConfig")]
  public class TempleStatueConfig : global::ProtoBuf.IExtensible
  {
    private int _StatueID;
    private int _Rarity;
    private string _Icon;
    private string _StatueName;
    private string _StatueEffect;
    private double _EffectBaseValue;
    private double _EffectLvUpValue;
    private global::ProtoBuf.IExtension extensionObject;

    public TempleStatueConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StatueID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StatueID
    {
      get { return _StatueID; }
      set { _StatueID = value; }
    }
    /// <summary>
    /// Rarity is a bare int rather than an enum, so any value in the data is accepted, and code
    /// that maps it to tiers must handle values it does not expect.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Rarity
    {
      get { return _Rarity; }
      set { _Rarity = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"StatueName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StatueName
    {
      get { return _StatueName; }
      set { _StatueName = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"StatueEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StatueEffect
    {
      get { return _StatueEffect; }
      set { _StatueEffect = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"EffectBaseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double EffectBaseValue
    {
      get { return _EffectBaseValue; }
      set { _EffectBaseValue = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"EffectLvUpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double EffectLvUpValue
    {
      get { return _EffectLvUpValue; }
      set { _EffectLvUpValue = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Row holding a tip text keyed by tipsID, plus FunctionVersionNeeded as a plain int. The class
  /// does not compare that int against any running version.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TipsConfig")]
  public class TipsConfig : global::ProtoBuf.IExtensible
  {
    private int _tipsID;
    private string _TipsString;
    private int _FunctionVersionNeeded;
    private global::ProtoBuf.IExtension extensionObject;

    public TipsConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tipsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tipsID
    {
      get { return _tipsID; }
      set { _tipsID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TipsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TipsString
    {
      get { return _TipsString; }
      set { _TipsString = value; }
    }
    /// <summary>
    /// Uses the same name as the FunctionVersionNeeded in UnlockConfig, but the two are separate
    /// members in separate messages, with field 3 here and field 7 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FunctionVersionNeeded
    {
      get { return _FunctionVersionNeeded; }
      set { _FunctionVersionNeeded = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row for one trigger: an int ID, icon and name strings, then four ints. TriggerTiming is a bare
  /// int rather than an enum, so any value in the data is accepted, and code that maps it to
  /// behaviour must handle values it does not know.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TriggerConfig")]
  public class TriggerConfig : global::ProtoBuf.IExtensible
  {
    public TriggerConfig() {}

    private int _TriggerID;
    private string _TriggerIcon;
    private string _TriggerName;
    private int _TriggerTiming;
    private int _TriggerActiveSkillID;
    private int _TriggerCoolDownInMilliSecond;
    private int _MaxTriggerTimesEveryBattle;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TriggerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerID
    {
      get { return _TriggerID; }
      set { _TriggerID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TriggerIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TriggerIcon
    {
      get { return _TriggerIcon; }
      set { _TriggerIcon = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TriggerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TriggerName
    {
      get { return _TriggerName; }
      set { _TriggerName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TriggerTiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerTiming
    {
      get { return _TriggerTiming; }
      set { _TriggerTiming = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TriggerActiveSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerActiveSkillID
    {
      get { return _TriggerActiveSkillID; }
      set { _TriggerActiveSkillID = value; }
    }
    /// <summary>
    /// The millisecond unit comes from the name. An int holds up to 2147483647 ms, about 24.8 days.
    /// A cooldown of 1500 is written as key 0x30 followed by the varint 0xDC 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TriggerCoolDownInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerCoolDownInMilliSecond
    {
      get { return _TriggerCoolDownInMilliSecond; }
      set { _TriggerCoolDownInMilliSecond = value; }
    }
    /// <summary>
    /// A value of 0 is still written because of IsRequired. Whether 0 means none or no limit is
    /// decided by whoever reads this row, not here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MaxTriggerTimesEveryBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxTriggerTimesEveryBattle
    {
      get { return _MaxTriggerTimesEveryBattle; }
      set { _MaxTriggerTimesEveryBattle = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Row with two path strings, Path and PrefabPath, an int Type and a Text string. No path is
  /// resolved or loaded here; all of them stay plain strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UIPrefabConfig")]
  public class UIPrefabConfig : global::ProtoBuf.IExtensible
  {
    private string _Path;
    private int _Type;
    private string _Text;
    private string _PrefabPath;
    private global::ProtoBuf.IExtension extensionObject;

    public UIPrefabConfig() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Path
    {
      get { return _Path; }
      set { _Path = value; }
    }
    /// <summary>
    /// Type is a bare int, so no enum range is enforced on read, and an unexpected value passes
    /// through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Text
    {
      get { return _Text; }
      set { _Text = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PrefabPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PrefabPath
    {
      get { return _PrefabPath; }
      set { _PrefabPath = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Row listing an int UnlockFunctionID followed by six more int columns. The class only holds
  /// them and has no method that tests anything against them. Which columns apply, and whether 0
  /// means no condition, is left to the caller.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UnlockConfig")]
  public class UnlockConfig : global::ProtoBuf.IExtensible
  {
    public UnlockConfig() {}

    private int _UnlockFunctionID;
    private int _RebornTimes;
    private int _NeedLevel;
    private int _ClearLevel;
    private int _TutorialID;
    private int _VIPLevel;
    private int _FunctionVersionNeeded;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// All seven columns are varint ints marked IsRequired, so a row with every column at 0 still
    /// serializes to fourteen bytes: a one-byte key and a one-byte zero for each field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UnlockFunctionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UnlockFunctionID
    {
      get { return _UnlockFunctionID; }
      set { _UnlockFunctionID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RebornTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RebornTimes
    {
      get { return _RebornTimes; }
      set { _RebornTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NeedLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NeedLevel
    {
      get { return _NeedLevel; }
      set { _NeedLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ClearLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ClearLevel
    {
      get { return _ClearLevel; }
      set { _ClearLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TutorialID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TutorialID
    {
      get { return _TutorialID; }
      set { _TutorialID = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"VIPLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPLevel
    {
      get { return _VIPLevel; }
      set { _VIPLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FunctionVersionNeeded
    {
      get { return _FunctionVersionNeeded; }
      set { _FunctionVersionNeeded = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
