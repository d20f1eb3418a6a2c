/*
 * Defines a protobuf-net message that returns a result code, a weapon id and a rank. It also
 * carries nine double stats under tags 4 to 12, an optional single enchant, a repeated
 * enchantList, and a string counterpart for each of the nine stats under tags 15 to 23, in the
 * same order. The first twelve fields are required and so always written. The optional ones are
 * skipped while they hold their declared default: null for enchant, an empty string for each
 * string. Unknown tags survive a read-then-write through extensionObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponRankChangeProto")]
	public class WeaponRankChangeProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _weaponId;
    private int _rank;
    /// <summary>
    /// The nine double stats run in the same order as their string counterparts below. hp at tag 4
    /// pairs with hpBig at tag 15, and each later stat keeps the same offset of eleven, so
    /// blockDamage at 12 pairs with blockDamageBig at 23.
    /// </summary>
    private double _hp;
    private double _clickDamage;
    private double _reduceDamage;
    private double _secondDamage;
    private double _recoverHp;
    private double _CriX;
    private double _CriDamage;
    private double _blockX;
    private double _blockDamage;
    /// <summary>
    /// Starts as null, matching the DefaultValue(null) on its property, so an instance built in
    /// code sends no enchant field until one is assigned.
    /// </summary>
    private WeaponEnchantProto _enchant = null;
    /// <summary>
    /// Readonly and exposed without a setter, so protobuf-net fills it by adding to this very list.
    /// Merging into an instance that already has entries appends to them rather than replacing
    /// them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeaponEnchantProto> _enchantList = new global::System.Collections.Generic.List<WeaponEnchantProto>();
    /// <summary>
    /// Each string starts as an empty string to agree with its DefaultValue(""). A message without
    /// the field therefore reads back as "" rather than null, and an empty value is not written.
    /// </summary>
    private string _hpBig = "";
    private string _clickDamageBig = "";
    private string _reduceDamageBig = "";
    private string _secondDamageBig = "";
    private string _recoverHpBig = "";
    private string _CriXBig = "";
    private string _CriDamageBig = "";
    private string _blockXBig = "";
    private string _blockDamageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net calls this on read to store unknown tags and on write to emit them. With
    /// createIfMissing false it returns the current object, which may be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponId
  {
    get { return _weaponId; }
    set { _weaponId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double clickDamage
  {
    get { return _clickDamage; }
    set { _clickDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double reduceDamage
  {
    get { return _reduceDamage; }
    set { _reduceDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double secondDamage
  {
    get { return _secondDamage; }
    set { _secondDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double recoverHp
  {
    get { return _recoverHp; }
    set { _recoverHp = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double CriX
  {
    get { return _CriX; }
    set { _CriX = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double CriDamage
  {
    get { return _CriDamage; }
    set { _CriDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double blockX
  {
    get { return _blockX; }
    set { _blockX = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double blockDamage
  {
    get { return _blockDamage; }
    set { _blockDamage = value; }
  }
  /// <summary>
  /// enchant and enchantList are separate tags, 13 and 14; reading one never fills the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"enchant", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public WeaponEnchantProto enchant
  {
    get { return _enchant; }
    set { _enchant = value; }
  }
  /// <summary>
  /// There is no IsRequired here because a repeated field has no required form. Each list element
  /// is written as its own tag-14 entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, Name=@"enchantList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<WeaponEnchantProto> enchantList
  {
    get { return _enchantList; }
  }
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string hpBig
  {
    get { return _hpBig; }
    set { _hpBig = value; }
  }
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string clickDamageBig
  {
    get { return _clickDamageBig; }
    set { _clickDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string reduceDamageBig
  {
    get { return _reduceDamageBig; }
    set { _reduceDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string secondDamageBig
  {
    get { return _secondDamageBig; }
    set { _secondDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string recoverHpBig
  {
    get { return _recoverHpBig; }
    set { _recoverHpBig = value; }
  }
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string CriXBig
  {
    get { return _CriXBig; }
    set { _CriXBig = value; }
  }
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string CriDamageBig
  {
    get { return _CriDamageBig; }
    set { _CriDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string blockXBig
  {
    get { return _blockXBig; }
    set { _blockXBig = value; }
  }
  /// <summary>
  /// This is the highest tag in the contract. A new field needs an unused tag, such as 24, so that
  /// existing readers treat it as unknown rather than misreading it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string blockDamageBig
  {
    get { return _blockDamageBig; }
    set { _blockDamageBig = value; }
  }
}

}
