/*
 * Counts three kinds of kills as required ints, monsterNum, eliteNum and bossNum, each written on
 * every serialization.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterKillInfoProto")]
	public class MonsterKillInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Nothing here sums the counts or checks that they are non-negative, and a negative count
    /// would encode as a ten-byte varint.
    /// </summary>
    private int _monsterNum;
    private int _eliteNum;
    private int _bossNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Field numbers, not names, identify the counts on the wire, so the Name strings may change
  /// without breaking peers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"monsterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int monsterNum
  {
    get { return _monsterNum; }
    set { _monsterNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eliteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int eliteNum
  {
    get { return _eliteNum; }
    set { _eliteNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossNum
  {
    get { return _bossNum; }
    set { _bossNum = value; }
  }
}

}
