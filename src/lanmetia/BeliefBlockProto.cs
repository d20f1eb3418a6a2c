/*
 * Describes a block with eight required fields under tags 1 to 8: seven ints plus the bool
 * isBigBlock at tag 6. The class only stores brotherIndex and specialStructureId beside index; it
 * does not relate them to one another.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefBlockProto")]
	public class BeliefBlockProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Every field is required, so all eight are written even at 0. A block whose ints are all zero
    /// and whose bool is false still encodes to sixteen bytes.
    /// </summary>
    private int _index;
    private int _type;
    private int _structureId;
    private int _bossId;
    private int _bossDifficulty;
    private bool _isBigBlock;
    private int _brotherIndex;
    private int _specialStructureId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Tag numbers, not names or source order, decide the wire layout, so reordering these properties
  /// in source changes nothing on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int structureId
  {
    get { return _structureId; }
    set { _structureId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossDifficulty
  {
    get { return _bossDifficulty; }
    set { _bossDifficulty = value; }
  }
  /// <summary>
  /// A bool written as a varint 0 or 1 under tag 6, with key byte 0x30.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isBigBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isBigBlock
  {
    get { return _isBigBlock; }
    set { _isBigBlock = value; }
  }
  /// <summary>
  /// Stored as given; nothing in this class ties brotherIndex to the index field of any block.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"brotherIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int brotherIndex
  {
    get { return _brotherIndex; }
    set { _brotherIndex = value; }
  }
  /// <summary>
  /// Tag 8, key byte 0x40. A negative id makes this field eleven bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"specialStructureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int specialStructureId
  {
    get { return _specialStructureId; }
    set { _specialStructureId = value; }
  }
}

}
