/*
 * Message contract that protobuf-net maps to and from wire fields 1 to 11. It has six required
 * scalars, a repeated opponent list, two optional nested messages and two required 64-bit amounts.
 * The serializer reads each property through its getter and writes it under its ProtoMember
 * number, so those numbers, not property order, define the format. Fields met while reading that
 * this class does not declare are kept in the extension object and written back out with the rest.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartArenaResponseProto")]
	public class StartArenaResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _opponentId;
    private int _battleTimes;
    private bool _isWin;
    private int _opponentRank;
    private int _rank;
    /// <summary>
    /// Readonly and created up front, so the list is never null. protobuf-net has no setter to call
    /// and appends each decoded element to this same instance in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OpponentProto> _opponentList = new global::System.Collections.Generic.List<OpponentProto>();
    private ArenaBattleInfoProto _battleInfo = null;
    private long _gold;
    private long _arenatoken;
    private OpponentProto _enemyOpponent = null;
    /// <summary>
    /// Holds fields whose numbers this class does not declare. It stays null until the library asks
    /// for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// IsRequired makes the value go on the wire even when it is zero: result 0 encodes as tag 0x08
  /// then 0x00, two bytes. TwosComplement is a plain varint, so a negative value takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int opponentId
  {
    get { return _opponentId; }
    set { _opponentId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isWin
  {
    get { return _isWin; }
    set { _isWin = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"opponentRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int opponentRank
  {
    get { return _opponentRank; }
    set { _opponentRank = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// Without IsPacked, each opponent is written as its own length-delimited entry with tag 0x3A ((7
  /// &lt;&lt; 3) | 2). An empty list writes nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, Name=@"opponentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<OpponentProto> opponentList
  {
    get { return _opponentList; }
  }
  /// <summary>
  /// Optional with a null default, so a null battleInfo is left off the wire. A message without
  /// field 8 leaves the property null, so readers must check it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ArenaBattleInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  /// <summary>
  /// gold and arenatoken are 64-bit varints; field 9 carries tag 0x48 ((9 &lt;&lt; 3) | 0).
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"arenatoken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long arenatoken
  {
    get { return _arenatoken; }
    set { _arenatoken = value; }
  }
  /// <summary>
  /// Handled like battleInfo: null is skipped, and the tag when present is 0x5A ((11 &lt;&lt; 3) |
  /// 2).
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"enemyOpponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public OpponentProto enemyOpponent
  {
    get { return _enemyOpponent; }
    set { _enemyOpponent = value; }
  }
}

}
