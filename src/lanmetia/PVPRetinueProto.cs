/*
 * Defines a protobuf-net message contract of five required members: three ints and the doubles
 * maxHp and bp. Every serialization writes all five, so the smallest record is three two-byte
 * varint fields plus two nine-byte doubles, 24 bytes before any length prefix.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRetinueProto")]
	public class PVPRetinueProto : global::ProtoBuf.IExtensible
	{
    private int _index;
    private int _retinueId;
    private int _retinueType;
    private double _maxHp;
    private double _bp;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// index is a plain int; nothing here checks its range, so that is set by whoever fills this
  /// record.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"retinueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueType
  {
    get { return _retinueType; }
    set { _retinueType = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double maxHp
  {
    get { return _maxHp; }
    set { _maxHp = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double bp
  {
    get { return _bp; }
    set { _bp = value; }
  }
}

}
