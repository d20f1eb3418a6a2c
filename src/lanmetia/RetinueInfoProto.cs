/*
 * Carries one retinue entry as a protobuf-net message of twelve tagged fields: integer ids and
 * levels, several doubles, and two optional strings that sit beside the doubles hp and
 * secondDamage. The serializer maps each property to its tag number. Required fields are written
 * even at their default value, while hpBig and secondDamageBig are skipped when empty. Tags that
 * arrive on the wire but are not declared here are kept in the extension object and written back
 * out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RetinueInfoProto")]
	public class RetinueInfoProto : global::ProtoBuf.IExtensible
	{
    private int _formationId;
    private int _retinueId;
    /// <summary>
    /// Doubles use DataFormat.Default, so this is a fixed 64-bit value (wire type 1). Any value
    /// takes nine bytes: the key 0x19 plus eight bytes.
    /// </summary>
    private double _hp;
    /// <summary>
    /// Starts as the empty string, matching the DefaultValue attribute on the property. An instance
    /// that never had it set omits tag 4 on write, and a payload without tag 4 leaves it as empty
    /// rather than null.
    /// </summary>
    private string _hpBig = "";
    private double _secondDamage;
    private string _secondDamageBig = "";
    private int _pvpSkillId;
    private int _openFlag;
    private double _hps;
    private int _lv;
    private int _rank;
    private int _raise;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement is a plain varint: 0 to 127 take one byte, while a negative value such as -1 is
  /// sign-extended to 64 bits and takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formationId
  {
    get { return _formationId; }
    set { _formationId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  /// <summary>
  /// Optional: protobuf-net compares the value with the declared default and writes tag 4 only when
  /// it differs from the empty string.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string hpBig
  {
    get { return _hpBig; }
    set { _hpBig = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double secondDamage
  {
    get { return _secondDamage; }
    set { _secondDamage = value; }
  }
  /// <summary>
  /// Follows the same pattern as hpBig: tag 6 is sent only when the property holds a non-empty
  /// string.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string secondDamageBig
  {
    get { return _secondDamageBig; }
    set { _secondDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pvpSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int pvpSkillId
  {
    get { return _pvpSkillId; }
    set { _pvpSkillId = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"openFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int openFlag
  {
    get { return _openFlag; }
    set { _openFlag = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"hps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double hps
  {
    get { return _hps; }
    set { _hps = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get { return _lv; }
    set { _lv = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int raise
  {
    get { return _raise; }
    set { _raise = value; }
  }
}

}
