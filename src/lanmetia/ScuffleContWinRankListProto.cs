/*
 * Wraps a rankType integer and a list of ScuffleContWinRankInfoProto rows. Each row is written as
 * a separate length-delimited sub-message under tag 2, in list order, so the reader sees the rows
 * in the order the caller built them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScuffleContWinRankListProto")]
	public class ScuffleContWinRankListProto : global::ProtoBuf.IExtensible
	{
    private int _rankType;
    /// <summary>
    /// Never null. Deserialization appends rows to this existing list instead of assigning a new
    /// one, so callers clear it first if they reuse an instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ScuffleContWinRankInfoProto> _list = new global::System.Collections.Generic.List<ScuffleContWinRankInfoProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankType
  {
    get { return _rankType; }
    set { _rankType = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ScuffleContWinRankInfoProto> list
  {
    get { return _list; }
  }
}

}
