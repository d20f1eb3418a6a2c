/*
 * Protobuf-net message with a required int result at tag 1 and a repeated OpponentProto list at
 * tag 2. The result is always written. The opponent list starts empty, is filled in place and is
 * omitted from the output when it has no entries, so a decoded message then has an empty list, not
 * null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentOpponentResponseProto")]
	public class CurrentOpponentResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private readonly global::System.Collections.Generic.List<OpponentProto> _opponentProto = new global::System.Collections.Generic.List<OpponentProto>();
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
  [global::ProtoBuf.ProtoMember(2, Name=@"opponentProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<OpponentProto> opponentProto
  {
    get { return _opponentProto; }
  }
}

}
