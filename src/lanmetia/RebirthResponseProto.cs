/*
 * Holds a reply as one protobuf message: an integer result code, two repeated item lists and three
 * required double amounts. protobuf-net reads the scalars through their setters and appends list
 * entries through the getters, while the extension object keeps any tags this class does not
 * declare.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RebirthResponseProto")]
	public class RebirthResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Both lists are readonly and created up front, so they are never null; decoding into an
    /// existing instance appends to whatever they already hold.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RebirthItemProto> _items = new global::System.Collections.Generic.List<RebirthItemProto>();
    private readonly global::System.Collections.Generic.List<ItemProto> _newItems = new global::System.Collections.Generic.List<ItemProto>();
    private double _gold;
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
  public global::System.Collections.Generic.List<RebirthItemProto> items
  {
    get { return _items; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"newItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> newItems
  {
    get { return _newItems; }
  }
  /// <summary>
  /// The three doubles under tags 4 to 6 are required, so each is written as eight fixed bytes even
  /// when 0.0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double rulemana
  {
    get { return _rulemana; }
    set { _rulemana = value; }
  }
}

}
