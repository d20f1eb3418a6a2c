/*
 * Carries a RaidpvpScoreStatisticProto for protobuf-net, mixing varint ints with two floats. score
 * is required, while comboNum, comboX, totalScore and groupX are optional with default 0. Nothing
 * here combines the values; totalScore is stored as received.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidpvpScoreStatisticProto")]
	public class RaidpvpScoreStatisticProto : global::ProtoBuf.IExtensible
	{
    private int _score;
    private int _comboNum;
    private float _comboX;
    private int _totalScore;
    private float _groupX;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int comboNum
  {
    get { return _comboNum; }
    set { _comboNum = value; }
  }
  /// <summary>
  /// FixedSize stores the float as four little-endian bytes with wire type 5, so the key for tag 3
  /// is (3 &lt;&lt; 3) | 5 = 29, or 0x1D. A value of 0 is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comboX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  [global::System.ComponentModel.DefaultValueAttribute(default(float))]
  public float comboX
  {
    get { return _comboX; }
    set { _comboX = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int totalScore
  {
    get { return _totalScore; }
    set { _totalScore = value; }
  }
  /// <summary>
  /// Uses the same four-byte encoding as comboX; the key for tag 5 is (5 &lt;&lt; 3) | 5 = 45, or
  /// 0x2D.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"groupX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  [global::System.ComponentModel.DefaultValueAttribute(default(float))]
  public float groupX
  {
    get { return _groupX; }
    set { _groupX = value; }
  }
}

}
