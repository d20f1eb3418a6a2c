#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using pb = global::ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Tag numbers identify each value on the wire, not member order or names. Renumbering a member
/// breaks the reading of data already encoded with the old numbers.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseBattleInfoProto")]
public class BaseBattleInfoProto : pb::IExtensible
{
  private double _hp = default(double);
  /// <summary>
  /// The DefaultValue is 0, so an hp of exactly 0 is skipped on write and a missing tag 1 reads
  /// back as 0. A reader cannot tell "sent as zero" from "not sent". For example, hp = 250.5 is
  /// written under tag 1, while hp = 0 adds no bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  private double _clickDamage = default(double);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double clickDamage
  {
    get { return _clickDamage; }
    set { _clickDamage = value; }
  }
  private double _reduceDamage = default(double);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double reduceDamage
  {
    get { return _reduceDamage; }
    set { _reduceDamage = value; }
  }
  private double _secondDamage = default(double);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double secondDamage
  {
    get { return _secondDamage; }
    set { _secondDamage = value; }
  }
  private double _recoverHp = default(double);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double recoverHp
  {
    get { return _recoverHp; }
    set { _recoverHp = value; }
  }
  private double _CriX = default(double);
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double CriX
  {
    get { return _CriX; }
    set { _CriX = value; }
  }
  private double _CriDamage = default(double);
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double CriDamage
  {
    get { return _CriDamage; }
    set { _CriDamage = value; }
  }
  private double _blockX = default(double);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double blockX
  {
    get { return _blockX; }
    set { _blockX = value; }
  }
  private double _blockDamage = default(double);
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double blockDamage
  {
    get { return _blockDamage; }
    set { _blockDamage = value; }
  }
  private double _finalTuningMultiplier = default(double);
  /// <summary>
  /// A new instance, or one read from a message without tag 10, holds 0 here rather than 1, like
  /// every other double in this class.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"finalTuningMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double finalTuningMultiplier
  {
    get { return _finalTuningMultiplier; }
    set { _finalTuningMultiplier = value; }
  }
  private double _raiseEF = default(double);
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"raiseEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double raiseEF
  {
    get { return _raiseEF; }
    set { _raiseEF = value; }
  }
  private double _raiseMF = default(double);
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"raiseMF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double raiseMF
  {
    get { return _raiseMF; }
    set { _raiseMF = value; }
  }
  private double _raiseExplore = default(double);
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"raiseExplore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double raiseExplore
  {
    get { return _raiseExplore; }
    set { _raiseExplore = value; }
  }
  private double _raiseGF = default(double);
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"raiseGF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double raiseGF
  {
    get { return _raiseGF; }
    set { _raiseGF = value; }
  }
  /// <summary>
  /// The string members start as the empty string, not null, so an untouched instance returns "".
  /// An empty value matches the DefaultValue and is left out when writing.
  /// </summary>
  private string _hpBig = "";
  /// <summary>
  /// Nothing in the class links hpBig to hp, or any other string member to its double namesake.
  /// Each one is set, written and read on its own, so keeping them in step is up to whatever fills
  /// the message.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string hpBig
  {
    get { return _hpBig; }
    set { _hpBig = value; }
  }
  private string _clickDamageBig = "";
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string clickDamageBig
  {
    get { return _clickDamageBig; }
    set { _clickDamageBig = value; }
  }
  private string _reduceDamageBig = "";
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string reduceDamageBig
  {
    get { return _reduceDamageBig; }
    set { _reduceDamageBig = value; }
  }
  private string _secondDamageBig = "";
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string secondDamageBig
  {
    get { return _secondDamageBig; }
    set { _secondDamageBig = value; }
  }
  private string _recoverHpBig = "";
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string recoverHpBig
  {
    get { return _recoverHpBig; }
    set { _recoverHpBig = value; }
  }
  private string _CriXBig = "";
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CriXBig
  {
    get { return _CriXBig; }
    set { _CriXBig = value; }
  }
  private string _CriDamageBig = "";
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string CriDamageBig
  {
    get { return _CriDamageBig; }
    set { _CriDamageBig = value; }
  }
  private string _blockXBig = "";
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string blockXBig
  {
    get { return _blockXBig; }
    set { _blockXBig = value; }
  }
  private string _blockDamageBig = "";
  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string blockDamageBig
  {
    get { return _blockDamageBig; }
    set { _blockDamageBig = value; }
  }
  /// <summary>
  /// Holds the store for unknown fields. It stays null until protobuf-net asks for it with
  /// createIfMissing true, so a message without unknown tags allocates nothing extra.
  /// </summary>
  private pb::IExtension extensionObject;
  /// <summary>
  /// This explicit interface implementation is reachable only through an IExtensible reference. It
  /// passes the field by ref so Extensible.GetExtensionObject can create the store and assign it on
  /// first use.
  /// </summary>
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
