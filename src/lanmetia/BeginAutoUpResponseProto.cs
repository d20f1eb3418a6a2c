/*
 * Reports a result with highestFloor, a double energy, a list of ItemProto and nextFloor. All the
 * scalars are required, and the list sits under tag 4.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeginAutoUpResponseProto")]
	public class BeginAutoUpResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Required varint. A floor number of 1000 encodes as 0xE8 0x07 after the key 0x10.
    /// </summary>
    private int _highestFloor;
    /// <summary>
    /// A double under tag 3 between int fields. It is required, so 0.0 is still written.
    /// </summary>
    private double _energy;
    /// <summary>
    /// Readonly list without a setter, so decoding appends each ItemProto. An empty list leaves tag
    /// 4 out entirely.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private int _nextFloor;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"highestFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int highestFloor
  {
    get { return _highestFloor; }
    set { _highestFloor = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
  /// <summary>
  /// Tag 5 follows the list in tag order. protobuf-net writes fields in tag order, so nextFloor
  /// comes after every item record.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"nextFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextFloor
  {
    get { return _nextFloor; }
    set { _nextFloor = value; }
  }
}

}
