/*
 * Protobuf-net message with one repeated field of ChatProto entries. Fields it does not recognize
 * are kept in the extension object and written back when the message is serialized.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterChatProto")]
	public class EnterChatProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// There is no setter, so the deserializer appends each decoded entry to this list. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatProto> _chatInfo = new global::System.Collections.Generic.List<ChatProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ChatProto> chatInfo
  {
    get { return _chatInfo; }
  }
}

}
