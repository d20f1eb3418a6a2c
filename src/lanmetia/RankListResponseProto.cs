/*
 * Carries a ranking reply as a protobuf message holding a rank type, a total count and a repeated
 * list of detail entries, which protobuf-net writes and reads by tag number.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListResponseProto")]
	public class RankListResponseProto : global::ProtoBuf.IExtensible
	{
    private int _rankType;
    private int _totalNum;
    /// <summary>
    /// Readonly and without a setter, so protobuf-net fills it by adding each decoded detail entry
    /// to this same list; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankListResponseDetailProto> _detail = new global::System.Collections.Generic.List<RankListResponseDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Keeps fields whose tags this class does not declare, so they survive a read-and-write round
    /// trip; the store is created only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankType
  {
    get { return _rankType; }
    set { _rankType = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalNum
  {
    get { return _totalNum; }
    set { _totalNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RankListResponseDetailProto> detail
  {
    get { return _detail; }
  }
}

}
