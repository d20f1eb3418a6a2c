/*
 * A protobuf-net reply carrying four required integers at tags 1 to 4 and a repeated list of
 * OpponentProto entries at tag 5. The integers are written on every serialize. The list is
 * readonly, created with the object, and grows in place as protobuf-net decodes each entry. An
 * empty list simply sends no tag 5 data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndArenaResponseProto")]
	public class EndArenaResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _opponentId;
    private int _opponentRank;
    private int _rank;
    /// <summary>
    /// The initializer keeps this list from being null; there is no setter, so change its contents
    /// with Clear or Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OpponentProto> _opponentList = new global::System.Collections.Generic.List<OpponentProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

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
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"opponentRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int opponentRank
  {
    get { return _opponentRank; }
    set { _opponentRank = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// Each OpponentProto is written as a separate length-prefixed field 5 in list order, so the
  /// order is kept across the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name=@"opponentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<OpponentProto> opponentList
  {
    get { return _opponentList; }
  }
}

}
