using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankDetailProto")]
	public class ActivityRankDetailProto : global::ProtoBuf.IExtensible
	{
    private int _rank;
    private int _playerId;
    private string _playerName = "";
    /// <summary>
    /// scoreBig is text and score is a double. Both travel separately, and nothing here keeps them
    /// in step.
    /// </summary>
    private string _scoreBig = "";
    private double _score;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
  /// <summary>
  /// Left off the wire when empty, so a reader cannot tell an empty name from one that was never
  /// set.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scoreBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string scoreBig
  {
    get { return _scoreBig; }
    set { _scoreBig = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double score
  {
    get { return _score; }
    set { _score = value; }
  }
}

}
