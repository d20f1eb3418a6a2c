/*
 * Carries a single required int, arenaToken, under tag 1 as the whole message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaTokenChangeProto")]
	public class ArenaTokenChangeProto : global::ProtoBuf.IExtensible
	{
    private int _arenaToken;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Always written, so even 0 encodes to two bytes, 0x08 0x00. A negative value grows the message
  /// to eleven bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arenaToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int arenaToken
  {
    get { return _arenaToken; }
    set { _arenaToken = value; }
  }
}

}
