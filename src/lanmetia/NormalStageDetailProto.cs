/*
 * Defines a protobuf-net message contract for one stage entry: three doubles, four required ints
 * and a repeated int list, each bound to a fixed field number. Serializers read and write the
 * public properties, the private fields only back them, and the extension object keeps any
 * incoming field that this contract does not map.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageDetailProto")]
	public class NormalStageDetailProto : global::ProtoBuf.IExtensible
	{
    private double _process;
    private int _enemyId;
    private int _enemyIdProfix;
    /// <summary>
    /// Readonly and created empty, so itemId is never null; protobuf-net fills it through the
    /// getter because the property has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
    private int _enemyLevel;
    private double _gold;
    private double _exp;
    private int _type;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lets protobuf-net store fields read from the stream that match no member here and write them
    /// back on serialization; storage is created only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double process
  {
    get { return _process; }
    set { _process = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int enemyId
  {
    get { return _enemyId; }
    set { _enemyId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enemyIdProfix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int enemyIdProfix
  {
    get { return _enemyIdProfix; }
    set { _enemyIdProfix = value; }
  }
  /// <summary>
  /// Not packed, so each entry carries its own tag: the list [5, 7] is written as 0x20 0x05 0x20
  /// 0x07, and an empty list writes nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> itemId
  {
    get { return _itemId; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int enemyLevel
  {
    get { return _enemyLevel; }
    set { _enemyLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
}

}
