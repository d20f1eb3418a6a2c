/*
 * Holds four required ints (rank, refreshTimes, buyTimes and winBattles), a list of OpponentProto,
 * a list of RetinueFormationProto and a required bool. Tags run from 1 to 7 in declaration order,
 * with the two lists at 4 and 6 among the scalar fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaProto")]
	public class ArenaProto : global::ProtoBuf.IExtensible
	{
    private int _rank;
    private int _refreshTimes;
    private int _buyTimes;
    /// <summary>
    /// Repeated tag 4, decoded by appending to this readonly list. There is no setter, so callers
    /// clear or add to the returned list instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OpponentProto> _opponents = new global::System.Collections.Generic.List<OpponentProto>();
    private int _winBattles;
    private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
    /// <summary>
    /// Encoded as a varint of 0 or 1 under tag 7, with key byte (7 &lt;&lt; 3) | 0 = 0x38. It is
    /// required, so false is still written.
    /// </summary>
    private bool _isBattleFirst;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required ints are written even when zero, so a rank of 0 costs two bytes: the key 0x08 and the
  /// value 0x00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int refreshTimes
  {
    get { return _refreshTimes; }
    set { _refreshTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyTimes
  {
    get { return _buyTimes; }
    set { _buyTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<OpponentProto> opponents
  {
    get { return _opponents; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winBattles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int winBattles
  {
    get { return _winBattles; }
    set { _winBattles = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
  {
    get { return _retinueFormation; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isBattleFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isBattleFirst
  {
    get { return _isBattleFirst; }
    set { _isBattleFirst = value; }
  }
}

}
