/*
 * Holds one record of integer, double and string values as a protobuf-net contract, so a whole row
 * can be written to and read from a compact binary stream by the protobuf-net serializer. Each
 * property is a plain get/set over its own backing field, with no checks or conversions, so
 * whatever a caller assigns is exactly what gets encoded. The ProtoMember tag numbers, not the
 * property names, identify each value on the wire, and every member is marked required. The
 * extension object at the end lets fields this class does not declare survive a read and a later
 * write.
 */
using System;
using ProtoBuf;

namespace m {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DifficultyConfig")]
  public partial class DifficultyConfig : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing fields start at the CLR defaults (0, 0.0, null) until a setter or the deserializer
    /// assigns them; nothing in the class initializes them.
    /// </summary>
    private int _ID;
    /// <summary>
    /// Tag 1 is the key written on the wire, and TwosComplement makes the int a varint: ID = 300 is
    /// written as key byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0xAC 0x02, while a negative ID
    /// takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _MonsterLevelBonous;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this value even when it equals the default, so a
    /// value of 0 still costs its key and a value byte rather than being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MonsterLevelBonous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MonsterLevelBonous {
      get { return _MonsterLevelBonous; }
      set { _MonsterLevelBonous = value; }
    }
    private double _MonsterHpMultiplier;
    /// <summary>
    /// Tag numbers must stay fixed for data already serialized: changing 3 to another number, or
    /// reusing a number for a different property, makes existing streams load into the wrong
    /// member, whereas renaming the property or the Name text leaves the bytes unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MonsterHpMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterHpMultiplier {
      get { return _MonsterHpMultiplier; }
      set { _MonsterHpMultiplier = value; }
    }
    private double _MonsterAbilityMultiplier;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MonsterAbilityMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterAbilityMultiplier {
      get { return _MonsterAbilityMultiplier; }
      set { _MonsterAbilityMultiplier = value; }
    }
    private double _MonsterCriticalParryRateMultiplier;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MonsterCriticalParryRateMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterCriticalParryRateMultiplier {
      get { return _MonsterCriticalParryRateMultiplier; }
      set { _MonsterCriticalParryRateMultiplier = value; }
    }
    private double _MonsterHpMultiplierDMode;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MonsterHpMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterHpMultiplierDMode {
      get { return _MonsterHpMultiplierDMode; }
      set { _MonsterHpMultiplierDMode = value; }
    }
    private double _MonsterAbilityMultiplierDMode;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MonsterAbilityMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterAbilityMultiplierDMode {
      get { return _MonsterAbilityMultiplierDMode; }
      set { _MonsterAbilityMultiplierDMode = value; }
    }
    private double _MonsterCriticalParryRateMultiplierDMode;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MonsterCriticalParryRateMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double MonsterCriticalParryRateMultiplierDMode {
      get { return _MonsterCriticalParryRateMultiplierDMode; }
      set { _MonsterCriticalParryRateMultiplierDMode = value; }
    }
    private double _GoldMultiplier;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"GoldMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double GoldMultiplier {
      get { return _GoldMultiplier; }
      set { _GoldMultiplier = value; }
    }
    private string _DropGroupID1;
    /// <summary>
    /// Strings use length-delimited encoding: the key for tag 10 is (10 &lt;&lt; 3) | 2 = 0x52,
    /// then a varint byte count, then the UTF-8 bytes, so a three-character ASCII value takes five
    /// bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"DropGroupID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID1 {
      get { return _DropGroupID1; }
      set { _DropGroupID1 = value; }
    }
    private string _DropGroupID2;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"DropGroupID2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID2 {
      get { return _DropGroupID2; }
      set { _DropGroupID2 = value; }
    }
    private string _DropGroupID3;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"DropGroupID3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID3 {
      get { return _DropGroupID3; }
      set { _DropGroupID3 = value; }
    }
    private string _DropGroupID4;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"DropGroupID4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID4 {
      get { return _DropGroupID4; }
      set { _DropGroupID4 = value; }
    }
    private string _DropGroupID5;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"DropGroupID5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID5 {
      get { return _DropGroupID5; }
      set { _DropGroupID5 = value; }
    }
    private string _DropGroupID6;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"DropGroupID6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID6 {
      get { return _DropGroupID6; }
      set { _DropGroupID6 = value; }
    }
    private string _DropGroupID7;
    /// <summary>
    /// From tag 16 upward the key no longer fits in one byte: 16 &lt;&lt; 3 = 128 needs a two-byte
    /// varint (0x80 0x01), so tags 16 to 24 each cost one byte more than tags 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"DropGroupID7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID7 {
      get { return _DropGroupID7; }
      set { _DropGroupID7 = value; }
    }
    private string _DropGroupID8;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"DropGroupID8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupID8 {
      get { return _DropGroupID8; }
      set { _DropGroupID8 = value; }
    }
    private string _DropGroupIDd;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"DropGroupIDd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DropGroupIDd {
      get { return _DropGroupIDd; }
      set { _DropGroupIDd = value; }
    }
    private int _RelicDropRate;
    /// <summary>
    /// Stored as a whole int rather than a double like the multipliers above, so this value cannot
    /// hold a fraction.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"RelicDropRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicDropRate {
      get { return _RelicDropRate; }
      set { _RelicDropRate = value; }
    }
    private string _RelicDropInfo;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"RelicDropInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RelicDropInfo {
      get { return _RelicDropInfo; }
      set { _RelicDropInfo = value; }
    }
    private int _RuneEnergyDrop;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"RuneEnergyDrop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuneEnergyDrop {
      get { return _RuneEnergyDrop; }
      set { _RuneEnergyDrop = value; }
    }
    private string _StarNumReward1;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"StarNumReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StarNumReward1 {
      get { return _StarNumReward1; }
      set { _StarNumReward1 = value; }
    }
    private string _StarNumReward2;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"StarNumReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StarNumReward2 {
      get { return _StarNumReward2; }
      set { _StarNumReward2 = value; }
    }
    private string _StarNumReward3;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"StarNumReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StarNumReward3 {
      get { return _StarNumReward3; }
      set { _StarNumReward3 = value; }
    }
    /// <summary>
    /// Stays null until the serializer or a caller asks for it with createIfMissing true; it then
    /// holds the raw data of any tags this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference;
    /// Extensible.GetExtensionObject creates the store on first demand when createIfMissing is true
    /// and otherwise returns the current field value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
