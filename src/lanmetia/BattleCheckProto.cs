/*
 * Declares a message with no fields, so an instance encodes to zero bytes. Any fields a sender
 * adds are kept in the extension object and emitted again on encode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleCheckProto")]
	public class BattleCheckProto : global::ProtoBuf.IExtensible
	{
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

}

}
