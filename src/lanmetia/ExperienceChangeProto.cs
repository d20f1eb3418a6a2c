/*
 * Protobuf-net message with three required fields: an int encoded as a varint and two doubles
 * encoded as fixed 64-bit values. Each is written even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExperienceChangeProto")]
	public class ExperienceChangeProto : global::ProtoBuf.IExtensible
	{
    private int _lv;
    /// <summary>
    /// Because exp and increaseExp are doubles, they hold whole numbers exactly only up to 2^53;
    /// larger values lose precision.
    /// </summary>
    private double _exp;
    private double _increaseExp;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// lv=1 encodes as the two bytes 08 01: the tag (field 1, varint) and then the value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get { return _lv; }
    set { _lv = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"increaseExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double increaseExp
  {
    get { return _increaseExp; }
    set { _increaseExp = value; }
  }
}

}
