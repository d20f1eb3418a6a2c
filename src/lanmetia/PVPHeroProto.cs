/*
 * Defines a protobuf-net message contract with a player id, an optional name, sex and grade ints,
 * and eight required doubles from AR to WR under fields 5 to 12. Every member except name is
 * written on each serialization, so the doubles alone add 72 bytes: eight fields of one tag byte
 * plus eight value bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPHeroProto")]
	public class PVPHeroProto : global::ProtoBuf.IExtensible
	{
    private int _playerId;
    /// <summary>
    /// Starts as "" so the property is non-null before any value is read or set.
    /// </summary>
    private string _name = "";
    private int _sex;
    private int _grade;
    private double _AR;
    private double _CR;
    private double _DR;
    private double _ER;
    private double _GP;
    private double _HR;
    private double _SR;
    private double _WR;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
  /// <summary>
  /// Optional with a default of "": an empty name is omitted from the output, so a reader that gets
  /// no field 2 keeps the initializer.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// sex is a plain int, so any integer value passes through serialization unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sex
  {
    get { return _sex; }
    set { _sex = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int grade
  {
    get { return _grade; }
    set { _grade = value; }
  }
  /// <summary>
  /// DataFormat.Default on a double selects the 64-bit fixed encoding, so each value, 0 included,
  /// costs nine bytes with its tag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double AR
  {
    get { return _AR; }
    set { _AR = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double CR
  {
    get { return _CR; }
    set { _CR = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double DR
  {
    get { return _DR; }
    set { _DR = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ER", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double ER
  {
    get { return _ER; }
    set { _ER = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"GP", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double GP
  {
    get { return _GP; }
    set { _GP = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"HR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double HR
  {
    get { return _HR; }
    set { _HR = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"SR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double SR
  {
    get { return _SR; }
    set { _SR = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"WR", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double WR
  {
    get { return _WR; }
    set { _WR = value; }
  }
}

}
