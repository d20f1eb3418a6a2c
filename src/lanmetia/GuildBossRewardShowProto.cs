/*
 * Protobuf-net message with two repeated lists, one of ItemProto and one of
 * GuildBossRewardBoxProto, plus a required int and a required long. Both lists are created with
 * the object and filled in place on deserialization. unionGold and remainTime are always written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossRewardShowProto")]
	public class GuildBossRewardShowProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<ItemProto> _showList = new global::System.Collections.Generic.List<ItemProto>();
    private readonly global::System.Collections.Generic.List<GuildBossRewardBoxProto> _gotRewardList = new global::System.Collections.Generic.List<GuildBossRewardBoxProto>();
    private int _unionGold;
    /// <summary>
    /// A long with TwosComplement encoding is a plain varint. Values up to 127 take one byte, and
    /// the full 64-bit range fits in at most ten.
    /// </summary>
    private long _remainTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"showList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> showList
  {
    get { return _showList; }
  }
  /// <summary>
  /// Entries keep their list order on the wire. An empty list writes no field 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"gotRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<GuildBossRewardBoxProto> gotRewardList
  {
    get { return _gotRewardList; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int unionGold
  {
    get { return _unionGold; }
    set { _unionGold = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long remainTime
  {
    get { return _remainTime; }
    set { _remainTime = value; }
  }
}

}
