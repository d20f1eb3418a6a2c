/*
 * Declares a protobuf-net message with eight required fields, tagged 1 through 8. They are an
 * integer id, three strings (name, tab and desc), an integer leftDay and three doubles, rate1 to
 * rate3. The object only holds values: nothing here relates the three rates to each other, bounds
 * them, or checks leftDay. Every field keeps its language default of 0, 0.0 or null until a caller
 * or the reader assigns it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimesInfoProto")]
	public class TimesInfoProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// The three strings start null and are sent as length-prefixed UTF-8 once assigned.
    /// </summary>
    private string _name;
    private string _tab;
    private string _desc;
    /// <summary>
    /// leftDay is a plain 32-bit varint like id. Because it is required, a value of 0 is still
    /// written.
    /// </summary>
    private int _leftDay;
    /// <summary>
    /// The rates are doubles, so a fraction such as 0.25 is kept as set, and each defaults to 0.0.
    /// </summary>
    private double _rate1;
    private double _rate2;
    private double _rate3;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tab", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string tab
  {
    get { return _tab; }
    set { _tab = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"leftDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int leftDay
  {
    get { return _leftDay; }
    set { _leftDay = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rate1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double rate1
  {
    get { return _rate1; }
    set { _rate1 = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rate2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double rate2
  {
    get { return _rate2; }
    set { _rate2 = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rate3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double rate3
  {
    get { return _rate3; }
    set { _rate3 = value; }
  }
}

}
