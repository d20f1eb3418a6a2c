/*
 * Describes one entry of a mining result: a long time value, two int values and a repeated list of
 * ItemProto. MineResponseProto carries a list of these as its detail field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineDetailProto")]
	public class MineDetailProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// time is a plain 64-bit varint whose unit is not fixed here, and a negative value would take
    /// ten bytes.
    /// </summary>
    private long _time;
    private int _critValue;
    private int _luckValue;
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long time
  {
    get { return _time; }
    set { _time = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"critValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int critValue
  {
    get { return _critValue; }
    set { _critValue = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"luckValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int luckValue
  {
    get { return _luckValue; }
    set { _luckValue = value; }
  }
  /// <summary>
  /// Field 4 comes after the scalar fields, but protobuf-net reads fields by number rather than by
  /// order, and it appends each item entry to the existing list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
}

}
