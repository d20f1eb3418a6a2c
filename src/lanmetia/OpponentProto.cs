/*
 * Defines a protobuf-net message contract for one opponent record: ints for identity and level,
 * two optional strings, a repeated RetinueInfoProto list, required doubles from hp to blockDamage,
 * and two flags. Required members are written on every serialization even at their defaults, while
 * the two strings are skipped while they equal the empty-string default. Field numbers run from 1
 * to 20.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpponentProto")]
	public class OpponentProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// Starts as "" so name reads as "" rather than null when the field is absent from the payload.
    /// </summary>
    private string _name = "";
    private int _lv;
    private bool _isMale;
    private int _peakArenaGrade;
    private readonly global::System.Collections.Generic.List<RetinueInfoProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
    private int _rank;
    private double _battlePower;
    private string _battlePowerBig = "";
    private double _hp;
    private double _clickDamage;
    private double _reduceDamage;
    private double _secondDamage;
    private double _recoverHp;
    private double _CriX;
    private double _CriDamage;
    private double _blockX;
    private double _blockDamage;
    private int _reborns;
    private bool _isReal;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// An id of 300 is encoded as tag 0x08 and then varint 0xAC 0x02: the low seven bits (44) with
  /// the continuation bit set, followed by 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Optional with a default of "": an empty name is left out of the output, and a reader that
  /// finds no field 2 keeps the initializer.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get { return _lv; }
    set { _lv = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMale
  {
    get { return _isMale; }
    set { _isMale = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int peakArenaGrade
  {
    get { return _peakArenaGrade; }
    set { _peakArenaGrade = value; }
  }
  /// <summary>
  /// Repeated message field without a setter: entries are appended to the readonly list, and an
  /// empty list writes no bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name=@"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueInfoProto> retinueInfo
  {
    get { return _retinueInfo; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// battlePower is a fixed eight-byte double; battlePowerBig under field 9 is a separate string,
  /// and nothing in this class keeps the two in step.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double battlePower
  {
    get { return _battlePower; }
    set { _battlePower = value; }
  }
  /// <summary>
  /// Skipped on write while equal to ""; a non-empty value is written as tag 0x4A, a length varint
  /// and the UTF-8 bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string battlePowerBig
  {
    get { return _battlePowerBig; }
    set { _battlePowerBig = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double hp
  {
    get { return _hp; }
    set { _hp = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"clickDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double clickDamage
  {
    get { return _clickDamage; }
    set { _clickDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double reduceDamage
  {
    get { return _reduceDamage; }
    set { _reduceDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double secondDamage
  {
    get { return _secondDamage; }
    set { _secondDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"recoverHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double recoverHp
  {
    get { return _recoverHp; }
    set { _recoverHp = value; }
  }
  /// <summary>
  /// Only the number 15 identifies this value in the binary encoding, so renaming the CriX property
  /// leaves the bytes unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double CriX
  {
    get { return _CriX; }
    set { _CriX = value; }
  }
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double CriDamage
  {
    get { return _CriDamage; }
    set { _CriDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double blockX
  {
    get { return _blockX; }
    set { _blockX = value; }
  }
  [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double blockDamage
  {
    get { return _blockDamage; }
    set { _blockDamage = value; }
  }
  /// <summary>
  /// Small non-negative counts take one varint byte; a negative value takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reborns
  {
    get { return _reborns; }
    set { _reborns = value; }
  }
  /// <summary>
  /// Field 20 needs a two-byte tag because 20 &lt;&lt; 3 = 160 exceeds 127; as a required bool it
  /// costs three bytes on every write, even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"isReal", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isReal
  {
    get { return _isReal; }
    set { _isReal = value; }
  }
}

}
