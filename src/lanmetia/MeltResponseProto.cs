/*
 * Returns an int result, a repeated list of ItemProto entries and two required doubles.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MeltResponseProto")]
	public class MeltResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// The item list is created with the object and never reassigned. protobuf-net adds decoded
    /// entries to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    private double _energy;
    private double _rulemana;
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
  [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
  /// <summary>
  /// Both doubles are fixed 64-bit fields written on every serialization, so an energy or rulemana
  /// of 0.0 still costs nine bytes each, counting the tag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double rulemana
  {
    get { return _rulemana; }
    set { _rulemana = value; }
  }
}

}
