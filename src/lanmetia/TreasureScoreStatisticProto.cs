/*
 * Carries a TreasureScoreStatisticProto for protobuf-net. baseScore and type are required ints,
 * while eventX, raceLevel and totalScore are optional with default 0. The class only stores
 * values; totalScore is not derived from baseScore or the others here.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureScoreStatisticProto")]
	public class TreasureScoreStatisticProto : global::ProtoBuf.IExtensible
	{
    private int _baseScore;
    private int _eventX;
    private int _raceLevel;
    private int _totalScore;
    private int _type;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int baseScore
  {
    get { return _baseScore; }
    set { _baseScore = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int eventX
  {
    get { return _eventX; }
    set { _eventX = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int raceLevel
  {
    get { return _raceLevel; }
    set { _raceLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int totalScore
  {
    get { return _totalScore; }
    set { _totalScore = value; }
  }
  /// <summary>
  /// Required tag 5 comes after optional tags 2 to 4, so every written message holds at least tags
  /// 1 and 5. With all values 0, the message is four bytes: 08 00 28 00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
}

}
