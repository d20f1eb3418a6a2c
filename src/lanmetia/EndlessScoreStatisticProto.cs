/*
 * A protobuf-net message of five required integers at tags 1 to 5, each written as a varint even
 * when zero. The type does no arithmetic: totalScore is stored as sent and is not computed here
 * from the other four fields. Whoever builds the message must fill it separately.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessScoreStatisticProto")]
	public class EndlessScoreStatisticProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// All five backing fields start at zero. Because every member is required, an unset field is
    /// still sent as 0 rather than left out.
    /// </summary>
    private int _baseScore;
    private int _difficultyX;
    private int _eventX;
    private int _firstCompleteX;
    private int _totalScore;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Undeclared tags from the stream are kept here and rewritten when this message is re-encoded.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int baseScore
  {
    get { return _baseScore; }
    set { _baseScore = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficultyX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficultyX
  {
    get { return _difficultyX; }
    set { _difficultyX = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"eventX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int eventX
  {
    get { return _eventX; }
    set { _eventX = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"firstCompleteX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int firstCompleteX
  {
    get { return _firstCompleteX; }
    set { _firstCompleteX = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalScore
  {
    get { return _totalScore; }
    set { _totalScore = value; }
  }
}

}
