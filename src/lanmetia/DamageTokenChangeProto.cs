/*
 * A single-field protobuf-net message: tag 1 holds an integer encoded as a plain varint, and
 * because it is required it is sent even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageTokenChangeProto")]
	public class DamageTokenChangeProto : global::ProtoBuf.IExtensible
	{
    private int _damageToken;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Keeps tags this contract does not know so they round-trip through protobuf-net.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damageToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int damageToken
  {
    get { return _damageToken; }
    set { _damageToken = value; }
  }
}

}
