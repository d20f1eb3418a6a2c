/*
 * Protobuf-net message carrying a required int result at tag 1 and a repeated RelicStatueProto
 * list at tag 2. The result is always written, even at zero. The list has no setter, so callers
 * add entries to it, and an empty list is not written at all.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeStatueResponseProto")]
	public class ChangeStatueResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private readonly global::System.Collections.Generic.List<RelicStatueProto> _relicStatueInfo = new global::System.Collections.Generic.List<RelicStatueProto>();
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
  [global::ProtoBuf.ProtoMember(2, Name=@"relicStatueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RelicStatueProto> relicStatueInfo
  {
    get { return _relicStatueInfo; }
  }
}

}
