/*
 * Holds one record of ints, floats, bools and strings as a protobuf-net contract, mapped tag by
 * tag to a binary stream that the serializer reads into and writes from these properties. The
 * accessors only store and return their backing fields, so no range, unit or null rule is enforced
 * here; a negative cooldown or a null name is kept just as given. All 24 members are required and
 * numbered 1 to 24 without gaps, and unknown tags met while reading are kept in the extension
 * object so they are written back out.
 */
using System;
using ProtoBuf;

namespace m {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntASkillConfig")]
  public partial class EntASkillConfig : global::ProtoBuf.IExtensible {
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _SkillPrefabID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SkillPrefabID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillPrefabID {
      get { return _SkillPrefabID; }
      set { _SkillPrefabID = value; }
    }
    private string _SkillName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SkillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillName {
      get { return _SkillName; }
      set { _SkillName = value; }
    }
    private string _SkillIcon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SkillIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillIcon {
      get { return _SkillIcon; }
      set { _SkillIcon = value; }
    }
    private int _Rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Rank {
      get { return _Rank; }
      set { _Rank = value; }
    }
    private string _SkillDescription;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SkillDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillDescription {
      get { return _SkillDescription; }
      set { _SkillDescription = value; }
    }
    private string _SkillDescriptionWithOutBBCode;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SkillDescriptionWithOutBBCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillDescriptionWithOutBBCode {
      get { return _SkillDescriptionWithOutBBCode; }
      set { _SkillDescriptionWithOutBBCode = value; }
    }
    private int _PVECoolDownTimeInSecound;
    /// <summary>
    /// An int varint, so this holds whole units only; a value of 0 is still written because the
    /// member is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PVECoolDownTimeInSecound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PVECoolDownTimeInSecound {
      get { return _PVECoolDownTimeInSecound; }
      set { _PVECoolDownTimeInSecound = value; }
    }
    private int _MaxChargeTimes;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"MaxChargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxChargeTimes {
      get { return _MaxChargeTimes; }
      set { _MaxChargeTimes = value; }
    }
    private int _TimePauseInMilliSecond;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"TimePauseInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TimePauseInMilliSecond {
      get { return _TimePauseInMilliSecond; }
      set { _TimePauseInMilliSecond = value; }
    }
    private bool _BreakEnemySkill;
    /// <summary>
    /// A bool is written as a varint 0 or 1: the key for tag 11 is (11 &lt;&lt; 3) | 0 = 0x58, so
    /// true encodes as 0x58 0x01 and, being required, false still appears as 0x58 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BreakEnemySkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool BreakEnemySkill {
      get { return _BreakEnemySkill; }
      set { _BreakEnemySkill = value; }
    }
    private float _StunTime;
    /// <summary>
    /// FixedSize makes the float a 32-bit little-endian value under wire type 5: key (12 &lt;&lt;
    /// 3) | 5 = 0x65 plus four bytes, five bytes per value whatever the number, and a float keeps
    /// only about seven significant digits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"StunTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float StunTime {
      get { return _StunTime; }
      set { _StunTime = value; }
    }
    private float _SacrificeMultiplier;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"SacrificeMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float SacrificeMultiplier {
      get { return _SacrificeMultiplier; }
      set { _SacrificeMultiplier = value; }
    }
    private int _GravityTypeDMGPercentage;
    /// <summary>
    /// Stored as an int, unlike the float multipliers around it, so a percentage here cannot carry
    /// a fraction.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"GravityTypeDMGPercentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GravityTypeDMGPercentage {
      get { return _GravityTypeDMGPercentage; }
      set { _GravityTypeDMGPercentage = value; }
    }
    private float _DamageMultiplier;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"DamageMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float DamageMultiplier {
      get { return _DamageMultiplier; }
      set { _DamageMultiplier = value; }
    }
    private int _DamageBaseOn;
    /// <summary>
    /// Tag 16 is the first member whose key needs two bytes (16 &lt;&lt; 3 = 128, written 0x80
    /// 0x01); the nine members from here to Dispel each carry that extra byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"DamageBaseOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int DamageBaseOn {
      get { return _DamageBaseOn; }
      set { _DamageBaseOn = value; }
    }
    private float _ShieldMultiplier;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"ShieldMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ShieldMultiplier {
      get { return _ShieldMultiplier; }
      set { _ShieldMultiplier = value; }
    }
    private int _ShieldBaseOn;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"ShieldBaseOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShieldBaseOn {
      get { return _ShieldBaseOn; }
      set { _ShieldBaseOn = value; }
    }
    private int _ShieldTimeInMilliSecond;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"ShieldTimeInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShieldTimeInMilliSecond {
      get { return _ShieldTimeInMilliSecond; }
      set { _ShieldTimeInMilliSecond = value; }
    }
    private string _SelfBuff;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"SelfBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SelfBuff {
      get { return _SelfBuff; }
      set { _SelfBuff = value; }
    }
    private string _EnemyDebuff;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"EnemyDebuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string EnemyDebuff {
      get { return _EnemyDebuff; }
      set { _EnemyDebuff = value; }
    }
    private int _FastCoolDownTimeInMilliSecond;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"FastCoolDownTimeInMilliSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FastCoolDownTimeInMilliSecond {
      get { return _FastCoolDownTimeInMilliSecond; }
      set { _FastCoolDownTimeInMilliSecond = value; }
    }
    private int _FastCoolDownTarget;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"FastCoolDownTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FastCoolDownTarget {
      get { return _FastCoolDownTarget; }
      set { _FastCoolDownTarget = value; }
    }
    private bool _Dispel;
    /// <summary>
    /// Tag 24 gives key 24 &lt;&lt; 3 = 192, the two-byte varint 0xC0 0x01, so this required bool
    /// always costs three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"Dispel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Dispel {
      get { return _Dispel; }
      set { _Dispel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so only an IExtensible reference reaches it; with createIfMissing
    /// false it returns the field as it is, possibly null, without allocating.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
