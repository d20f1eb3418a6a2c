/*
 * Describes one relic instance as a protobuf message: a required instance id and type, a repeated
 * list of RelicAttributeProto entries, a lock flag and required integers for level, experience,
 * star, rank and position. protobuf-net writes the attribute list between type and isLocked in tag
 * order, and fills the list through its getter when reading.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicProto")]
	public class RelicProto : global::ProtoBuf.IExtensible
	{
    private int _instId;
    private int _type;
    /// <summary>
    /// Each attribute is a nested message under tag 3: the key byte 0x1A, then a length, then the
    /// attribute's own three fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RelicAttributeProto> _attributes = new global::System.Collections.Generic.List<RelicAttributeProto>();
    private bool _isLocked;
    private int _lv;
    private int _exp;
    private int _star;
    private int _rank;
    private int _position;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"attributes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RelicAttributeProto> attributes
  {
    get { return _attributes; }
  }
  /// <summary>
  /// isLocked is a bool at tag 4; being required, false is still written as 0x20 0x00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isLocked
  {
    get { return _isLocked; }
    set { _isLocked = value; }
  }
  /// <summary>
  /// lv and exp are separate fields; nothing here derives one from the other or keeps exp below a
  /// level limit.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get { return _lv; }
    set { _lv = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int star
  {
    get { return _star; }
    set { _star = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int position
  {
    get { return _position; }
    set { _position = value; }
  }
}

}
