/*
 * Describes one statue as a protobuf message: a required id, an optional name, required integer
 * quality, level and addNum, two required double experience values and two required flags. It
 * appears nested in the list of RelicPalaceInfoProto and as the single field of
 * RelicStatueChangeProto.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicStatueProto")]
	public class RelicStatueProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private string _name = "";
    private int _quality;
    private int _level;
    private double _curExp;
    private double _totalExp;
    private int _addNum;
    private bool _isActive;
    private bool _alwaysEffective;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// name is the only optional field; protobuf-net omits it when it equals "", so an unnamed statue
  /// costs no bytes for it and reads back as "".
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// curExp and totalExp are doubles sent as eight fixed bytes each; this class does not require
  /// curExp to stay at or below totalExp.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double curExp
  {
    get { return _curExp; }
    set { _curExp = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double totalExp
  {
    get { return _totalExp; }
    set { _totalExp = value; }
  }
  /// <summary>
  /// addNum at tag 7 is a plain varint; 3 encodes as 0x38 0x03.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"addNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int addNum
  {
    get { return _addNum; }
    set { _addNum = value; }
  }
  /// <summary>
  /// isActive and alwaysEffective are independent bools; both are always written, and nothing here
  /// makes one imply the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isActive
  {
    get { return _isActive; }
    set { _isActive = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"alwaysEffective", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool alwaysEffective
  {
    get { return _alwaysEffective; }
    set { _alwaysEffective = value; }
  }
}

}
