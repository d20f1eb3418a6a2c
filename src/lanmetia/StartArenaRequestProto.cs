/*
 * Asks to start an arena match against one opponent, sent as a protobuf-net message with a single
 * required integer, opponentId.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartArenaRequestProto")]
	public class StartArenaRequestProto : global::ProtoBuf.IExtensible
	{
    private int _opponentId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Written even when 0 because of IsRequired, so an unset opponentId goes out as an explicit 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int opponentId
  {
    get { return _opponentId; }
    set { _opponentId = value; }
  }
}

}
