/*
 * A protobuf-net request holding two required integers, opponentId at tag 1 and fightResult at tag
 * 2; both are encoded as varints and sent even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndArenaRequestProto")]
	public class EndArenaRequestProto : global::ProtoBuf.IExtensible
	{
    private int _opponentId;
    private int _fightResult;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Holds unknown tags so that decoding and re-encoding this request does not drop them. The
    /// holder is only created when protobuf-net passes createIfMissing as true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int opponentId
  {
    get { return _opponentId; }
    set { _opponentId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int fightResult
  {
    get { return _fightResult; }
    set { _fightResult = value; }
  }
}

}
