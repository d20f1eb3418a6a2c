/*
 * Defines a protobuf-net message contract with no declared members, so any field in a payload it
 * reads is kept only in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStationInfoProto")]
	public class PlayerStationInfoProto : global::ProtoBuf.IExtensible
	{
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

}

}
