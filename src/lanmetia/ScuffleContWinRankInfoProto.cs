/*
 * Represents one ranking row: rank, playerId, playerName, playerLevel, playerIcon, relation and
 * contWinNum as required fields under tags 1 to 7, plus a repeated integer list, honours, under
 * tag 8. The serializer reads and writes through the properties. The honours list has no setter,
 * so it is filled by appending to the existing instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScuffleContWinRankInfoProto")]
	public class ScuffleContWinRankInfoProto : global::ProtoBuf.IExtensible
	{
    private int _rank;
    private int _playerId;
    /// <summary>
    /// Has no initializer, so it is null on a fresh instance and after reading a payload without
    /// tag 3; code that reads it should allow for null.
    /// </summary>
    private string _playerName;
    private int _playerLevel;
    private int _playerIcon;
    private int _relation;
    private int _contWinNum;
    /// <summary>
    /// Repeated without packing: three honours produce three separate keys 0x40, each followed by
    /// its varint value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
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
  /// Strings go on the wire as UTF-8 with a length prefix under key 0x1A.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerLevel
  {
    get { return _playerLevel; }
    set { _playerLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerIcon
  {
    get { return _playerIcon; }
    set { _playerIcon = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int relation
  {
    get { return _relation; }
    set { _relation = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contWinNum
  {
    get { return _contWinNum; }
    set { _contWinNum = value; }
  }
  [global::ProtoBuf.ProtoMember(8, Name=@"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> honours
  {
    get { return _honours; }
  }
}

}
