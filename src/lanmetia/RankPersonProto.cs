/*
 * Describes one ranked entry as a protobuf message: an integer type and rank, a double value and
 * an optional string valueBig, all written and read by protobuf-net by tag number.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankPersonProto")]
	public class RankPersonProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    private int _rank;
    /// <summary>
    /// Sent under tag 3 as a fixed 64-bit double, so each write costs one key byte, 0x19, plus
    /// eight bytes, whatever the magnitude.
    /// </summary>
    private double _value;
    private string _valueBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double value
  {
    get { return _value; }
    set { _value = value; }
  }
  /// <summary>
  /// Optional with default empty string: protobuf-net omits it when it equals "", and reading a
  /// message without tag 4 leaves the initial "" in place.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"valueBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string valueBig
  {
    get { return _valueBig; }
    set { _valueBig = value; }
  }
}

}
