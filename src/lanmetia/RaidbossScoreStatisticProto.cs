/*
 * Carries a RaidbossScoreStatisticProto for protobuf-net. damageScore is the only required field,
 * and the other eight ints, tags 2 to 9, are optional with default 0. No arithmetic happens here:
 * totalScore is whatever the sender stored and is not computed from the other fields in this
 * class. Each int travels as a varint, so small non-negative values take one or two bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidbossScoreStatisticProto")]
	public class RaidbossScoreStatisticProto : global::ProtoBuf.IExtensible
	{
    private int _damageScore;
    private int _attackScore;
    private int _friendX;
    private int _comradeX;
    private int _comboNum;
    private int _comboX;
    private int _mvpNumber;
    private int _mvpX;
    private int _totalScore;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The field is required, so it is always written, even at 0, as key byte 0x08 followed by the
  /// varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damageScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int damageScore
  {
    get { return _damageScore; }
    set { _damageScore = value; }
  }
  /// <summary>
  /// From here to tag 9, fields are dropped on write when 0. A message with only damageScore set,
  /// and damageScore below 128, therefore encodes to just two bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attackScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int attackScore
  {
    get { return _attackScore; }
    set { _attackScore = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friendX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int friendX
  {
    get { return _friendX; }
    set { _friendX = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"comradeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int comradeX
  {
    get { return _comradeX; }
    set { _comradeX = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int comboNum
  {
    get { return _comboNum; }
    set { _comboNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"comboX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int comboX
  {
    get { return _comboX; }
    set { _comboX = value; }
  }
  /// <summary>
  /// mvpNumber and mvpX are separate tags 7 and 8; each is read and written on its own, with no
  /// link between them in this class.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mvpNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int mvpNumber
  {
    get { return _mvpNumber; }
    set { _mvpNumber = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mvpX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int mvpX
  {
    get { return _mvpX; }
    set { _mvpX = value; }
  }
  /// <summary>
  /// Under TwosComplement, a negative value such as -1 is sign-extended to 64 bits and takes ten
  /// bytes as a varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int totalScore
  {
    get { return _totalScore; }
    set { _totalScore = value; }
  }
}

}
